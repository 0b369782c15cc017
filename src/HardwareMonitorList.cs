using System.Collections.Generic;

namespace ECO
{
    public class HardwareMonitorList
    {
        private LanguageCenterGreen m_langCenterG;

        /// <summary>
        /// The readings and controllable fans of a board. Each tagName is the registry value the
        /// service writes under the ECO Center Pro key (the fan controls' values hold the duty in
        /// percent), so tag names are unique. A fan control's tag ends in its fan number 1 to 5,
        /// which picks its section FanN and its commands WM_SET_SFN and WM_SET_MFN. A model string
        /// matching no case yields empty lists.
        /// </summary>
        public HardwareMonitorList(string mb, LanguageCenterGreen langCenterG, out List<BIOSItemType> VoltageList, out List<BIOSItemType> TemperatureList, out List<BIOSItemType> FanList, out List<BIOSItemType> FanControlList)
        {
            m_langCenterG = langCenterG;
            VoltageList = new List<BIOSItemType>(0);
            TemperatureList = new List<BIOSItemType>(0);
            FanList = new List<BIOSItemType>(0);
            FanControlList = new List<BIOSItemType>(0);
            switch (mb)
            {
                // Both MS-7817 variants have a CPU fan and one system fan.
                case "MS-7817_5":
                case "MS-7817_7":
                    Common(VoltageList, TemperatureList);
                    Fans(2, FanList, FanControlList);
                    break;
                // MS-7994 has a second system fan.
                case "MS-7994":
                    Common(VoltageList, TemperatureList);
                    Fans(3, FanList, FanControlList);
                    break;
                default:
                    break;
            }
        }

        private void Common(List<BIOSItemType> voltage, List<BIOSItemType> temperature)
        {
            voltage.Add(GetBIOSItemType(m_langCenterG.Vcore, "vcore"));
            voltage.Add(GetBIOSItemType(m_langCenterG.DDRVolt, "ddrvolt"));
            voltage.Add(GetBIOSItemType(m_langCenterG.CPUVolt, "cpuiovolt"));
            temperature.Add(GetBIOSItemType(m_langCenterG.CPU, "cputemp"));
            temperature.Add(GetBIOSItemType(m_langCenterG.System, "systemp"));
        }

        /// <summary>
        /// Fan 1 is the CPU fan and reads cpuspeed; fan N above it is system fan N - 1 and reads
        /// sysspeedN-1. The fan panels find the speed value from the name ("CPU", or the digit of
        /// a system fan), so each system fan's name carries its number.
        /// </summary>
        private void Fans(int count, List<BIOSItemType> fan, List<BIOSItemType> fanControl)
        {
            fan.Add(GetBIOSItemType(m_langCenterG.CPUF, "cpuspeed"));
            fanControl.Add(GetBIOSItemType(m_langCenterG.CPUF, "fanduty1"));
            for (int i = 1; i < count; i++)
            {
                fan.Add(GetBIOSItemType(m_langCenterG.SYSF + " " + i, "sysspeed" + i));
                fanControl.Add(GetBIOSItemType(m_langCenterG.SYSF + " " + i, "fanduty" + (i + 1)));
            }
        }

        private BIOSItemType GetBIOSItemType(string name, string tName)
        {
            return new BIOSItemType { itemName = name, tagName = tName };
        }
    }
}
