namespace ECO
{
    /// <summary>
    /// Custom commands sent to the PELRAVEL_ECOSERVICE service. A Windows service takes custom
    /// commands 128 to 255 only, and ServiceClient.Execute looks each value up by name, so every
    /// value sent must be named here.
    /// </summary>
    public enum ServiceCommand
    {
        WM_SET_THREAD_START = 128,
        WM_SET_THREAD_STOP,
        WM_SET_BIOS,
        WM_SET_NAUTO_FAN,
        WM_SET_SF1,
        WM_SET_SF2,
        WM_SET_SF3,
        WM_SET_SF4,
        WM_SET_SF5,
        WM_SET_MF1,
        WM_SET_MF2,
        WM_SET_MF3,
        WM_SET_MF4,
        WM_SET_MF5,
        // One per cut-power switch: switch N (key ControlN in [CTRL_STATUS]) changed.
        WM_SET_CTRL1,
        WM_SET_CTRL2,
        WM_SET_CTRL3,
        WM_SET_CTRL4,
        WM_SET_CTRL5,
        WM_SET_CTRL6,
        WM_SET_CTRL7,
        WM_SET_CTRL8,
        WM_SET_CTRL9,
        WM_SET_CTRL10,
        WM_SET_CTRL11
    }
}
