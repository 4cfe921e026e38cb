namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 曲线的坐标轴
    /// </summary>
    public class ReportCurveAxis
    {
        /// <summary>
        /// 标题
        /// </summary>
        public ReportCurveTitle Title { get; set; } = new ReportCurveTitle();
    }
}
