/*
 * Checks that the preview form fits itself to the paper size without going past the screen, and
 * that the preview control paints an element's back colour where the element stands.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PellaRa.LineGene.Reports;
using PellaRa.LineGene.Reports.Designer;
using Xunit;

namespace ReportDesigner.Tests
{
    public class ReportPreviewTests
    {
        [Fact]
        public void PreviewSizesTheFormToThePageCappedToTheScreen()
        {
            var document = new ReportDocument { PaperName = LocalizedPaperSize.A5 };
            using (var form = new ReportPreviewForm())
            {
                form.Preview(document);

                var workingArea = Screen.PrimaryScreen.WorkingArea;
                // Each side is capped on its own with Math.Min against the primary screen's
                // working area, so on a small screen only the side that is too large shrinks.
                Assert.Equal(new Size(Math.Min(workingArea.Width, 559 + 12), Math.Min(workingArea.Height, 794 + 38)), form.Size);
            }
        }

        [Fact]
        public void ControlPaintsAnElementsBackColourWhereItStands()
        {
            var document = new ReportDocument { PaperName = LocalizedPaperSize.Letter };
            document.Elements.Add(new ReportImageElement { Location = new Point(100, 200), Size = new Size(50, 40), BackColor = Color.Blue });
            using (var ctrl = new ReportPreviewCtrl { Size = document.Size })
            using (var bitmap = new Bitmap(816, 1056))
            {
                ctrl.SetDocument(document);
                ctrl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, ctrl.Size));

                // The image covers x 100 to 149 and y 200 to 239. The point (120, 220) falls
                // inside it and is blue, while (160, 220) lies to its right and stays white.
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(120, 220).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(160, 220).ToArgb());
            }
        }
    }
}
