using ExperimentAssist.Localize;
using Newtonsoft.Json.Linq;
using Sunny.UI.Demo.Business.ADMIN;
using SunnyBusinessLib.Business;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI.Demo.UIPage
{
    /// <summary>
    /// Chooses the experiments of the school _orgId: OK saves the checked ones as its SEMId and
    /// reloads the page that opened the dialog.
    /// </summary>
    public class FSelectExperiment : UIEditForm
    {
        /// <summary>
        /// The F_Id that is updated on OK. It must be set before the dialog closes, since an empty
        /// value would make SubmitForm insert a new school instead.
        /// </summary>
        public string _orgId;

        private readonly FSchoolManage page;
        private readonly CheckedListBox experiments = new CheckedListBox { Name = "experiments", CheckOnClick = true, Location = new Point(20, 20), Size = new Size(460, 260) };

        /// <param name="selected">The school's experiment names, joined by ", ".</param>
        public FSelectExperiment(FSchoolManage page, string selected)
        {
            this.page = page;
            Text = CostumLocalize.xzsy;
            ClientSize = new Size(500, 355);
            // Moves the buttons below the list, which ends at 280.
            pnlBtm.Location = new Point(0, 295);
            Controls.Add(experiments);
            // This is set before the items are added, because the check below compares
            // GetItemText, which uses it. The names passed in must be in the same language, or
            // nothing is checked.
            experiments.DisplayMember = CostumLocalize.Language == "zh" ? "F_FullName" : "F_EnName";
            // A null or "" value checks nothing. A name that holds ", " would be split and then
            // not match.
            var names = (selected ?? "").Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var experiment in Experiment.GetAllExperiment())
            {
                experiments.Items.Add(experiment, names.Contains(experiments.GetItemText(experiment)));
            }
        }

        /// <summary>
        /// Saving happens only after the dialog has closed, so the dialog cannot stay open when a
        /// save fails.
        /// </summary>
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (!IsOK)
            {
                return;
            }
            // One key per checked experiment, each with the value true, in list order; none
            // checked gives "{}". For example, E01 and E02 checked give {"E01":true,"E02":true}.
            var semId = new JObject(experiments.CheckedItems.Cast<Experiment>().Select(x => new JProperty(x.F_Id, true)));
            // Only SEMId and F_LastModifyTime are written. Null properties, such as the name, are
            // left as they are in the row.
            var school = new School { F_Id = _orgId, SEMId = semId.ToString(Newtonsoft.Json.Formatting.None), F_LastModifyTime = DateTime.Now };
            if (await School.SubmitForm(school, _orgId))
            {
                UIMessageTip.ShowOk(CostumLocalize.bccg);
                // The grid reloads only after a successful save.
                page.LoadSchoolData();
            }
            else
            {
                UIMessageTip.ShowError(CostumLocalize.bcsb, 1000, false);
            }
        }
    }
}
