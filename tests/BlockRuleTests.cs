/*
 * Checks how BlockRule parses pipe-separated lines, serializes them back, and formats them for
 * display.
 */
namespace Block360.Tests
{
    public class BlockRuleTests
    {
        [Xunit.Fact]
        public void ParseThenSerialize()
        {
            // Parsing trims fields and lowercases kind and action before Serialize rejoins them
            // with pipes.
            Xunit.Assert.Equal("1|5|url|block|a|b", Block360.UI.BlockRule.Parse("1| 5 | URL | Block |a|b").Serialize());
            // A non-numeric priority becomes 0.
            Xunit.Assert.Equal(0, Block360.UI.BlockRule.Parse("0|x|url|allow|p").Priority);
        }

        [Xunit.Fact]
        public void ParseGivesNullForShortLines()
        {
            Xunit.Assert.Null(Block360.UI.BlockRule.Parse(null));
            Xunit.Assert.Null(Block360.UI.BlockRule.Parse(""));
            // Four fields are too few, while five parse.
            Xunit.Assert.Null(Block360.UI.BlockRule.Parse("1|5|url|block"));
        }

        [Xunit.Fact]
        public void ToStringAlignsOnAndOffRows()
        {
            // Priority is right-aligned so that ON and OFF rows line up.
            Xunit.Assert.Equal("[ON]    5  URL    block   a", Block360.UI.BlockRule.Parse("1|5|url|block|a").ToString());
            Xunit.Assert.Equal("[OFF]  10  HOST   allow   b", Block360.UI.BlockRule.Parse("0|10|host|allow|b").ToString());
        }
    }
}
