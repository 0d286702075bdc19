/*
 * Starts the designer only with administrator rights. If the current Windows identity is not in
 * the Administrators role, it relaunches its own executable through the shell with the "runas"
 * verb and the same arguments, and this instance then ends without showing a form. If it is
 * already elevated, it installs a handler that shows unhandled exceptions and runs MainForm with
 * the arguments.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;

namespace RalveNia.CardDesigner.Main
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (!IsAdministrator())
            {
                // Restart program and run as admin
                ProcessStartInfo info = new ProcessStartInfo();
                // The "runas" verb only takes effect when the process is started through the
                // shell, so this must stay true.
                info.UseShellExecute = true;
                info.FileName = Application.ExecutablePath;
                info.WorkingDirectory = Application.StartupPath;
                info.Verb = "runas";
                // The arguments go along, each quoted so that a path with spaces stays one.
                info.Arguments = string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""));
                try
                {
                    // If the elevation prompt is declined, this throws and the error text is
                    // shown; either way no form runs in this instance.
                    Process.Start(info);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else
            {
                // The handler is attached before Application.Run so that it covers the whole
                // session; it only shows the exception text and does not stop the process from
                // terminating.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm(args));
            }

        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show(e.ExceptionObject.ToString());
        }

        public static bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            if (null != identity)
            {
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }

            return false;
        }
    }
}
