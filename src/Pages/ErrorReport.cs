/*
 * Sends an error report for the exception stored in Error when the user clicks Send. The handler
 * builds a diagnostic text from the OS version, the current user's Windows groups, the runtime
 * version and the stack trace. It passes that text, the exception message and the user's typed
 * description to db_web.SendErrorReport.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine.db;

namespace Fence.Pages
{
    public partial class ErrorReport : FenceForm
    {
        private Exception _error = null;

        public Exception Error
        {
            get { return _error; }
            set { _error = value; }
        }

        public ErrorReport()
            : base()
        {
            InitializeComponent();
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            // When no exception was assigned, nothing is sent and the form just closes.
            if (Error != null)
            {
                //Собираем инфо об ошибке
                try
                {
                    String ExDescription = String.Format("OS Version: {0}\n", Environment.OSVersion.VersionString);

                    String sGroups = String.Empty;
                    // Joins the group identifiers (SIDs) with ", ", so three groups give "a, b,
                    // c".
                    foreach (System.Security.Principal.IdentityReference group in System.Security.Principal.WindowsIdentity.GetCurrent().Groups)
                    {
                        if (!String.IsNullOrEmpty(sGroups))
                            sGroups += ", ";
                        sGroups += group.Value;
                    }
                    ExDescription += String.Format("Windows User Groups: {0}\n", sGroups);
                    ExDescription += String.Format(".NET Framework Version: {0}\n\n", Environment.Version.ToString());

                    ExDescription += Error.StackTrace;

                    //Отправляем отчет в техподдержку
                    Engine.db.db_web.SendErrorReport(
                        Engine.db.db_filter.GuidLCF,
                        Error.Message,
                        ExDescription,
                        this.tDescription.Text);
                }
                catch
                { 
                }
            }

            this.Close();
        }
    }
}
