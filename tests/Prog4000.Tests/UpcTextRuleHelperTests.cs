using System4000.UPC4000.Support.Placeholder;
using Welrerix.UPC4000.Support;
using Xunit;

namespace Prog4000.Tests
{
    public class UpcTextRuleHelperTests
    {
        [Fact]
        public void TextRuleHelper_KeepsTheTextsPerPlaceholderAndItsCloneIsSeparate()
        {
            TextRuleHelper helper = new TextRuleHelper { TextRule = "[O] [N]" };
            helper.SetInfoText(Placeholder.Type.ObjectText, "Melder 1/12");
            Assert.Equal("Melder 1/12", helper.GetInfoTextFromChar(Placeholder.OBJECT_CHAR));

            helper.SetInfoText(Placeholder.Type.xyCounter, "3/12");
            helper.GenerateObjectText(true);
            Assert.Equal("03", helper.GetInfoText(Placeholder.Type.SequenceCounter));

            TextRuleHelper clone = (TextRuleHelper)helper.Clone();
            clone.SetInfoText(Placeholder.Type.ObjectText, "other");
            Assert.Equal("[O] [N]", clone.TextRule);
            Assert.Equal("Melder 1/12", helper.GetInfoText(Placeholder.Type.ObjectText));
        }
    }
}
