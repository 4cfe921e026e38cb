using System.Drawing;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 报告元素
    /// </summary>
    public abstract class ReportElement
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 控件名
        /// </summary>
        public string CtrlName { get; set; }

        /// <summary>
        /// 位置
        /// </summary>
        public Point Location { get; set; }
    }
}
