using System;
using System.Linq;
using System.Windows.Forms;
using Helper;

namespace RegCleaner
{
    public partial class BaseForm
    {
        /// <summary>
        /// Fixes the checked errors of the model. A registered user's fix, and an unregistered
        /// user's free fix (fix50 true) while it is unused, go straight to the fix page; any other
        /// unregistered fix first gets the free-fix offer, or ClosingSplash once it is used.
        /// </summary>
        public void FixErrors(TreeModel model, bool? fix50)
        {
            if (Local.Regged)
            {
                ShowPage(Page.FixErrors, model, fix50);
                return;
            }
            var used = Common.Is50Fixed();
            if (fix50 == true && !used)
            {
                ShowPage(Page.FixErrors, model, true);
                return;
            }

            var errors = model.Nodes.Sum(node => node.Nodes.Count);
            DimAll();
            try
            {
                if (used)
                {
                    using (var splash = new ClosingSplash(errors, false, LabelConfiguration.Buylink))
                    {
                        splash.ShowDialog(this);
                    }
                    return;
                }

                Fix50screen.Fix50Response response;
                using (var screen = new Fix50screen(errors))
                {
                    screen.ShowDialog(this);
                    response = screen.Response;
                }
                switch (response)
                {
                    case Fix50screen.Fix50Response.Register:
                    case Fix50screen.Fix50Response.EnterKey:
                        new RegisterPopup().ShowDialog(this);
                        break;
                    case Fix50screen.Fix50Response.Purchase:
                        Common.GotoWebConditional(LabelConfiguration.Buylink, false);
                        break;
                    case Fix50screen.Fix50Response.Fix:
                        ShowPage(Page.FixErrors, model, true);
                        break;
                }
            }
            finally
            {
                UnDimAll();
            }
        }

        /// <summary>
        /// An unregistered user closing the window while the last scan's errors remain gets
        /// ClosingSplash first: only its Quit lets the close go on, and its Fix 50 errors starts
        /// the free fix of the saved errors instead.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!e.Cancel && e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing
                && e.CloseReason != CloseReason.ApplicationExitCall && !Local.Regged)
            {
                var errors = Common.SavedErrorsCount();
                if (errors > 0)
                {
                    DialogResult answer;
                    DimAll();
                    using (var splash = new ClosingSplash(errors, true, LabelConfiguration.Buylink))
                    {
                        answer = splash.ShowDialog(this);
                    }
                    UnDimAll();
                    if (answer != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                    if (answer == DialogResult.Retry)
                    {
                        var model = Home.GetModelFromFile();
                        if (model == null)
                        {
                            StartScan();
                        }
                        else
                        {
                            FixErrors(model, true);
                        }
                    }
                }
            }
            base.OnFormClosing(e);
        }
    }
}
