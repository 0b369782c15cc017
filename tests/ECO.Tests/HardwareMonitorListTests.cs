using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ECO.Tests
{
    // The hardware-monitor tab as its controls use the lists.
    public class HardwareMonitorListTests
    {
        [Theory]
        [InlineData("MS-7817_5", 2)]
        [InlineData("MS-7994", 3)]
        public void BoardHasItsFansAndReadings(string mb, int fans)
        {
            List<BIOSItemType> voltage, temperature, fan, fanControl;
            new HardwareMonitorList(mb, new LanguageCenterGreen(), out voltage, out temperature, out fan, out fanControl);

            Assert.Equal(fans, fanControl.Count);
            Assert.Equal(fans, fan.Count);
            Assert.NotEmpty(voltage);
            Assert.NotEmpty(temperature);
            // GreenHardwareMonitorInfo registers every tag as an element name, which throws on a
            // duplicate.
            List<string> tags = voltage.Concat(temperature).Concat(fan).Concat(fanControl).Select(item => item.tagName).ToList();
            Assert.Equal(tags.Count, tags.Distinct().Count());
            // The smart-fan chart reads its temperature from cputemp.
            Assert.Contains(temperature, item => item.tagName == "cputemp");

            for (int i = 0; i < fanControl.Count; i++)
            {
                // GreenHMFanControl takes the fan number from the tag's last character; it picks
                // section FanN and WM_SET_SFN / WM_SET_MFN, so the numbers run 1, 2, 3.
                string tag = fanControl[i].tagName;
                Assert.Equal(i + 1, Convert.ToInt32(tag.Substring(tag.Length - 1)));
                // The smart and manual panels read the speed from "cpuspeed" when the name holds
                // "CPU", else from "sysspeed" and the last digit in the name.
                string name = fanControl[i].itemName;
                string speed = name.IndexOf("CPU") > -1 ? "cpuspeed" : "sysspeed" + name.Last(char.IsDigit);
                Assert.Contains(fan, item => item.tagName == speed);
            }
            // MainWindow's presets set fans 0 and 1, and fan 2 on MS-7994 only.
            Assert.StartsWith("CPU", fanControl[0].itemName);
        }
    }
}
