/*
 * Shared base for labels and data fields: a font stored in XML as invariant text, and a
 * ContentAlignment that the preview turns into horizontal and vertical string alignment.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告文字元素：标签与数据字段共有的字体和对齐方式
    /// </summary>
    public abstract class ReportTextElement : ReportContentElement
    {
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
