using ExperimentAssist.Localize;
using Sunny.UI.Demo.Business.ADMIN;
using SunnyBusinessLib.Business;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    /// <summary>
    /// The main window: a tab for each page, which is initialised each time its tab is shown,
    /// and an entry that adds a teacher.
    /// </summary>
    public class FMain : Form
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public FMain()
        {
            Text = "ExperimentAssist";
            ClientSize = new Size(1340, 880);
            var toolbar = new ToolStrip();
            // The text is read once here, so a later change of CostumLocalize.Language leaves this
            // entry as it was.
            toolbar.Items.Add(CostumLocalize.xjjs, null, AddTeacher_Click);
            AddPage(new FSchoolManage());
            AddPage(new FExperimentAssientManage());
            // Init runs each time a tab is selected, so a page reloads whenever it is shown again.
            tabs.SelectedIndexChanged += (s, e) => InitSelectedPage();
            // Docked controls are laid out from the back of the z-order. The toolbar, added last,
            // therefore takes its strip first, and the tabs fill what is left.
            Controls.Add(tabs);
            Controls.Add(toolbar);
        }

        private void AddPage(Sunny.UI.UIPage page)
        {
            var tab = new TabPage(page.Text);
            // A Form must stop being top-level before it is added to another control, or
            // Controls.Add throws.
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
            // An embedded Form stays hidden until it is shown.
            page.Show();
        }

        /// <summary>
        /// This expects each tab to hold the page as its first control, as AddPage leaves it.
        /// </summary>
        private void InitSelectedPage()
        {
            ((Sunny.UI.UIPage)tabs.SelectedTab.Controls[0]).Init();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The handler was hooked after the pages were added and does not fire for the tab
            // selected at start, so that first page is initialised here.
            InitSelectedPage();
        }

        private async void AddTeacher_Click(object sender, EventArgs e)
        {
            using (var frm = new FEditTeacher { Text = CostumLocalize.xjjs })
            {
                frm.ShowDialog();
                // Cancel, or closing the dialog, saves nothing.
                if (!frm.IsOK)
                {
                    return;
                }
                // An empty key inserts a new teacher.
                if (await Teacher.SubmitForm(frm.Teacher, ""))
                {
                    UIMessageTip.ShowOk(CostumLocalize.bccg);
                }
                else
                {
                    UIMessageTip.ShowError(CostumLocalize.bcsb, 1000, false);
                }
            }
        }
    }
}
