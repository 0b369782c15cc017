using System.Collections.Generic;

namespace ECO
{
    /// <summary>
    /// The platform check. A supported board key (board plus PCB-revision suffix) gives its face
    /// colour in Type and its cut-power items, in the order of the keys Control1, Control2, ... in
    /// [CTRL_STATUS]. Fans come first, so Control1 to Control3 also enable the fan controls of the
    /// hardware monitor. Any other key gives an empty list and an empty Type.
    /// </summary>
    public class MBSupportList
    {
        public string Type { get; private set; }

        public MBSupportList(string mb, out List<string> list, string market)
        {
            List<string> listSupport = new List<string>(0);
            Type = "";
            switch (mb)
            {
                // Both MS-7817 revisions have the same items; only their pictures differ.
                case "MS-7817_5":
                case "MS-7817_7":
                    Type = "green";
                    listSupport.AddRange(new string[] { "CPUFAN", "SYSFAN1", "PCI", "AUDIO", "VIDEO", "LAN", "FRONTUSB", "HDDLED", "POWERLED", "ECOLED", "LANLED" });
                    break;
                case "MS-7994":
                    Type = "green";
                    listSupport.AddRange(new string[] { "CPUFAN", "SYSFAN1", "SYSFAN2", "PCI", "AUDIO", "VIDEO", "LAN", "FRONTUSB", "HDDLED", "POWERLED", "LANLED" });
                    break;
                default:
                    break;
            }
            list = listSupport;
        }
    }
}
