using PellaRa.LineGene.Reports;
using PellaRa.LineGene.Reports.Designer;
using Xunit;

namespace ReportDesigner.Tests
{
    public class LocalizedReportDocumentTests
    {
        [Fact]
        public void FrameBorderFollowsWidthAndLeftSide()
        {
            var document = new ReportDocument();
            var page = new LocalizedReportDocument(document);
            Assert.False(page.FrameBorderVisible);

            // Turning on with the left side hidden shows all four sides.
            page.FrameBorderVisible = true;
            Assert.True(page.FrameBorderVisible);
            Assert.Equal(1, document.Border.Width);
            Assert.True(document.Border.TopVisible && document.Border.RightVisible && document.Border.BottomVisible);

            // Turning off keeps the sides; turning on with the left side shown keeps a hidden top.
            document.Border.TopVisible = false;
            page.FrameBorderVisible = false;
            Assert.Equal(0, document.Border.Width);
            Assert.True(document.Border.LeftVisible);
            page.FrameBorderVisible = true;
            Assert.False(document.Border.TopVisible);

            document.Border.Width = 2;
            Assert.False(page.FrameBorderVisible);
        }
    }
}
