namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 报告类型
    /// </summary>
    enum ReportType
    {
        /// <summary>
        /// 绝对定量
        /// </summary>
        Absolute = 0,

        /// <summary>
        /// 相对定量
        /// </summary>
        Relative = 1
    }
}
