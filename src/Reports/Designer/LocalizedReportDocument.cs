/*
 * Presents a whole ReportDocument to the property grid as its paper size and an on/off frame
 * border. It has no base class and writes straight to the document, so, unlike the element
 * wrappers, changes here raise no PropertyChanged event.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 本地化报告
    /// </summary>
    public class LocalizedReportDocument
    {
        private ReportDocument document;

        /// <summary>
        /// 报告对象
        /// </summary>
        /// <param name="document"></param>
        public LocalizedReportDocument(ReportDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// 纸张
        /// </summary>
        [Category("Layout")]
        [LocalizedDisplayName("PaperSize")]
        [LocalizedDescription("PaperSize")]
        public LocalizedPaperSize PaperSize
        {
            get
            {
                return this.document.PaperName;
            }
            set
            {
                this.document.PaperName = value;
            }
        }

        /// <summary>
        /// 是否显示边框
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("FrameBorder")]
        [LocalizedDescription("FrameBorder")]
        public bool FrameBorderVisible
        {
            get
            {
                // Visible means width exactly 1 and the left side shown. A border of width 2, or
                // one with the left side hidden, reads as not visible.
                return this.document.Border.Width == 1 && this.document.Border.LeftVisible;
            }
            set
            {
                // Switching on restores all four sides only when the left side is off. Switching
                // off sets width 0 and keeps the side flags as they are.
                if (value && !document.Border.LeftVisible)
                {
                    document.Border.SetAllVisible(true);
                }

                this.document.Border.Width = value ? 1 : 0;
            }
        }
    }
}
