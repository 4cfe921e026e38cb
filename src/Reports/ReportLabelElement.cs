namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告标签元素
    /// </summary>
    public class ReportLabelElement : ReportTextElement
    {
        /// <summary>
        /// 文本
        /// </summary>
        public string Text { get; set; }
    }
}
