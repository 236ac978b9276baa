using System.Text;
using System.Text.RegularExpressions;
using System4000.UPC4000.Support.Placeholder;
using Welrerix.UPC4000.Support;
using Xunit;

namespace Prog4000.Tests
{
    public class UpcTextRuleTests
    {
        [Fact]
        public void TextRule_PlaceholdersAreParsedByTheFactoryAndWrittenBackToTheSameRule()
        {
            string rule = "Alarm [O] [A] at [H] [J] code [X:2]";
            StringBuilder written = new StringBuilder();
            int last = 0;
            foreach (Match m in Regex.Matches(rule, @"\[(.)(:\d+)?\]"))
            {
                Placeholder placeholder = PlaceholderFactory.CreateFromChar(m.Groups[1].Value[0]);
                Assert.NotNull(placeholder);
                Assert.Same(placeholder.GetType(), PlaceholderFactory.CreateFromId(placeholder.Id).GetType());
                written.Append(rule, last, m.Index - last).Append(placeholder.GetTextRule());
                last = m.Index + m.Length;
            }
            written.Append(rule, last, rule.Length - last);
            Assert.Equal(rule, written.ToString());

            // A letter nobody knows (lower case, or the pre-text mark) gives no placeholder.
            Assert.Null(PlaceholderFactory.CreateFromChar('x'));
            Assert.Null(PlaceholderFactory.CreateFromChar(Placeholder.PRETEXT_CHAR));
        }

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
