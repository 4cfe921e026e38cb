using System.Drawing;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告标签元素
    /// </summary>
    public class ReportLabelElement : ReportContentElement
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

        [XmlElement("Font")]
        public string FontText
        {
            get { return ReportFontText.ToText(this.Font); }
            set { this.Font = ReportFontText.FromText(value); }
        }

        /// <summary>
        /// 对齐方式
        /// </summary>
        public ContentAlignment Alignment { get; set; }
    }
}
