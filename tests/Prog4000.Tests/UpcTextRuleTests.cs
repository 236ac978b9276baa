using System.Text;
using System.Text.RegularExpressions;
using System4000.UPC4000.Support.Placeholder;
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
    }
}
