/*
 * Base wrapper for report elements that occupy a box. It publishes location, size, background
 * colour and the four border side flags to the property grid, reading and writing them on the
 * wrapped ReportContentElement. Each setter hands its assignment to SetProperty, which marks the
 * change as in progress and then raises the shared PropertyChanged event with the property name.
 * Location and Size are virtual so a derived wrapper can replace how position and size are
 * applied. The table, curve, label, image and data-field wrappers add their own properties on top
 * of these.
 */
using System.ComponentModel;
using System.Drawing;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 本地化报告内容元素
    /// </summary>
    class LocalizedReportContentElement : LocalizedReportElement
    {
        /// <summary>
        /// typeText is the label shown in the grid's Type row and is passed through to the base.
        /// </summary>
        public LocalizedReportContentElement(ReportContentElement elm, string typeText) : base(elm, typeText) { }

        /// <summary>
        /// 位置
        /// </summary>
        [Category("Layout")]
        [LocalizedDisplayName("Location")]
        public virtual Point Location
        {
            get
            {
                return this.Element.Location;
            }
            set
            {
                // Location is declared on the base ReportElement, so it is reached through Element
                // without the content cast.
                this.SetProperty("Location", () => this.Element.Location = value);
            }
        }

        /// <summary>
        /// 大小
        /// </summary>
        [Category("Layout")]
        [LocalizedDisplayName("Size")]
        public virtual Size Size
        {
            get
            {
                return this.GetContentElement().Size;
            }
            set
            {
                // Size is a value type, so the whole Size is assigned at once and a single "Size"
                // notification is raised.
                this.SetProperty("Size", () => this.GetContentElement().Size = value);
            }
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("BackgroundColor")]
        public Color BackColor
        {
            get
            {
                return this.GetContentElement().BackColor;
            }
            set
            {
                this.SetProperty("BackColor", () => this.GetContentElement().BackColor = value);
            }
        }

        /// <summary>
        /// 左边框
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("BorderLeft")]
        [LocalizedDescription("BorderLeft")]
        public bool LeftBorderVisible
        {
            get
            {
                return this.GetContentElement().Border.LeftVisible;
            }
            set
            {
                // Each side is a separate flag on the element's Border object. These four
                // properties switch one side each and leave the border width as it is.
                this.SetProperty("LeftBorderVisible", () => this.GetContentElement().Border.LeftVisible = value);
            }
        }

        /// <summary>
        /// 顶部边框
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("BorderTop")]
        [LocalizedDescription("BorderTop")]
        public bool TopBorderVisible
        {
            get
            {
                return this.GetContentElement().Border.TopVisible;
            }
            set
            {
                this.SetProperty("TopBorderVisible", () => this.GetContentElement().Border.TopVisible = value);
            }
        }

        /// <summary>
        /// 右边框
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("BorderRight")]
        [LocalizedDescription("BorderRight")]
        public bool RightBorderVisible
        {
            get
            {
                return this.GetContentElement().Border.RightVisible;
            }
            set
            {
                this.SetProperty("RightBorderVisible", () => this.GetContentElement().Border.RightVisible = value);
            }
        }

        /// <summary>
        /// 底部边框
        /// </summary>
        [Category("Appearance")]
        [LocalizedDisplayName("BorderBottom")]
        [LocalizedDescription("BorderBottom")]
        public bool BottomBorderVisible
        {
            get
            {
                return this.GetContentElement().Border.BottomVisible;
            }
            set
            {
                this.SetProperty("BottomBorderVisible", () => this.GetContentElement().Border.BottomVisible = value);
            }
        }

        /// <summary>
        /// 获取内容元素
        /// </summary>
        /// <returns></returns>
        protected ReportContentElement GetContentElement()
        {
            // The cast cannot fail for instances made through the constructor, which only accepts
            // ReportContentElement.
            return (ReportContentElement)this.Element;
        }
    }
}
