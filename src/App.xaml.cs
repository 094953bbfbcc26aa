/*
 * Creates the debug log, records a start entry with the app name, and then shows an information
 * dialog that uses the app name and an info icon.
 */
using System.Windows;

namespace SecureEraseTool
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            DebugLog.DebugLog_Create();
            DebugLog.writeLog(global_var.AppName + " started");
            // The program ends when this, its only window, closes.
            MessageDialog.MessageDialogwithOK(SecureEraseTool.Resources.Resources.LInformation, "/Images/ic_log_info.png", global_var.AppName);
        }
    }
}
