/*
 * Paper choices; ReportDocument turns each into a page size in pixels.
 */
namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 纸张大小
    /// </summary>
    public enum LocalizedPaperSize
    {
        A4,
        A5,
        B5,
        Letter
    }
}
