/*
 * Describes one report page for XML storage: the paper choice, a page border and the element list.
 * The page size is not stored; it is computed from the paper choice each time it is read. Elements
 * can be looked up by control name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告文档
    /// </summary>
    public class ReportDocument
    {
        /// <summary>
        /// 纸张
        /// </summary>
        public LocalizedPaperSize PaperName { get; set; }

        /// <summary>
        /// 页面大小（96 dpi 像素），随纸张而定
        /// </summary>
        [XmlIgnore]
        public Size Size
        {
            get
            {
                // The pixel sizes are the paper's size in millimetres at 96 dpi; for example, A4
                // at 210 by 297 mm gives 794 by 1123. A4 and any unlisted value take the default
                // size.
                switch (this.PaperName)
                {
                    case LocalizedPaperSize.A5:
                        return new Size(559, 794);
                    case LocalizedPaperSize.B5:
                        return new Size(665, 945);
                    case LocalizedPaperSize.Letter:
                        return new Size(816, 1056);
                    default:
                        return new Size(794, 1123);
                }
            }
        }

        /// <summary>
        /// 页面边框
        /// </summary>
        public ReportBorder Border { get; set; } = new ReportBorder();

        /// <summary>
        /// 报告元素
        /// </summary>
        [XmlArrayItem(typeof(ReportLabelElement))]
        [XmlArrayItem(typeof(ReportDataFieldElement))]
        [XmlArrayItem(typeof(ReportImageElement))]
        [XmlArrayItem(typeof(ReportLineElement))]
        [XmlArrayItem(typeof(ReportCurveElement))]
        [XmlArrayItem(typeof(ReportTableElement))]
        public List<ReportElement> Elements { get; set; } = new List<ReportElement>();

        /// <summary>
        /// 按控件名查找元素
        /// </summary>
        /// <param name="ctrlName"></param>
        /// <returns></returns>
        public ReportElement FindElementByCtrlName(string ctrlName)
        {
            // Returns the first match when several elements share a control name, and null when
            // none does.
            return this.Elements.FirstOrDefault(x => x.CtrlName == ctrlName);
        }
    }
}
