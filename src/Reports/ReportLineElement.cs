/*
 * Line from (X1, Y1) to (X2, Y2) in page pixels; the preview draws it with no background or
 * border.
 */
namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告线条元素，端点为页面坐标
    /// </summary>
    public class ReportLineElement : ReportElement
    {
        public int X1 { get; set; }

        public int Y1 { get; set; }

        public int X2 { get; set; }

        public int Y2 { get; set; }
    }
}
