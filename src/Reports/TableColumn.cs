namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 表格列
    /// </summary>
    public class TableColumn
    {
        /// <summary>
        /// 数据字段
        /// </summary>
        public string DataField { get; set; }

        /// <summary>
        /// 表头文本
        /// </summary>
        public string HeaderText { get; set; }
    }
}
