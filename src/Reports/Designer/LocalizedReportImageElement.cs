/*
 * Exposes a report image element to the property grid as its image, on top of the inherited box
 * properties. The setter raises PropertyChanged through SetProperty.
 */
using PellaRa.LineGene.Models;
using System.ComponentModel;
using System.Drawing;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 本地化报告图片元素
    /// </summary>
    class LocalizedReportImageElement : LocalizedReportContentElement
    {
        public LocalizedReportImageElement(ReportImageElement elm, string typeText) : base(elm, typeText) { }

        /// <summary>
        /// Hidden from the grid. The constructor guarantees the cast.
        /// </summary>
        [Browsable(false)]
        public ReportImageElement ImageElement { get { return (ReportImageElement)this.Element; } }

        [Category("Data")]
        [LocalizedDisplayName("Image")]
        public Image Image
        {
            get
            {
                return ImageElement.Image;
            }
            set
            {
                this.SetProperty("Image", () => ImageElement.Image = value);
            }
        }
    }
}
