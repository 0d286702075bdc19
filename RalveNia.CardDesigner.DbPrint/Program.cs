using System;
using System.Windows.Forms;

namespace RalveNia.CardDesigner.DbPrint
{
    static class Program
    {
        /// <summary>
        /// The data tool: the designer starts it with the card file as the first argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DBForm(args.Length > 0 ? args[0] : ""));
        }
    }
}
