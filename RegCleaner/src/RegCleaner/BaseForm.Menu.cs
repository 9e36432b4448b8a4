using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using RegCleaner.Properties;
using RegCleaner.Translation;
using Setup;

namespace RegCleaner
{
    public partial class BaseForm
    {
        /// <summary>
        /// The culture names of the languages the resources hold, in the order the help menu and the General
        /// subpage list them.
        /// </summary>
        internal static readonly string[] Languages = { "en" };

        internal static Version ProgramVersion
        {
            get { return typeof(BaseForm).Assembly.GetName().Version; }
        }

        #region Help menu

        /// <summary>
        /// The help menu every page opens from its help link: About, Check for Updates and Select
        /// Language.
        /// </summary>
        private ContextMenuStrip CreateHelpMenu()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add(Strings.BaseForm_InitializeComponent_About, Resources.About, (s, e) => ShowAbout());
            menu.Items.Add(Strings.BaseForm_InitializeComponent_Check_for_Updates, Resources.download, (s, e) => UpdateApp());
            var language = new ToolStripMenuItem(Strings.BaseForm_InitializeComponent_Select_Language, Resources.language);
            foreach (var name in Languages)
            {
                var item = new ToolStripMenuItem(new CultureInfo(name).NativeName);
                item.Click += (s, e) =>
                {
                    Local.Language = name;
                    Strings.Culture = Common.CultureInfo();
                };
                language.DropDownItems.Add(item);
            }
            language.DropDownOpening += (s, e) =>
            {
                for (var i = 0; i < Languages.Length; i++)
                    ((ToolStripMenuItem)language.DropDownItems[i]).Checked = Common.CultureInfo().TwoLetterISOLanguageName == Languages[i];
            };
            menu.Items.Add(language);
            return menu;
        }

        private void ShowAbout()
        {
            var text = string.Format(Strings.About_About_PC_Registry_Shield____0_, ProgramVersion) + Environment.NewLine
                + (Local.Regged ? Strings.About_About_Premium_Version__Do_not_distribute : Strings.About_About_Trial);
            DimAll();
            KryptonMessageBox.Show(text, Strings.BaseForm_InitializeComponent_About, MessageBoxButtons.OK, MessageBoxIcon.Information);
            UnDimAll();
        }

        private void UpdateApp()
        {
            DimAll();
            if (!UpdateFound(ProgramVersion))
                KryptonMessageBox.Show(Strings.BaseForm_UpdateApp_PC_Registry_Shield_is_up_to_date, Strings.BaseForm_UpdateApp_Update, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (KryptonMessageBox.Show(Strings.BaseForm_UpdateApp_Update_found__do_you_want_to_update_PC_Registry_Shield_, Strings.BaseForm_UpdateApp_Update, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Common.GotoWebConditional(UpdateLink("download"), false);
            UnDimAll();
        }

        #endregion Help menu

        #region Update check

        /// <summary>
        /// A file on the update server: the UpdateServer setting filled with the host that
        /// LabelSetup.UpdateServerSuffix() builds. Without the setting there is no link, so the
        /// fixed host is never asked.
        /// </summary>
        internal static string UpdateLink(string file)
        {
            var server = ConfigurationManager.AppSettings["UpdateServer"];
            return string.IsNullOrEmpty(server) ? null : string.Format(server, LabelSetup.UpdateServerSuffix()) + file;
        }

        /// <summary>
        /// True when the update server names a later version than the given one; a server that
        /// cannot be asked finds no update.
        /// </summary>
        internal static bool UpdateFound(Version current)
        {
            var link = UpdateLink("version");
            if (link == null)
                return false;
            try
            {
                var request = WebRequest.Create(link);
                request.Timeout = 10000;
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return new Version(reader.ReadToEnd().Trim()) > current;
            }
            catch (Exception ex)
            {
                Common.WriteLog("UpdateApp", ex.Message);
                return false;
            }
        }

        #endregion Update check
    }

    internal static class HelpMenuExtensions
    {
        /// <summary>
        /// The pages open the help menu with cMenu.Show(lnHelp): it drops down below the link.
        /// </summary>
        public static void Show(this ContextMenuStrip menu, Control caller)
        {
            menu.Show(caller, new Point(0, caller.Height));
        }
    }
}
