/*
 * Converts fonts to and from culture-independent text through FontConverter, so saved files read
 * the same under any regional setting.
 */
using System.Drawing;

namespace PellaRa.LineGene.Reports
{
    /// <summary>
    /// 字体与其在文件中的文本之间的转换
    /// </summary>
    static class ReportFontText
    {
        public static string ToText(Font font)
        {
            return new FontConverter().ConvertToInvariantString(font);
        }

        public static Font FromText(string text)
        {
            return (Font)new FontConverter().ConvertFromInvariantString(text);
        }
    }
}
