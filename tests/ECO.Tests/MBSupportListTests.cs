/*
 * Checks how MBSupportList judges a board key: known keys come back typed green with a non-empty,
 * duplicate-free item list, while a key it does not know gets an empty list and some other type.
 */
using System.Collections.Generic;
using Xunit;

namespace ECO.Tests
{
    // The platform check as MainWindow runs it: board key in, support list and face colour out.
    public class MBSupportListTests
    {
        [Theory]
        [InlineData("MS-7817_5")]
        [InlineData("MS-7994")]
        public void GreenBoardPassesWithItsCutPowerItems(string mb)
        {
            List<string> list;
            MBSupportList sup = new MBSupportList(mb, out list, "Board (" + mb + ")");

            Assert.Equal("green", sup.Type);
            Assert.NotEmpty(list);
            // A set built from the same items is only as large as the list when no entry repeats.
            Assert.Equal(list.Count, new HashSet<string>(list).Count);
        }

        [Theory]
        [InlineData("MS-7994_XX")]
        public void OtherKeyIsRefused(string mb)
        {
            List<string> list;
            MBSupportList sup = new MBSupportList(mb, out list, "");

            Assert.Empty(list);
            // "MS-7994" passes above, so a suffix added to a known key is not accepted.
            Assert.NotEqual("green", sup.Type);
        }
    }
}
