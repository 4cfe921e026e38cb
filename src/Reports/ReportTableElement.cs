/*
 * A table element: its columns, plus a font and a height for the header and for the content rows.
 * The fonts are kept in XML as invariant text. The preview splits the width evenly between the
 * columns and draws one header row above one empty content row.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告表格元素
    /// </summary>
    public class ReportTableElement : ReportContentElement
    {
        /// <summary>
        /// 列
        /// </summary>
        public List<TableColumn> Columns { get; set; } = new List<TableColumn>();

        /// <summary>
        /// 表头字体
        /// </summary>
        [XmlIgnore]
        public Font HeaderFont { get; set; }

        /// <summary>
        /// The Font properties are ignored by the serializer and reach the XML only through these
        /// text properties, under the element names HeaderFont and RowFont.
        /// </summary>
        [XmlElement("HeaderFont")]
        public string HeaderFontText
        {
            get { return ReportFontText.ToText(this.HeaderFont); }
            set { this.HeaderFont = ReportFontText.FromText(value); }
        }

        /// <summary>
        /// 表头高度
        /// </summary>
        public int HeaderHeight { get; set; }

        /// <summary>
        /// 内容字体
        /// </summary>
        [XmlIgnore]
        public Font RowFont { get; set; }

        [XmlElement("RowFont")]
        public string RowFontText
        {
            get { return ReportFontText.ToText(this.RowFont); }
            set { this.RowFont = ReportFontText.FromText(value); }
        }

        /// <summary>
        /// 内容高度
        /// </summary>
        public int RowHeight { get; set; }
    }
}
