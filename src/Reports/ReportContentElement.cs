/*
 * Base for elements that fill a rectangle: adds a size, a background color and a border to the
 * element's position.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告内容元素，占据一块有背景和边框的区域
    /// </summary>
    public abstract class ReportContentElement : ReportElement
    {
        /// <summary>
        /// 大小
        /// </summary>
        public Size Size { get; set; }

        /// <summary>
        /// 背景颜色
        /// </summary>
        [XmlIgnore]
        public Color BackColor { get; set; }

        /// <summary>
        /// BackColor is stored as HTML text: Color.White becomes "White" and Color.FromArgb(255, 0,
        /// 0) becomes "#FF0000". The alpha value is not kept.
        /// </summary>
        [XmlElement("BackColor")]
        public string BackColorText
        {
            get { return ColorTranslator.ToHtml(this.BackColor); }
            set { this.BackColor = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// 边框
        /// </summary>
        public ReportBorder Border { get; set; } = new ReportBorder();
    }
}
