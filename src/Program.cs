using System;
using System.IO;
using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa
{
    static class Program
    {
        /// <summary>
        /// The main entry point for JNote. A file given on the command line opens in the first tab.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // An update was downloaded and swapped in before this start: let FinalizeUpdate clean up after it
            if (Settings.Default.UpdatePending)
            {
                Settings.Default.UpdatePending = false;
                Settings.Default.UpdatePerformed = true;
                Helpers.saveSettings();
            }

            Form1 form = new Form1();

            if (args.Length > 0)
            {
                string filename = Path.GetFullPath(args[0]);
                form.CreateNewTab();
                form.openFile(filename); // a changelog file asks for a comment in Form1_Load, after the EULA, the licence and the wizard
            }

            Application.Run(form);
        }
    }
}
