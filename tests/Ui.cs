using ExperimentAssist.Localize;
using ExperimentAssist.UI.common;
using Sunny.UI;
using Sunny.UI.Demo;
using Sunny.UI.Demo.Business.ADMIN;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExperimentAssist.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: the main window with its school page,
    /// dialogs answered from a timer started before the click that opens them.
    /// </summary>
    internal static class Ui
    {
        /// <summary>Opens the main window in Chinese, with the forms' awaits coming back to this thread.</summary>
        public static FMain OpenMain()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            CostumLocalize.Language = "zh";
            var main = new FMain();
            main.Show();
            return main;
        }

        public static TabControl Tabs(FMain main) => main.Controls.OfType<TabControl>().Single();

        public static FSchoolManage SchoolPage(FMain main) => Tabs(main).TabPages[0].Controls.OfType<FSchoolManage>().Single();

        public static CustomUIDataGridView Grid(FSchoolManage page) => page.PagePanel.Controls.OfType<CustomUIDataGridView>().Single();

        public static UIPagination Pager(FSchoolManage page) => page.PagePanel.Controls.OfType<UIPagination>().Single();

        public static void PumpUntil(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Shows the last page of the grid and gives the row of the school with that name, or null.</summary>
        public static DataGridViewRow Row(FSchoolManage page, string name)
        {
            Pager(page).ActivePage = Pager(page).PageCount;
            return Grid(page).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells["Name"].Value == name);
        }

        /// <summary>Clicks the button of a row as the user does: the row becomes current, then the cell's content is clicked.</summary>
        public static void ClickCell(DataGridView grid, DataGridViewRow row, string column)
        {
            grid.CurrentCell = row.Cells[column];
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index) });
        }

        /// <summary>Runs answer on the next modal dialog that opens.</summary>
        public static void OnDialog(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        public static void Press(Form dialog, string button) => Find<Button>(dialog, button).PerformClick();

        public static bool TipShown(string text) => Application.OpenForms.Cast<Form>().Any(f => f.Text == text && f.Visible);

        /// <summary>Runs a data-layer call off the UI thread, for setting up and checking data.</summary>
        public static T Run<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();
    }
}
