/*
 * Drives the designer form through private fields read by reflection. The tests check which
 * wrappers the form builds for the page and its elements, how an edit reaches an open preview, and
 * what a save writes for the next start to load. Each test first points the settings at the sample
 * template with Sample.Use, which also deletes any saved design file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PellaRa.LineGene;
using PellaRa.LineGene.Reports;
using PellaRa.LineGene.Reports.Designer;
using Xunit;

namespace ReportDesigner.Tests
{
    public class ReportDesignerFormTests
    {
        [Theory]
        [InlineData((int)ReportType.Absolute, typeof(LocalizedReportAbsoluteResultElement))]
        [InlineData((int)ReportType.Relative, typeof(LocalizedReportContentElement))]
        public void OffersThePageAndEachKnownElementWithTheWrapperOfItsKind(int reportType, Type resultTableWrapper)
        {
            Sample.Use((ReportType)reportType);
            using (var form = new ReportDesignerForm())
            {
                var wrappers = Sample.Field<List<object>>(form, "_localizedObjects");
                // The list starts with the page and then holds one wrapper per known element, in
                // exactly this order.
                Assert.Equal(new[]
                {
                    typeof(LocalizedReportDocument), typeof(LocalizedReportImageElement), typeof(LocalizedReportLabelElement),
                    typeof(LocalizedReportDataFieldElement), typeof(LocalizedReportLineElement), typeof(LocalizedReportAmplificationCurveElement),
                    typeof(LocalizedReportSnpCurveElement), typeof(LocalizedReportMeltCurveElement), typeof(LocalizedReportMeltResultElement),
                    resultTableWrapper,
                }, wrappers.Select(x => x.GetType()));
                Assert.Equal("Result Table", ((LocalizedReportElement)wrappers.Last()).Type);
                // The element picker starts with the page and then the logo, matching the first
                // two wrappers.
                Assert.Equal(new[] { "Page", "Logo" }, Sample.Field<ComboBox>(form, "elementComboBox").Items.Cast<string>().Take(2));
            }
        }

        [Fact]
        public void AnEditRedrawsTheOpenPreview()
        {
            Sample.Use(ReportType.Absolute);
            using (var form = new ReportDesignerForm())
            {
                // Button.PerformClick raises Click only when the button can be selected, and that
                // needs the form to be shown.
                form.Show();
                Sample.Field<Button>(form, "previewBtn").PerformClick();
                var preview = Sample.Field<ReportPreviewForm>(form, "_previewForm");
                var label = Sample.Field<List<object>>(form, "_localizedObjects").OfType<LocalizedReportLabelElement>().Single();
                var ctrl = Sample.Field<Control>(preview, "_ctrl");
                var redrawn = false;
                // Subscribing before the edit lets the flag show that changing a wrapper property
                // invalidates the preview control.
                ctrl.Invalidated += (sender, e) => redrawn = true;

                label.BackColor = Color.Red;

                Assert.True(redrawn);
                using (var bitmap = new Bitmap(ctrl.Width, ctrl.Height))
                {
                    ctrl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, ctrl.Size));
                    // A point 10 pixels inside the label's top-left corner must be red, which
                    // shows the redraw used the edited value.
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(label.Location.X + 10, label.Location.Y + 10).ToArgb());
                }

                preview.Close();
            }
        }

        [Fact]
        public void SaveWritesTheDesignThatTheNextStartLoads()
        {
            Sample.Use(ReportType.Absolute);
            // The form is disposed before the files are read back, so the checks rely only on what
            // the save wrote.
            using (var form = new ReportDesignerForm())
            {
                var label = Sample.Field<List<object>>(form, "_localizedObjects").OfType<LocalizedReportLabelElement>().Single();
                label.Text = "Edited";
                // The form is shown after the edit so that PerformClick reaches the save handler.
                form.Show();
                Sample.Field<Button>(form, "saveBtn").PerformClick();
            }

            var template = ReportSettingHelper.LoadTemplate();
            var design = ReportSettingHelper.LoadDesign();
            Assert.Equal("Edited", ((ReportLabelElement)design.FindElementByCtrlName("lblTitle")).Text);

            var templateTitle = (ReportLabelElement)template.FindElementByCtrlName("lblTitle");
            var designTitle = (ReportLabelElement)design.FindElementByCtrlName("lblTitle");
            // The remaining asserts compare properties the test never edited: font, colour,
            // alignment, logo bytes, column headers and an axis title font. A save must leave them
            // equal to the template.
            Assert.Equal(templateTitle.Font, designTitle.Font);
            Assert.Equal(templateTitle.BackColor, designTitle.BackColor);
            Assert.Equal(templateTitle.Alignment, designTitle.Alignment);
            Assert.Equal(
                ((ReportImageElement)template.FindElementByCtrlName("imgLogo")).ImageBytes,
                ((ReportImageElement)design.FindElementByCtrlName("imgLogo")).ImageBytes);
            Assert.Equal(
                ((ReportTableElement)template.FindElementByCtrlName("tblResult")).Columns.Select(x => x.HeaderText),
                ((ReportTableElement)design.FindElementByCtrlName("tblResult")).Columns.Select(x => x.HeaderText));
            Assert.Equal(
                ((ReportCurveElement)template.FindElementByCtrlName("curveMelt")).YAxis.Title.Font,
                ((ReportCurveElement)design.FindElementByCtrlName("curveMelt")).YAxis.Title.Font);
        }
    }
}
