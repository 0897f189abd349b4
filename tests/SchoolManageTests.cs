using ExperimentAssist.Localize;
using SunnyBusinessLib.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExperimentAssist.Tests
{
    /// <summary>
    /// xUnit makes an instance per test and disposes it afterwards, so every test removes the
    /// schools it added.
    /// </summary>
    public class SchoolManageTests : IDisposable
    {
        private readonly List<string> names = new List<string>();

        /// <summary>Adds a school through the data layer and gives its id.</summary>
        private string AddSchool(string semId, bool english = true)
        {
            string name = "Test " + Guid.NewGuid();
            names.Add(name);
            // F_CreatorTime is set because the school list is ordered by it.
            Assert.True(Ui.Run(() => School.SubmitForm(new School { F_FullName = name, F_ManagerId = english ? name + " EN" : null, SEMId = semId, F_CreatorTime = DateTime.Now }, "")));
            return School.GetAllSchool().Single(s => s.F_FullName == name).F_Id;
        }

        public void Dispose()
        {
            // The prefix also catches the school renamed in AddsEditsAndDeletesASchool, whose new
            // name is not in names.
            foreach (var school in School.GetAllSchool().Where(s => names.Contains(s.F_FullName) || s.F_FullName.StartsWith("Test edited ")))
            {
                Ui.Run(() => School.Delete(school.F_Id));
            }
        }

        [Fact]
        public void ListsSchoolsWithHeadersAndExperimentsInTheCurrentLanguage()
        {
            // This relies on sys_experiment holding E01 and E03 with the names asserted below.
            AddSchool("{\"E01\":true,\"E03\":true}");
            var main = Ui.OpenMain();
            var page = Ui.SchoolPage(main);
            var grid = Ui.Grid(page);
            Ui.PumpUntil(() => Ui.Row(page, names[0]) != null);
            // This expects CostumLocalize.Language to be "zh" when the test starts. Since the
            // property is static, it stays "en" once this test has set it.
            Assert.Equal(new[] { "序号", "学校名称", "英文学校名称", "学校实验", "创建时间", "修改", "删除", "选择实验" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            Assert.Equal("测量物体的密度, 验证欧姆定律", Ui.Row(page, names[0]).Cells["Experiment"].Value);
            // Setting ActivePage, even to the page already shown, hands that page's rows on again.
            Ui.Pager(page).ActivePage = 1;
            Assert.Equal(1, grid.Rows[0].Cells["xl"].Value);

            CostumLocalize.Language = "en";
            // Init reads the texts again, so the headers and experiment names follow the new
            // Language.
            page.Init();
            Ui.PumpUntil(() => (string)Ui.Row(page, names[0])?.Cells["Experiment"].Value == "Measuring density, Verifying Ohm's law");
            Assert.Equal("School name", grid.Columns["Name"].HeaderText);
            // The column is found by the English xg text, so its name follows the language as
            // well.
            Assert.Equal("Edit", grid.Columns[CostumLocalize.xg].HeaderText);
            main.Close();
        }

        [Fact]
        public void SecondPageStartsAtRowFiftyOne()
        {
            // Fifty-one schools guarantee a second page of 50 rows, whatever else the table holds.
            for (int i = 0; i < 51; i++)
            {
                AddSchool("{}");
            }
            var main = Ui.OpenMain();
            var page = Ui.SchoolPage(main);
            var grid = Ui.Grid(page);
            Ui.PumpUntil(() => grid.Rows.Count == 50);
            Ui.Press(main, "btnNext");
            // The row number counts across pages: (2 − 1) × 50 + 1 = 51.
            Assert.Equal(51, grid.Rows[0].Cells["xl"].Value);
            Ui.Press(main, "btnPrev");
            Assert.Equal(1, grid.Rows[0].Cells["xl"].Value);
            main.Close();
        }

        [Fact]
        public void AddsEditsAndDeletesASchool()
        {
            var main = Ui.OpenMain();
            var page = Ui.SchoolPage(main);
            var grid = Ui.Grid(page);
            string name = "Test " + Guid.NewGuid();
            names.Add(name);
            bool refused = false;
            Ui.OnDialog(dialog =>
            {
                Ui.Press(dialog, "btnOK");
                // OK with empty fields must be refused: the dialog stays open with the warning
                // that names the school name field.
                refused = dialog.Visible && Ui.TipShown(CostumLocalize.xxmc);
                Ui.Find<TextBox>(dialog, "Name").Text = name;
                Ui.Find<TextBox>(dialog, "ENName").Text = "A school";
                Ui.Press(dialog, "btnOK");
            });
            // The page's only UIButton adds a school.
            page.Controls.OfType<Sunny.UI.UIButton>().Single().PerformClick();
            Assert.True(refused);
            Ui.PumpUntil(() => Ui.Row(page, name) != null);
            var added = School.GetAllSchool().Single(s => s.F_FullName == name);
            // The English name is kept in F_ManagerId.
            Assert.Equal("A school", added.F_ManagerId);

            string edited = "Test edited " + Guid.NewGuid();
            Ui.OnDialog(dialog =>
            {
                Ui.Find<TextBox>(dialog, "Name").Text = edited;
                Ui.Press(dialog, "btnOK");
            });
            Ui.ClickCell(grid, Ui.Row(page, name), CostumLocalize.xg);
            Ui.PumpUntil(() => Ui.Row(page, edited) != null);
            var school = School.GetAllSchool().Single(s => s.F_Id == added.F_Id);
            Assert.Equal(edited, school.F_FullName);
            // Editing the name must leave SEMId and F_CreatorTime as they were.
            Assert.Equal("{}", school.SEMId);
            Assert.Equal(added.F_CreatorTime, school.F_CreatorTime);

            // Answering No keeps the school. The Yes below deletes it.
            Ui.OnDialog(dialog => dialog.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.No).PerformClick());
            Ui.ClickCell(grid, Ui.Row(page, edited), CostumLocalize.sc);
            Assert.Contains(School.GetAllSchool(), s => s.F_Id == added.F_Id);
            Ui.OnDialog(dialog => dialog.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.Yes).PerformClick());
            Ui.ClickCell(grid, Ui.Row(page, edited), CostumLocalize.sc);
            Ui.PumpUntil(() => Ui.Row(page, edited) == null);
            Assert.DoesNotContain(School.GetAllSchool(), s => s.F_Id == added.F_Id);
            // A second delete finds no row and gives false.
            Assert.False(Ui.Run(() => School.Delete(added.F_Id)));
            main.Close();
        }

        [Fact]
        public void EditsASchoolWithoutAnEnglishName()
        {
            // There is no English name, so the edit below fills a null F_ManagerId.
            string id = AddSchool("{}", false);
            var main = Ui.OpenMain();
            var page = Ui.SchoolPage(main);
            Ui.PumpUntil(() => Ui.Row(page, names[0]) != null);
            Ui.OnDialog(dialog =>
            {
                Ui.Find<TextBox>(dialog, "ENName").Text = "A school";
                Ui.Press(dialog, "btnOK");
            });
            Ui.ClickCell(Ui.Grid(page), Ui.Row(page, names[0]), CostumLocalize.xg);
            Ui.PumpUntil(() => (string)Ui.Row(page, names[0])?.Cells["ENName"].Value == "A school");
            Assert.Equal("A school", School.GetAllSchool().Single(s => s.F_Id == id).F_ManagerId);
            main.Close();
        }

        [Fact]
        public void ChoosesAnotherExperimentForASchool()
        {
            string id = AddSchool("{\"E01\":true}");
            var main = Ui.OpenMain();
            var page = Ui.SchoolPage(main);
            Ui.PumpUntil(() => Ui.Row(page, names[0]) != null);
            Ui.OnDialog(dialog =>
            {
                var list = Ui.Find<CheckedListBox>(dialog, "experiments");
                // The dialog checks E01 from the names shown in the grid.
                Assert.Equal(new[] { "E01" }, list.CheckedItems.Cast<Experiment>().Select(x => x.F_Id));
                // FindIndex gives −1 if E02 is missing, and SetItemChecked then throws.
                list.SetItemChecked(list.Items.Cast<Experiment>().ToList().FindIndex(x => x.F_Id == "E02"), true);
                Ui.Press(dialog, "btnOK");
            });
            Ui.ClickCell(Ui.Grid(page), Ui.Row(page, names[0]), CostumLocalize.xzsy);
            // The Chinese names of E01 and E02, in F_Id order, as the dialog lists and saves them.
            // The grid check below needs Language to be "zh".
            string both = "测量物体的密度, 探究凸透镜成像规律";
            Ui.PumpUntil(() => (string)Ui.Row(page, names[0])?.Cells["Experiment"].Value == both);
            Assert.Equal(both, Ui.Run(() => School.GetAllSchoolAndExp(false)).Single(s => s.Id == id).Experiment);
            // The page must stay shown after the dialog saves and reloads it.
            Assert.True(page.Visible);
            main.Close();
        }
    }
}
