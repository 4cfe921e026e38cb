/*
 * Checks that property grid text and messages follow the language set at run time: Chinese for
 * "zh", English for any other code, and the key itself for a missing message.
 */
using System.ComponentModel;
using PellaRa.LineGene;
using PellaRa.LineGene.Reports;
using PellaRa.LineGene.Reports.Designer;
using Xunit;

namespace ReportDesigner.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void ZhShowsChineseAndAnyOtherLanguageEnglish()
        {
            // The descriptor is taken once, before any language is set, so the asserts show that
            // its name and description are looked up again after each switch.
            var paperSize = TypeDescriptor.GetProperties(new LocalizedReportDocument(new ReportDocument()))["PaperSize"];

            Sample.SetLanguage("zh");
            Assert.Equal("纸张", paperSize.DisplayName);
            Assert.Equal("报告页面的纸张大小。", ((DescriptionAttribute)paperSize.Attributes[typeof(DescriptionAttribute)]).Description);
            Assert.Equal("预览", I18nHelper.GetMessage("PreviewTitle"));

            Sample.SetLanguage("fr");
            Assert.Equal("Paper Size", paperSize.DisplayName);
            Assert.Equal("The paper size of the report page.", ((DescriptionAttribute)paperSize.Attributes[typeof(DescriptionAttribute)]).Description);
            Assert.Equal("NoSuchKey", I18nHelper.GetMessage("NoSuchKey"));
        }
    }
}
