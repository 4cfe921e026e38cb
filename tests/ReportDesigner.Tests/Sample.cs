using System;
using System.IO;
using System.Reflection;
using PellaRa.LineGene;
using PellaRa.LineGene.Reports.Designer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportDesigner.Tests
{
    /// <summary>
    /// Points the program at the sample template folder, as the start switches do.
    /// </summary>
    static class Sample
    {
        public static readonly string TemplateDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportTemplate", "Absolute");

        public static void Use(ReportType reportType)
        {
            ReportSettingHelper.ReportTemplateDir = TemplateDir;
            ReportSettingHelper.KnownControlFilePath = Path.Combine(TemplateDir, "report_known_controls.txt");
            ReportSettingHelper.ReportSettingFilePath = Path.Combine(Path.GetTempPath(), "report_designer_tests_design.cfg");
            ReportSettingHelper.ReportType = reportType;
            File.Delete(ReportSettingHelper.ReportSettingFilePath);
            SetLanguage(I18nHelper.EN);
        }

        /// <summary>
        /// Runs the language part of AppStartupHelper.Startup, which takes its switches from the
        /// process's own command line.
        /// </summary>
        public static void SetLanguage(string lang)
        {
            typeof(AppStartupHelper).GetMethod("ConfigureLanguage", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { lang });
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
