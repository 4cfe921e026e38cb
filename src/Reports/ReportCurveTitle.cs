/*
 * Text and font of a curve or axis title; the font is stored as invariant text through
 * ReportFontText.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 曲线或坐标轴的标题
    /// </summary>
    public class ReportCurveTitle
    {
        /// <summary>
        /// 文本
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 字体
        /// </summary>
        [XmlIgnore]
        public Font Font { get; set; }

        /// <summary>
        /// Only this text form reaches the XML, because the serializer ignores Font itself.
        /// </summary>
        [XmlElement("Font")]
        public string FontText
        {
            get { return ReportFontText.ToText(this.Font); }
            set { this.Font = ReportFontText.FromText(value); }
        }
    }
}
