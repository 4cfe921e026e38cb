/*
 * Exposes a report data-field element to the property grid as its bound field name, font and
 * alignment, on top of the box properties from LocalizedReportContentElement. Each value is read
 * from and written to the wrapped ReportDataFieldElement. Setters go through SetProperty, so
 * PropertyChanged reports the property name.
 */
using System.ComponentModel;
using System.Drawing;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 本地化报告数据元素
    /// </summary>
    class LocalizedReportDataFieldElement : LocalizedReportContentElement
    {
        public LocalizedReportDataFieldElement(ReportDataFieldElement elm, string typeText) : base(elm, typeText)
        {
        }

        /// <summary>
        /// Hidden from the grid. The constructor's parameter type guarantees the cast.
        /// </summary>
        [Browsable(false)]
        public ReportDataFieldElement DataFieldElement { get { return (ReportDataFieldElement)this.Element; } }

        [Category("Data")]
        [LocalizedDisplayName("DataField")]
        public string DataField
        {
            get
            {
                return DataFieldElement.DataField;
            }
            set
            {
                // The notification name "DataField" matches this property, so a listener can tell
                // which value changed.
                this.SetProperty("DataField", () => DataFieldElement.DataField = value);
            }
        }

        [Category("Appearance")]
        [LocalizedDisplayName("Font")]
        public Font Font
        {
            get
            {
                return DataFieldElement.Font;
            }
            set
            {
                this.SetProperty("Font", () => DataFieldElement.Font = value);
            }
        }

        [Category("Appearance")]
        [LocalizedDisplayName("Alignment")]
        public ContentAlignment Alignment
        {
            get
            {
                return DataFieldElement.Alignment;
            }
            set
            {
                this.SetProperty("Alignment", () => DataFieldElement.Alignment = value);
            }
        }
    }
}
