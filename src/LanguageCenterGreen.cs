/*
 * Holds a fixed set of English display strings, assigned once by the constructor, for power, LED,
 * port, fan, CPU and sensor labels. Unlike LanguageCenter, it reads no registry value and chooses
 * no language, so every instance carries identical text. Callers read the public fields directly.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace ECO
{
    /// <summary>
    /// Construction has no effect beyond assigning strings.
    /// </summary>
    public class LanguageCenterGreen//語言管理
    {
        [DllImport("kernel32.dll")]
        public static extern Int16 GetSystemDefaultLangID();

        /// <summary>
        /// Power cut-off confirmation; it names ECO Center Pro where LanguageCenter's version names
        /// ECO Center.
        /// </summary>
        public string Pro_CutPower;
        public string NeedRestart;
        public string NotSupport;
        /// <summary>
        /// Texts for a restart choice after power management changes: an explanation, then the
        /// labels for restarting and for not restarting.
        /// </summary>
        public string ManagementNeed;
        public string ManagementRestart;
        public string ManagementNoRestart;

        public string OperatingSystem;
        public string MotherboardModel;
        public string MotherboardBIOS;
        public string GraphicsCardModel;
        public string GraphicsCardBIOS;
        public string CPUF;
        public string SYSF;
        public string PCI_Slot;

        public string HDD_LED;
        public string PowerLED;
        public string ECO_LED;
        public string LAN_LED;

        /// <summary>
        /// Port labels. FrontUSB is assigned before LAN_Port below, the reverse of their
        /// declaration order, which does not change the result.
        /// </summary>
        public string Audio;
        public string HDMI_DVI_DSub;
        public string LAN_Port;
        public string FrontUSB;

        /// <summary>
        /// Names of the three feature areas, as plain labels.
        /// </summary>
        public string ECOPower;
        public string PowerManagement;
        public string HardwareMonitor;

        public string ECOMode;
        public string LoungeMode;
        public string ServerMode;
        public string SmartMode;
        public string ManualMode;

        public string All;
        public string FanStop;
        public string Wakeup;

        /// <summary>
        /// Short words for buttons and for on, off, auto, enabled and disabled states.
        /// </summary>
        public string Default;
        public string Apply;
        public string ON;
        public string OFF;
        public string Auto;
        public string Enabled;
        public string Disabled;
        public string AutoFan;

        public string HyperThread;
        public string ActiveProc;
        public string LimitCPUID;

        public string ExecuteDisBit;
        public string Virtual;
        public string HWPre;

        public string Adjacent;
        public string CPUAES;
        public string Adaptive;

        public string CState;
        public string C1E;
        public string PackageC;

        /// <summary>
        /// The power-limit labels carry their unit in parentheses: W for watts, s for seconds and A
        /// for amperes.
        /// </summary>
        public string LakeTiny;
        public string LongLimit;
        public string LongMaintain;
        public string ShortLimit;
        public string CPULimit;
        public string AutoTuning;

        /// <summary>
        /// Sensor labels; RPM holds the lowercase unit text "rpm" rather than a heading.
        /// </summary>
        public string Voltage;
        public string Vcore;
        public string DDRVolt;
        public string CPUVolt;
        public string Temperature;
        public string RPM;
        public string CPU;
        public string System;

        /// <summary>
        /// Assigns every declared field exactly once, group by group. A field added above stays
        /// null unless it is also set here.
        /// </summary>
        public LanguageCenterGreen()
        {
            this.Pro_CutPower = "The device connected will not be able to work after the power is cut off, \ndo you want to cut off the power now?\nCutting off the power with device still connected under ECO Center Pro will affect the system shutdown speed.";
            this.NeedRestart = "System restart is needed for this function to work properly, \ndo you want to restart your system now?";
            this.NotSupport = "The platform does not support this application.";
            this.ManagementNeed = "To enable Power Management setting, you need to restart the system.";
            this.ManagementRestart = "Restart to enable full settings";
            this.ManagementNoRestart = "Do not restart";

            this.OperatingSystem = "Operating system";
            this.MotherboardModel = "Motherboard model";
            this.MotherboardBIOS = "Motherboard BIOS version";
            this.GraphicsCardModel = "Graphics card model";
            this.GraphicsCardBIOS = "Graphics card BIOS version";
            this.CPUF = "CPU fan";
            this.SYSF = "System fan";
            this.PCI_Slot = "PCI slot";

            this.HDD_LED = "HDD LED";
            this.PowerLED = "Power LED";
            this.ECO_LED = "ECO button LED";
            this.LAN_LED = "LAN port LED";

            this.Audio = "Audio ports";
            this.HDMI_DVI_DSub = "HDMI / DVI / D-Sub ports";
            this.FrontUSB = "Front USB ports";
            this.LAN_Port = "LAN port";

            this.ECOPower = "ECO power";
            this.PowerManagement = "Power management";
            this.HardwareMonitor = "Hardware monitor";

            this.ECOMode = "ECO mode";
            this.LoungeMode = "Lounge mode";
            this.ServerMode = "Server mode";
            this.SmartMode = "Smart mode";
            this.ManualMode = "Manual mode";

            this.All = "All";
            this.FanStop = "under a certain temperature, fan stop";
            this.Wakeup = "Enabled power options upon Wakeup";

            this.Default = "Default";
            this.Apply = "Apply";
            this.ON = "ON";
            this.OFF = "OFF";
            this.Auto = "Auto";
            this.Enabled = "Enabled";
            this.Disabled = "Disanled";
            this.AutoFan = "AutoFan";

            this.HyperThread = "Hyper-threading";
            this.ActiveProc = "Active processor cores";
            this.LimitCPUID = "Limit CPUID maximum";

            this.ExecuteDisBit = "Execute disable bit";
            this.Virtual = "Intel virtualization tech";
            this.HWPre = "Hardware prefetcher";

            this.Adjacent = "Adjacent cache line prefetch";
            this.CPUAES = "CPU AES instructions";
            this.Adaptive = "Intel adaptive thermal monitor";

            this.CState = "Intel C-State";
            this.C1E = "C1E support";
            this.PackageC = "Package C state limit";

            this.LakeTiny = "LakeTiny feature";
            this.LongLimit = "Long duration power limit(W)";
            this.LongMaintain = "Long duration maintained(s)";
            this.ShortLimit = "Short duration power limit(W)";
            this.CPULimit = "CPU current limit(A)";
            // AutoTuning is a status message rather than a label and ends with a full stop.
            this.AutoTuning = "Auto tuning, Please Wait.";

            this.Voltage = "Voltage";
            this.Vcore = "Vcore";
            this.DDRVolt = "DDR RAM Voltage";
            this.CPUVolt = "CPU I/O Voltage";
            this.Temperature = "Temperature";
            this.RPM = "rpm";
            this.CPU = "CPU";
            this.System = "System";
        }// Constructor End

    }
}
