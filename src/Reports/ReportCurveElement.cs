namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告曲线元素（扩增、SNP、熔解曲线）
    /// </summary>
    public class ReportCurveElement : ReportContentElement
    {
        /// <summary>
        /// 标题
        /// </summary>
        public ReportCurveTitle Title { get; set; } = new ReportCurveTitle();

        /// <summary>
        /// X轴
        /// </summary>
        public ReportCurveAxis XAxis { get; set; } = new ReportCurveAxis();

        /// <summary>
        /// Y轴
        /// </summary>
        public ReportCurveAxis YAxis { get; set; } = new ReportCurveAxis();
    }
}
