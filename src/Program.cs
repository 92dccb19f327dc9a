using System;
using System.Threading;
using System.Windows.Forms;
using Fence.Engine;
using Fence.Engine.db;
using Fence.Pages;

namespace Fence
{
    /// <summary>
    /// Запуск программы.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Named by OpenUiWatcher: a second start with -open wakes the running program.
        /// </summary>
        private const string EVENT_OPEN_UI = @"Local\_cuss_ui_open";

        [STAThread]
        private static void Main(string[] args)
        {
            if (Start(args))
            {
                Application.Run();
                App.Exit();
            }
        }

        /// <summary>
        /// Everything the start does before the message loop; false when there is no loop to run.
        /// </summary>
        internal static bool Start(string[] args)
        {
            App.Init(args);
            // -quit and -open only signal the running program and end at once.
            if (App.IsCommandLineArgumentExists(App.CMD_ARG_CLOSE_UI))
            {
                new EventWaitHandle(false, EventResetMode.ManualReset, AppData.EVENT_QUIT).Set();
                return false;
            }
            if (App.IsCommandLineArgumentExists(App.CMD_ARG_OPEN_UI))
            {
                new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_OPEN_UI).Set();
                return false;
            }

            Application.EnableVisualStyles();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { ShowErrorReport(e.Exception); };
            AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e) { ShowErrorReport(e.ExceptionObject as Exception); };

            if (App.IsCommandLineArgumentExists(App.CMD_ARG_REMOVE))
            {
                Application.Run(new RemovePassword());
                return false;
            }

            // The watcher threads that AppData.Init starts Invoke the main form, so its handle must
            // exist before them.
            App.MainForm = new Main();
            IntPtr handle = App.MainForm.Handle;
            AppData.Init();

            if (App.IsCommandLineArgumentExists(App.CMD_ARG_REGISTER) || !db_filter.IsAppRegistered())
            {
                App.RegisterForm = new Register();
                App.RegisterForm.Show();
            }
            else if (AppData.GuideModeEnabled)
            {
                App.MainForm.Show();
            }
            return true;
        }

        private static void ShowErrorReport(Exception Error)
        {
            ErrorReport report = new ErrorReport();
            report.Error = Error;
            report.ShowDialog();
        }
    }
}
