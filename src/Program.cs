/*
 * Entry point: sets up Windows Forms rendering, runs the startup helper, then shows the report
 * designer as the main window until it closes.
 */
using System;
using System.Windows.Forms;
using PellaRa.LineGene.Reports.Designer;

namespace PellaRa.LineGene
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppStartupHelper.Startup();
            Application.Run(new ReportDesignerForm());
        }
    }
}
