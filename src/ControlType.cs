namespace ECO
{
    /// <summary>
    /// The input a power-management row shows: a switch, a list of choices or a number.
    /// </summary>
    public enum ControlType
    {
        CKB,
        COMBO,
        TEXT
    }
}
