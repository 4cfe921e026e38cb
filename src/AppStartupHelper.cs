/*
 * Reads key:value switches from the process command line and stores report paths and the report
 * type into ReportSettingHelper's static settings. It then sets the thread culture and loads the
 * matching message resource into I18nHelper. Startup must run before any localized text or report
 * setting is read, because both are set here. The language is applied after the whole argument
 * loop, so a /lang switch works wherever it appears.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PellaRa.LineGene
{
    static class AppStartupHelper
    {
        /// <summary>
        /// 启动应用
        /// </summary>
        public static void Startup()
        {
            // The first element is the program path. A path such as C:\app.exe splits at its drive
            // colon into key "c", matches no switch and is skipped.
            var cmdArgs = System.Environment.GetCommandLineArgs();
            string lang = null;
            foreach (var cmdArg in cmdArgs)
            {
                // Only the first colon splits. A value may itself contain colons:
                // /templatedir:D:\x gives key /templatedir and value D:\x. Arguments without any
                // colon are ignored.
                var index = cmdArg.IndexOf(':');
                if (index < 0)
                {
                    continue;
                }

                // Keys are matched case-insensitively while values keep their case. When a key
                // repeats, the last occurrence wins.
                string cmdKey = cmdArg.Substring(0, index).ToLower();
                string cmdVal = cmdArg.Substring(index + 1);
                if (cmdKey == "/lang")
                {
                    lang = cmdVal;
                }
                else if (cmdKey == "/knowncontrolfile")
                {
                    Reports.Designer.ReportSettingHelper.KnownControlFilePath = cmdVal;
                }
                else if (cmdKey == "/settingfile")
                {
                    Reports.Designer.ReportSettingHelper.ReportSettingFilePath = cmdVal;
                }
                else if (cmdKey == "/templatedir")
                {
                    Reports.Designer.ReportSettingHelper.ReportTemplateDir = cmdVal;
                }
                else if (cmdKey == "/reporttype")
                {
                    // Only the exact decimal text of the Absolute enum value selects Absolute. Any
                    // other value, including an empty one, selects Relative.
                    Reports.Designer.ReportSettingHelper.ReportType = cmdVal == ((int)Reports.Designer.ReportType.Absolute).ToString() ? Reports.Designer.ReportType.Absolute : Reports.Designer.ReportType.Relative;
                }
            }

            // 配置程序语言
            ConfigureLanguage(lang);
        }

        /// <summary>
        /// 配置程序语言
        /// </summary>
        /// <param name="lang"></param>
        private static void ConfigureLanguage(string lang)
        {
            if (lang == null)
            {
                // With no /lang switch, the two-letter prefix of the current culture name is used;
                // en-US gives en.
                lang = System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2);
            }

            // Any value other than I18nHelper.ZH, compared case-sensitively, becomes EN. Only two
            // languages and two cultures can come out of this method.
            if (lang != I18nHelper.ZH)
            {
                lang = I18nHelper.EN;
            }

            var cultureName = "en-US";
            if (lang == I18nHelper.ZH)
            {
                cultureName = "zh-CN";
            }

            // 应用程序区域语言资源
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(cultureName);
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            var messageProvider = new LocalizedMessageProvider();

            // The resource name is resolved inside AppStartupHelper's namespace, and lang picks
            // the folder. A messages resource must therefore be embedded for both the ZH and EN
            // values.
            using (var stream = typeof(AppStartupHelper).Assembly.GetManifestResourceStream(typeof(AppStartupHelper), string.Format("Localization.{0}.application.messages", lang)))
            {
                using (var reader = new System.IO.StreamReader(stream, Encoding.UTF8))
                {
                    messageProvider.Registry(reader);
                }
            }

            // The provider is registered only after it has been filled from the resource.
            I18nHelper.RegistryLocalizedMessageProvider(messageProvider);
        }
    }
}
