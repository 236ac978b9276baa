using System;
using System.IO;
using System4000;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class UpcDeviceLanguageTests
    {
        [Fact]
        public void SysTexts_OneColumnPerLanguageBecomesTheLanguagesTextBlockAndTable()
        {
            // Code, then one column per language in LanguageCodeEnum order (DE, EN); an empty cell
            // falls back to the code text.
            string path = AppDomain.CurrentDomain.BaseDirectory + "SysTexts.txt";
            File.WriteAllLines(path, new[] { "1\tHallo\tHello", "2\tWelt\t" });
            try
            {
                DeviceLanguage.InitAndImportSysTextList();
            }
            finally
            {
                File.Delete(path);
            }

            TextToKDF.SysTextClass german = DeviceLanguage.GetSysTextByLanguage(LanguageCodeEnum.LANG_DE);
            Assert.Equal("HalloWelt", german.TextString);
            Assert.Equal(2, german.QUAVIDEXSysTextList.Count);
            Assert.Equal(2, german.QUAVIDEXSysTextList[1].TextOffset);
            Assert.Equal(4, german.QUAVIDEXSysTextList[1].CheckValue);
            Assert.Equal(5, german.QUAVIDEXSysTextList[1].LayoutText);

            TextToKDF.SysTextClass english = DeviceLanguage.GetSysTextByLanguageWithFallback(LanguageCodeEnum.LANG_EN);
            Assert.Equal("Hello2", english.TextString);
            Assert.Equal("Hello2".Length, english.Text.Length);
            Assert.Same(english, DeviceLanguage.GetSysTextByLanguageWithFallback(LanguageCodeEnum.LanguageCodeEnum_MaxValue));
        }
    }
}
