/*
 * Pins down which rows PowerManagementList returns for each board key, through a helper that
 * builds the list with LanguageCenterGreen and hands back its out parameter.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ECO.Tests
{
    // GreenPowerManagementControl builds one row per item and keeps each value under its tag name.
    public class PowerManagementListTests
    {
        private static List<BIOSItemType> Items(string mb)
        {
            List<BIOSItemType> list;
            new PowerManagementList(mb, new LanguageCenterGreen(), out list);
            return list;
        }

        [Fact]
        public void MS7817HasLakeTinyAndMS7994NotElseTheSameRows()
        {
            List<BIOSItemType> ms7817 = Items("MS-7817_5");
            List<BIOSItemType> ms7994 = Items("MS-7994");

            Assert.Equal(17, ms7817.Count);
            Assert.Equal(ms7817.Count, ms7817.Select(item => item.tagName).Distinct().Count());
            Assert.Contains(ms7817, item => item.tagName == "LakeTiny" && item.type == ControlType.CKB);
            // Assert.Equal compares these sequences in order, so MS-7994 must match MS-7817_5 row
            // for row with only LakeTiny taken out.
            Assert.Equal(ms7817.Where(item => item.tagName != "LakeTiny").Select(item => item.tagName), ms7994.Select(item => item.tagName));
            // Both MS-7817 suffixes must give the same tag sequence.
            Assert.Equal(ms7817.Select(item => item.tagName), Items("MS-7817_7").Select(item => item.tagName));
        }
    }
}
