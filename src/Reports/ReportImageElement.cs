using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告图片元素
    /// </summary>
    public class ReportImageElement : ReportContentElement
    {
        /// <summary>
        /// 图片
        /// </summary>
        [XmlIgnore]
        public Image Image { get; set; }

        /// <summary>
        /// 图片的 PNG 数据
        /// </summary>
        [XmlElement("Image")]
        public byte[] ImageBytes
        {
            get
            {
                if (this.Image == null)
                {
                    return null;
                }

                using (var stream = new MemoryStream())
                {
                    this.Image.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            set
            {
                // The stream stays open, as GDI+ reads from it for the image's lifetime.
                this.Image = value == null ? null : Image.FromStream(new MemoryStream(value));
            }
        }
    }
}
