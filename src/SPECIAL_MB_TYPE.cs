namespace ECO
{
    /// <summary>
    /// Board family, which picks the colours of the smart-fan chart.
    /// </summary>
    public enum SPECIAL_MB_TYPE
    {
        Common,
        Gaming_Series,
        Gaming_MPower
    }
}
