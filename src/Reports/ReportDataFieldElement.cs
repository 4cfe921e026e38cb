using System.Drawing;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告数据字段元素，打印时显示字段的值
    /// </summary>
    public class ReportDataFieldElement : ReportContentElement
    {
        /// <summary>
        /// 数据字段
        /// </summary>
        public string DataField { get; set; }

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
