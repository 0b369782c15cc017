/*
 * Builds the list of BIOS settings shown for a given motherboard model. The constructor matches
 * the model string, then a per-model method appends one entry per setting in display order, and
 * the result is handed back through an out parameter. Each entry pairs a localized label taken
 * from the language object with a control kind and a fixed tag string.
 */
using System.Collections.Generic;

namespace ECO
{
    public class PowerManagementList
    {
        /// <summary>
        /// Language source that the fill methods read for each entry's label; it is set in the
        /// constructor before any fill method runs.
        /// </summary>
        private LanguageCenterGreen m_langCenterG;

        /// <summary>
        /// PMList always receives a list; for a model with no matching case it is empty.
        /// </summary>
        public PowerManagementList(string mb,LanguageCenterGreen langCenterG, out List<BIOSItemType> PMList)
        {
            // Must come before the switch, because MS7817 and MS7994 read this field while
            // building entries.
            m_langCenterG = langCenterG;
            List<BIOSItemType> listSupport = new List<BIOSItemType>(0);
            // The string switch is exact and case-sensitive, so "ms-7994" would not match. A null
            // mb falls through to default without throwing, which leaves the list empty.
            switch (mb)
            {
                // Both MS-7817 variants share one item set.
                case "MS-7817_5":
                    MS7817(ref listSupport);
                    break;
                case "MS-7817_7":
                    MS7817(ref listSupport);
                    break;
                case "MS-7994":
                    MS7994(ref listSupport);
                    break;
                default:
                    break;
            }
            PMList = listSupport;
        }

        /// <summary>
        /// Appends 17 entries in display order; callers get the entries in the order they are added
        /// here.
        /// </summary>
        private void MS7817(ref List<BIOSItemType> listSupport)
        {
            listSupport.Add(GetBIOSItemType(m_langCenterG.HyperThread, ControlType.CKB, "Hyper"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.ActiveProc, ControlType.COMBO, "Active"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.LimitCPUID, ControlType.CKB, "Limit"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.ExecuteDisBit, ControlType.CKB, "Execute"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.Virtual, ControlType.CKB, "virtualization"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.HWPre, ControlType.CKB, "Hardware"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.Adjacent, ControlType.CKB, "Adjacent"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.CPUAES, ControlType.CKB, "CPUAES"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.Adaptive, ControlType.CKB, "thermal"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.CState, ControlType.COMBO, "CState"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.C1E, ControlType.CKB, "C1E"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.PackageC, ControlType.COMBO, "Package"));
            // Only MS-7817 boards get this entry. Apart from it, the two sets match in content and
            // order.
            listSupport.Add(GetBIOSItemType(m_langCenterG.LakeTiny, ControlType.CKB, "LakeTiny"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.LongLimit, ControlType.TEXT, "Longpowerlimit"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.LongMaintain, ControlType.COMBO, "Longmaintained"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.ShortLimit, ControlType.TEXT, "ShortpowerLimit"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.CPULimit, ControlType.TEXT, "CPUcurrentlimit"));
        }

        /// <summary>
        /// Same sequence as MS7817 without the LakeTiny entry, giving 16 entries.
        /// </summary>
        private void MS7994(ref List<BIOSItemType> listSupport)
        {
            listSupport.Add(GetBIOSItemType(m_langCenterG.HyperThread, ControlType.CKB, "Hyper"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.ActiveProc, ControlType.COMBO, "Active"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.LimitCPUID, ControlType.CKB, "Limit"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.ExecuteDisBit, ControlType.CKB, "Execute"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.Virtual, ControlType.CKB, "virtualization"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.HWPre, ControlType.CKB, "Hardware"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.Adjacent, ControlType.CKB, "Adjacent"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.CPUAES, ControlType.CKB, "CPUAES"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.Adaptive, ControlType.CKB, "thermal"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.CState, ControlType.COMBO, "CState"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.C1E, ControlType.CKB, "C1E"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.PackageC, ControlType.COMBO, "Package"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.LongLimit, ControlType.TEXT, "Longpowerlimit"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.LongMaintain, ControlType.COMBO, "Longmaintained"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.ShortLimit, ControlType.TEXT, "ShortpowerLimit"));
            listSupport.Add(GetBIOSItemType(m_langCenterG.CPULimit, ControlType.TEXT, "CPUcurrentlimit"));
        }

        /// <summary>
        /// Builds one entry. The name argument becomes the shown label and tName becomes the tag.
        /// </summary>
        private BIOSItemType GetBIOSItemType(string name, ControlType type, string tName)
        {
            return new BIOSItemType { itemName = name, type = type, tagName = tName };
        }
    }

    /// <summary>
    /// Plain data holder for one setting, holding its label, control kind and tag.
    /// </summary>
    public class BIOSItemType
    {
        public string itemName;
        public ControlType type;
        public string tagName;
    }
}
