using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;
using System4000.Properties;
using Xunit;

namespace Prog4000.Tests
{
    public class EnumDisplayerTests
    {
        [Fact]
        public void EnumDisplayer_ListsTheBrowsableValuesWithTheirLanguageTexts()
        {
            EnumDisplayer displayer = new EnumDisplayer(typeof(eStatusBit));

            string[] names =
            {
                "Init_WELVIREL_Firm_abgeschlossen", "Servicemode_aktiv", "Gruppe_Melder_aktiviert", "GMT_Taste_aktiviert",
                "IO_Input_aktiviert", "HW_Input_WELVIREL_aktiviert", "Logik_hat_Ausgänge_ges", "Exception_Logik_aktiv",
            };
            // eStatusBit_MaxValue (255) is [Browsable(false)] and stays off the list.
            Assert.Equal(names, displayer.GetEnumNames());
            Assert.Equal(Enumerable.Range(0, 8).Select(i => (eStatusBit)i), displayer.DisplayValues.Keys.Cast<eStatusBit>());

            List<string> texts = new List<string>();
            foreach (string name in names)
            {
                // Each value's DisplayString key is its name: the text is the Language resource of
                // that key, or the name where the resources hold none.
                string text = Language.ResourceManager.GetString(name, Language.Culture);
                texts.Add(string.IsNullOrEmpty(text) ? name : text);
            }
            Assert.Equal(texts, displayer.ValueStrings);
            Assert.Equal(texts[1], displayer["Servicemode_aktiv"]);
            Assert.Equal(eStatusBit.Servicemode_aktiv, displayer.DisplayNames[texts[1]]);

            IEnumerator enumerator = displayer.GetEnumerator();
            Assert.True(enumerator.MoveNext());
            DictionaryEntry first = (DictionaryEntry)enumerator.Current;
            Assert.Equal(names[0], first.Key);
            Assert.Equal(texts[0], first.Value);

            displayer.Exclude(eStatusBit.Servicemode_aktiv);
            Assert.Equal(7, displayer.ToDictionary<eStatusBit>().Count);
            Assert.False(displayer.ToDictionary<eStatusBit>().ContainsKey(eStatusBit.Servicemode_aktiv));
        }
    }
}
