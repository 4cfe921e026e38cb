/*
 * Holds a border's line width and which of the four sides are shown; the preview draws no side
 * when Width is zero or less.
 */
namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 边框
    /// </summary>
    public class ReportBorder
    {
        /// <summary>
        /// 线宽，0 表示不显示
        /// </summary>
        public int Width { get; set; }

        public bool LeftVisible { get; set; }

        public bool TopVisible { get; set; }

        public bool RightVisible { get; set; }

        public bool BottomVisible { get; set; }

        /// <summary>
        /// 设置四边是否显示
        /// </summary>
        /// <param name="visible"></param>
        public void SetAllVisible(bool visible)
        {
            // Sets all four flags alike but leaves Width unchanged, so a zero width still hides
            // them.
            this.LeftVisible = visible;
            this.TopVisible = visible;
            this.RightVisible = visible;
            this.BottomVisible = visible;
        }
    }
}
