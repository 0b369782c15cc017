using System;
using System.Collections.Generic;
using Xunit;

namespace ECO.Tests
{
    // Applying the cut-power tab sends WM_SET_CTRL1 + i for each changed switch i, and
    // ServiceClient.Execute looks every value up by name.
    public class CutPowerTests
    {
        [Theory]
        [InlineData("MS-7994")]
        public void EverySwitchHasANamedCommand(string mb)
        {
            List<string> list;
            new MBSupportList(mb, out list, "");

            for (int i = 0; i < list.Count; i++)
            {
                Assert.NotNull(Enum.GetName(typeof(ServiceCommand), ServiceCommand.WM_SET_CTRL1 + i));
            }
        }

        // MainWindow enables fan control i from Control(i + 1), so the first switches are the fans
        // in the hardware monitor's order.
        [Theory]
        [InlineData("MS-7817_7", 2)]
        [InlineData("MS-7994", 3)]
        public void FanSwitchesComeFirstInFanOrder(string mb, int fans)
        {
            List<string> list;
            new MBSupportList(mb, out list, "");
            List<BIOSItemType> voltage, temperature, fan, fanControl;
            new HardwareMonitorList(mb, new LanguageCenterGreen(), out voltage, out temperature, out fan, out fanControl);

            Assert.Equal(fans, fanControl.Count);
            Assert.Equal("CPUFAN", list[0]);
            for (int i = 1; i < fanControl.Count; i++)
            {
                Assert.Equal("SYSFAN" + i, list[i]);
            }
            Assert.DoesNotContain("SYSFAN" + fanControl.Count, list);
        }
    }
}
