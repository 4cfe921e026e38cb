/*
 * Exposes a report SNP-curve element to the property grid as its caption text and font plus the X
 * and Y axis titles. Each value is read from and written to the wrapped ReportCurveElement's
 * Title, XAxis.Title and YAxis.Title. Layout, colour and border properties come from
 * LocalizedReportContentElement. Setters go through SetProperty so PropertyChanged listeners learn
 * which property changed. The shape matches LocalizedReportAmplificationCurveElement apart from
 * the display-name keys.
 */
using PellaRa.LineGene.Models;
using System.ComponentModel;
using System.Drawing;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 报告SNP曲线的本地化对象
    /// </summary>
    class LocalizedReportSnpCurveElement : LocalizedReportContentElement
    {
        public LocalizedReportSnpCurveElement(ReportCurveElement elm, string typeText) : base(elm, typeText)
        {
        }

        /// <summary>
        /// Typed view of Element, hidden from the grid. The constructor only accepts a
        /// ReportCurveElement, so the cast holds.
        /// </summary>
        [Browsable(false)]
        public ReportCurveElement CurveElement { get { return (ReportCurveElement)this.Element; } }

        /// <summary>
        /// 图片Caption文本
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("SnpCurveCaptionText")]
        public string CaptionText
        {
            get
            {
                return this.CurveElement.Title.Text;
            }
            set
            {
                // Writes into the curve's nested Title object, so Title must not be null for
                // either get or set.
                this.SetProperty("CaptionText", () => this.CurveElement.Title.Text = value);
            }
        }

        /// <summary>
        /// 图片Caption字体
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("SnpCurveCaptionFont")]
        public Font CaptionFont
        {
            get
            {
                return this.CurveElement.Title.Font;
            }
            set
            {
                this.SetProperty("CaptionFont", () => this.CurveElement.Title.Font = value);
            }
        }

        /// <summary>
        /// X轴标题名称
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("SnpCurveXAxisTitle")]
        public string XAxisTitle
        {
            get
            {
                return this.CurveElement.XAxis.Title.Text;
            }
            set
            {
                // Axis titles sit on XAxis.Title and YAxis.Title, so both axis objects must exist.
                this.SetProperty("XAxisTitle", () => this.CurveElement.XAxis.Title.Text = value);
            }
        }

        /// <summary>
        /// Y轴标题名称
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("SnpCurveYAxisTitle")]
        public string YAxisTitle
        {
            get
            {
                return this.CurveElement.YAxis.Title.Text;
            }
            set
            {
                this.SetProperty("YAxisTitle", () => this.CurveElement.YAxis.Title.Text = value);
            }
        }
    }
}
