namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告数据字段元素，打印时显示字段的值
    /// </summary>
    public class ReportDataFieldElement : ReportTextElement
    {
        /// <summary>
        /// 数据字段
        /// </summary>
        public string DataField { get; set; }
    }
}
