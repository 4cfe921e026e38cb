namespace PellaRa.LineGene.Models
{
    /// <summary>
    /// 已知的表格列数据字段
    /// </summary>
    static class KnownColumns
    {
        /// <summary>
        /// 参考值
        /// </summary>
        public const string AqReferenceValue = "AqReferenceValue";

        /// <summary>
        /// 浓度单位
        /// </summary>
        public const string ConcentrationUnit = "ConcentrationUnit";

        /// <summary>
        /// 结论
        /// </summary>
        public const string AqConclusion = "AqConclusion";
    }
}
