/*
 * Exposes a report label element to the property grid as its text, font and alignment, on top of
 * the box properties inherited from LocalizedReportContentElement. Each getter reads the wrapped
 * ReportLabelElement. Each setter writes it through SetProperty, which then raises PropertyChanged
 * with the property name.
 */
using System.ComponentModel;
using System.Drawing;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 本地化报告标签元素
    /// </summary>
    class LocalizedReportLabelElement : LocalizedReportContentElement
    {
        public LocalizedReportLabelElement(ReportLabelElement elm, string typeText) : base(elm, typeText) { }

        /// <summary>
        /// Hidden from the grid by Browsable(false). The constructor only accepts a
        /// ReportLabelElement, so the cast holds.
        /// </summary>
        [Browsable(false)]
        public ReportLabelElement LabelElement { get { return (ReportLabelElement)this.Element; } }

        [Category("Data")]
        [LocalizedDisplayName("LabelText")]
        public string Text
        {
            get
            {
                return LabelElement.Text;
            }
            set
            {
                this.SetProperty("Text", () => LabelElement.Text = value);
            }
        }

        [Category("Appearance")]
        [LocalizedDisplayName("Font")]
        public Font Font
        {
            get
            {
                return LabelElement.Font;
            }
            set
            {
                this.SetProperty("Font", () => LabelElement.Font = value);
            }
        }

        [Category("Appearance")]
        [LocalizedDisplayName("Alignment")]
        public ContentAlignment Alignment
        {
            get
            {
                return LabelElement.Alignment;
            }
            set
            {
                this.SetProperty("Alignment", () => LabelElement.Alignment = value);
            }
        }
    }
}
