/*
 * Runs the application as a login loop. Each pass shows the login form, loads the security and
 * configuration data from the database, starts the buffered loading and runs the main window. When
 * the window closes with LoginOff set, the loop shows the login again; a cancelled login ends the
 * program. Exceptions on the UI thread and exceptions from other threads both go to the same
 * dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.Localization;
using GalvaDor.Core;
using TorneDex.Database;
using TorneDex.Gui;
using TorneDex.Gui.CoreForm;
using TorneDex.Reports.Gui;

namespace TorneDex
{
    static class Program
    {
        /// <summary>
        /// 注销时置位：主窗口关闭后重新显示登录
        /// </summary>
        public static bool LoginOff { get; set; }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => UnhandledExceptionDialog.execute(e.Exception, true);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => UnhandledExceptionDialog.execute(e.ExceptionObject as Exception, false);
            ReportLocalizer.Active = new UxXtraReportLocalizer();

            do
            {
                // LoginOff is reset on every pass, so only a logout made during this session
                // brings the login back.
                LoginOff = false;
                if (!LoginForm.Execute())
                    return;

                EvmeZa db = DbManager.Database;
                db.LoadSecurityStrategy();
                db.LoadSoftConfig();
                // The remarks are kept for the whole run; a second login finds them loaded.
                if (CustomRemark.List().Count == 0)
                    db.InitCustomRemark();
                CashCollect.Instance.Assign(db.LoadCashCollect());
                DbBuffer.BeginLoadProcesses();

                Application.Run(MainForm.Instance);
            } while (LoginOff);
        }
    }
}
