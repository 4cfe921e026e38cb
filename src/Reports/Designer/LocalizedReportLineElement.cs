/*
 * Exposes a report line element to the property grid as two endpoint coordinate pairs, X1,Y1 and
 * X2,Y2, each read from and written to the wrapped ReportLineElement. It derives from
 * LocalizedReportElement directly, so a line has no location, size, colour or border properties in
 * the grid. Its position is given by the endpoints alone.
 */
using System.ComponentModel;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 报告线条的本地化对象
    /// </summary>
    class LocalizedReportLineElement : LocalizedReportElement
    {
        public LocalizedReportLineElement(ReportLineElement elm, string typeText) : base(elm, typeText) { }

        /// <summary>
        /// Hidden from the grid. The constructor guarantees the cast.
        /// </summary>
        [Browsable(false)]
        public ReportLineElement LineElement { get { return (ReportLineElement)this.Element; } }

        [Category("Layout")]
        [LocalizedDisplayName("LineX1")]
        [LocalizedDescription("LineX1")]
        public int X1
        {
            get
            {
                return this.LineElement.X1;
            }
            set
            {
                // Each coordinate moves one endpoint on its own. Moving a whole line in the grid
                // takes up to four separate edits, each raising its own notification.
                this.SetProperty("X1", () => this.LineElement.X1 = value);
            }
        }

        [Category("Layout")]
        [LocalizedDisplayName("LineY1")]
        [LocalizedDescription("LineY1")]
        public int Y1
        {
            get
            {
                return this.LineElement.Y1;
            }
            set
            {
                this.SetProperty("Y1", () => this.LineElement.Y1 = value);
            }
        }

        [Category("Layout")]
        [LocalizedDisplayName("LineX2")]
        [LocalizedDescription("LineX2")]
        public int X2
        {
            get
            {
                return this.LineElement.X2;
            }
            set
            {
                this.SetProperty("X2", () => this.LineElement.X2 = value);
            }
        }

        [Category("Layout")]
        [LocalizedDisplayName("LineY2")]
        [LocalizedDescription("LineY2")]
        public int Y2
        {
            get
            {
                return this.LineElement.Y2;
            }
            set
            {
                this.SetProperty("Y2", () => this.LineElement.Y2 = value);
            }
        }
    }
}
