using System;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    static class Program
    {
        /// <summary>
        /// "startscan" (the start with Windows) and "true" (the scheduled run) start a scan as the
        /// window opens; "showerrors" shows the last scan's errors.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Strings.Culture = Common.CultureInfo();

            if (!new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                MessageBox.Show(Strings.Program_Main_You_need_to_have_administrative_rights_to_run_PC_Registry_Shield);
                return;
            }

            var arguments = args.Select(arg => arg.ToLowerInvariant()).ToArray();
            var form = new BaseForm();
            form.Shown += (sender, e) =>
            {
                if (arguments.Contains("startscan") || arguments.Contains("true"))
                    form.StartScan();
                else if (arguments.Contains("showerrors"))
                    form.ShowErrors();
            };
            Application.Run(form);
        }
    }
}
