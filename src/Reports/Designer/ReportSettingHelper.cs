/*
 * Reads and writes report documents as UTF-8 XML through one shared XmlSerializer, and reads the
 * known-control map from a text file. The file paths start from the application settings and can
 * be replaced by setting the properties. LoadTemplate stores what it reads in Template. LoadDesign
 * returns a fresh document from the design file, or from the template file when no design file
 * exists, so the first Save creates the design file.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using PellaRa.LineGene.Properties;

namespace PellaRa.LineGene.Reports.Designer
{
    /// <summary>
    /// 报告设置：模板、设计文件与已知控件文件的读写
    /// </summary>
    static class ReportSettingHelper
    {
        /// <summary>
        /// 模板目录中的模板文件名
        /// </summary>
        private const string TemplateFileName = "report_template.xml";

        /// <summary>
        /// Shared by every load and save; the element subclasses it can read and write are the ones
        /// listed on ReportDocument.Elements.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ReportDocument));

        /// <summary>
        /// 已知控件文件
        /// </summary>
        public static string KnownControlFilePath { get; set; } = Settings.Default.KnownControlFilePath;

        /// <summary>
        /// 设计文件
        /// </summary>
        public static string ReportSettingFilePath { get; set; } = Settings.Default.ReportSettingFilePath;

        /// <summary>
        /// 模板目录
        /// </summary>
        public static string ReportTemplateDir { get; set; } = Settings.Default.ReportTemplateDir;

        /// <summary>
        /// 报告类型
        /// </summary>
        public static ReportType ReportType { get; set; }

        /// <summary>
        /// 模板文档，由 LoadTemplate 读入
        /// </summary>
        public static ReportDocument Template { get; private set; }

        /// <summary>
        /// 读入模板
        /// </summary>
        /// <returns></returns>
        public static ReportDocument LoadTemplate()
        {
            // Template stays null until this runs; a missing or malformed file throws before the
            // assignment and leaves the previous value.
            ReportSettingHelper.Template = ReportSettingHelper.Load(Path.Combine(ReportSettingHelper.ReportTemplateDir, TemplateFileName));
            return ReportSettingHelper.Template;
        }

        /// <summary>
        /// 读入设计：设计文件存在时读它，否则把模板再读一份
        /// </summary>
        /// <returns></returns>
        public static ReportDocument LoadDesign()
        {
            if (File.Exists(ReportSettingHelper.ReportSettingFilePath))
            {
                return ReportSettingHelper.Load(ReportSettingHelper.ReportSettingFilePath);
            }

            // Reads the template file again rather than returning Template, so edits to the result
            // never change Template.
            return ReportSettingHelper.Load(Path.Combine(ReportSettingHelper.ReportTemplateDir, TemplateFileName));
        }

        /// <summary>
        /// 保存设计到设计文件
        /// </summary>
        /// <param name="document"></param>
        public static void SaveDesign(ReportDocument document)
        {
            // Passing false means the file is truncated and replaced, or created if it is missing.
            using (var writer = new StreamWriter(ReportSettingHelper.ReportSettingFilePath, false, Encoding.UTF8))
            {
                ReportSettingHelper.serializer.Serialize(writer, document);
            }
        }

        /// <summary>
        /// 读入已知控件文件的 "CtrlName=Kind" 行
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> LoadKnownControls()
        {
            var knownControls = new Dictionary<string, string>();
            // The file must exist, or ReadAllLines throws. Both key and value are trimmed; a line
            // without '=', or one that starts with it, is skipped, and a repeated name keeps its
            // last kind. For example, "  lblTitle = Label " maps "lblTitle" to "Label".
            foreach (var line in File.ReadAllLines(ReportSettingHelper.KnownControlFilePath, Encoding.UTF8))
            {
                var index = line.IndexOf('=');
                if (index > 0)
                {
                    knownControls[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                }
            }

            return knownControls;
        }

        private static ReportDocument Load(string path)
        {
            using (var reader = new StreamReader(path, Encoding.UTF8))
            {
                return (ReportDocument)ReportSettingHelper.serializer.Deserialize(reader);
            }
        }
    }
}
