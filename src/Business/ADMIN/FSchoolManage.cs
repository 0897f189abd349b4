/*
 * Shows a paged grid of schools with their experiments and lets the user create, edit or delete a
 * school, or open experiment selection for one. LoadSchoolData rebuilds the columns, fetches the
 * list through School.GetAllSchoolAndExp and hands it to uiPagination1, whose PageChanged event
 * puts the active page's rows into the grid. Grid button clicks are dispatched by column name to
 * an edit dialog, a confirmed delete or FSelectExperiment. Each successful School.SubmitForm or
 * School.Delete call is followed by a reload.
 */
using ExperimentAssist.Localize;
using ExperimentAssist.UI.common;
using SunnyBusinessLib.Business;
using Sunny.UI.Demo.UIPage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sunny.UI.Demo.Business.ADMIN
{
    public class FSchoolManage : UITitlePage
    {
        /// <summary>
        /// Its column order (Id, xl, Name, ENName, Experiment, then three button columns) is what
        /// the click handler's Cells[0], [2], [3] and [4] lookups rely on.
        /// </summary>
        private CustomUIDataGridView uiDataGridView1;
        /// <summary>
        /// Holds the whole list as DataSource and hands out one page at a time; the designer sets
        /// 50 rows per page.
        /// </summary>
        private UIPagination uiPagination1;
        private UIButton uiButton6;
        private IContainer components = null;

        public FSchoolManage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because LoadSchoolData uses uiDataGridView1 and
            // uiPagination1, which that method creates.
            LoadSchoolData();
        }
        public override void Init()
        {
            base.Init();
            // base.Init runs first, then the data is fetched again so the page shows current rows.
            LoadSchoolData();
        }
        public async void LoadSchoolData()
        {
            // Every call adds the full column set again below, so the grid is cleared first.
            uiDataGridView1.ClearAll();
            // Only the columns added below appear; SchoolData properties are not turned into
            // columns on their own.
            uiDataGridView1.AutoGenerateColumns = false;
            var columnId = UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddColumn("ID", "Id", 100, DataGridViewContentAlignment.MiddleCenter, true), 80);
            // Hidden, but it still carries the record key read as Cells[0] for edit, delete and
            // experiment selection.
            columnId.Visible = false;
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddColumn(CostumLocalize.xh, "xl", 100, DataGridViewContentAlignment.MiddleCenter, true), 60);
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddColumn(CostumLocalize.xxmc, "Name", 100, DataGridViewContentAlignment.MiddleCenter, true), 150);
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddColumn(CostumLocalize.ywxxmc, "ENName", 100, DataGridViewContentAlignment.MiddleCenter, true), 200);
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddColumn(CostumLocalize.xxsy, "Experiment", 100, DataGridViewContentAlignment.MiddleCenter, true), 440);
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddColumn(CostumLocalize.cjsj, "Time", 100, DataGridViewContentAlignment.MiddleCenter, true), 220);
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddButtonColumn(CostumLocalize.xg, CostumLocalize.xg, 100, true), 60);
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddButtonColumn(CostumLocalize.sc, CostumLocalize.sc, 100, true), 60);
            UIDataGridViewHelper.SetFixedMode(uiDataGridView1.AddButtonColumn(CostumLocalize.xzsy, CostumLocalize.xzsy, 100, true), 120);
            // 获取数据
            List<SchoolData> data;
            // "zh" passes false and any other language passes true to GetAllSchoolAndExp.
            if (CostumLocalize.Language == "zh")
            {
                data = await School.GetAllSchoolAndExp(false);
            }
            else
            {
                data = await School.GetAllSchoolAndExp(true);
            }
            uiDataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // 让数据内容水平和垂直均居中
            uiPagination1.DataSource = data;
            uiDataGridView1.ReadOnly = true;
            //传入参数
            uiPagination1.ActivePage = 1;
            // Fills the xl serial column in list order from 1, so three schools get 1, 2 and 3.
            for (int i = 0; i < data.Count; i++)
            {
                data[i].xl = i + 1;
            }
            // Replaces the designer's placeholder of 40000 with the real row count, e.g. 120 rows
            // at 50 per page span three pages.
            uiPagination1.TotalCount = data.Count;
        }

        private void uiPagination1_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            // pagingSource holds only the active page's rows.
            uiDataGridView1.DataSource = pagingSource;
        }

        private async void uiDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Button columns are matched by comparing the column Name with the same localized
            // string they were added with; RowIndex >= 0 ignores header clicks.
            if (uiDataGridView1.Columns[e.ColumnIndex].Name == CostumLocalize.xg && e.RowIndex >= 0)
            {

                UIEditOption option = new UIEditOption();
                option.AutoLabelWidth = true;
                option.Text = CostumLocalize.bjxx;
                // The dialog starts from the current row's Name (Cells[2]) and ENName (Cells[3]).
                option.AddText("Name", CostumLocalize.xxmc, uiDataGridView1.CurrentRow.Cells[2]?.Value?.ToString(), true, true);
                option.AddText("ENName", CostumLocalize.ywxxmc, uiDataGridView1.CurrentRow.Cells[3]?.Value?.ToString(), true, true);

                UIEditForm frm = new UIEditForm(option);
                frm.ShowDialog();

                // The row's Id is used both as F_Id and as SubmitForm's key; creation passes an
                // empty key instead.
                string keyValue = uiDataGridView1.CurrentRow.Cells[0]?.Value.ToString();
                if (frm.IsOK)
                {
                    School org = new School();
                    org.F_Id = keyValue;
                    // The English name from the dialog goes into F_ManagerId, the same field
                    // creation fills.
                    org.F_ManagerId = frm["ENName"].ToString();
                    org.F_ParentId = "0";
                    org.F_FullName = frm["Name"].ToString();
                    org.F_CategoryId = "Group";
                    org.F_EnabledMark = true;
                    org.F_LastModifyTime = DateTime.Now;
                    bool res = await School.SubmitForm(org, keyValue);

                    // 调用接口并处理返回值
                    if (res)
                    {
                        // 提示编辑成功
                        UIMessageTip.ShowOk(CostumLocalize.bccg);
                        // 刷新数据（编辑后必须刷新，否则表格显示旧数据）
                        LoadSchoolData();
                    }
                    else
                    {
                        // 编辑失败
                        UIMessageTip.ShowError(CostumLocalize.bcsb, 1000, false);
                    }
                }
                else
                {
                    // 取消编辑
                    UIMessageTip.ShowWarning(CostumLocalize.qx, 1000, false);
                }
                // Disposed only after the entered values have been read.
                frm.Dispose();
                LoadSchoolData();
            }
            if (uiDataGridView1.Columns[e.ColumnIndex].Name == CostumLocalize.sc && e.RowIndex >= 0)
            {
                // 还是获取第一列的ID来判断选中哪一行
                string orgId = Convert.ToString(uiDataGridView1.CurrentRow.Cells[0]?.Value);
                // Delete runs only after the user confirms; declining shows no tip.
                if (ShowAskDialog(CostumLocalize.qrsc, true))
                {
                    if (await School.Delete(orgId))
                    {
                        UIMessageTip.ShowOk(CostumLocalize.sccg);
                        LoadSchoolData();
                    }
                    else
                    {
                        UIMessageTip.ShowError(CostumLocalize.scsb, 1000, false);
                    }
                }
            }
            if (uiDataGridView1.Columns[e.ColumnIndex].Name ==  CostumLocalize.xzsy && e.RowIndex >= 0)
            {//进入下一个页面
                //界面模态
                this.TopLevel = false;//this(fschoolmanage).TopLevel 为 false 且没有设置 Parent
                string orgId = Convert.ToString(uiDataGridView1.CurrentRow.Cells[0]?.Value);//获取id

                // The window receives this page and the row's Experiment text (Cells[4]); _orgId
                // is set before ShowDialog so it is present while the modal window is open.
                FSelectExperiment selectExperiment = new FSelectExperiment(this, uiDataGridView1.CurrentRow.Cells[4]?.Value.ToString());
                selectExperiment.Location = this.Location;
                selectExperiment._orgId = orgId;
                selectExperiment.ShowDialog();
                // Disposed once the modal window closes; the grid is not reloaded on this path.
                selectExperiment.Dispose();
            }
        }

        private async void uiButton6_Click(object sender, EventArgs e)
        {
            UIEditOption option = new UIEditOption();
            option.AutoLabelWidth = true;
            option.Text = CostumLocalize.xjxx;
            option.AddText("Name", CostumLocalize.xxmc, "", true, true);
            option.AddText("ENName", CostumLocalize.ywxxmc, "", true, true);
            UIEditForm frm = new UIEditForm(option);
            frm.ShowDialog();
            if (frm.IsOK)
            {
                School org = new School();
                org.F_ParentId = "0";
                org.F_FullName = frm["Name"].ToString();
                org.F_ManagerId=  frm["ENName"].ToString();
                // A new record starts with SEMId set to "{}", an empty JSON object.
                org.SEMId = "{}";//创建json字符串
                org.F_CategoryId = "Group";
                org.F_EnabledMark = true;
                org.F_CreatorTime = DateTime.Now;
                org.F_LastModifyTime = DateTime.Now;
                // The empty key marks a new record; editing passes the row's Id here.
                bool res = await School.SubmitForm(org, "");


                // 调用接口并处理返回值
                if (res)
                {
                    // 提示新建成功
                    UIMessageTip.ShowOk(CostumLocalize.xjcg);
                    // 刷新数据（新建后必须刷新，否则看不到新数据）
                    LoadSchoolData();
                }
                else
                {
                    // 新建失败
                    UIMessageTip.ShowError(CostumLocalize.xjsb, 1000, false);
                }
            }
            else
            {
                // 取消新建
                UIMessageTip.ShowWarning(CostumLocalize.qx, 1000, false);
            }

            // Reached on both the OK and cancel paths.
            frm.Dispose();

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout: the grid fills PagePanel, the pagination bar docks at its bottom,
        /// and the create button is added to the page itself at the top right; layout stays
        /// suspended until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.uiDataGridView1 = new CustomUIDataGridView();
            this.uiPagination1 = new UIPagination();
            this.uiButton6 = new UIButton();
            this.PagePanel.SuspendLayout();
            ((ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // PagePanel
            // 
            this.PagePanel.Controls.Add(this.uiDataGridView1);
            this.PagePanel.Controls.Add(this.uiPagination1);
            this.PagePanel.Size = new Size(1317, 777);
            // 
            // uiDataGridView1
            // 
            this.uiDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 243, 255);
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.uiDataGridView1.BackgroundColor = Color.White;
            this.uiDataGridView1.BorderStyle = BorderStyle.None;
            this.uiDataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView1.ColumnHeadersHeight = 32;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(155, 200, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView1.Dock = DockStyle.Fill;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new Font("微软雅黑", 12F);
            this.uiDataGridView1.GridColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView1.Location = new Point(0, 0);
            this.uiDataGridView1.MultiSelect = false;
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(235, 243, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = Color.White;
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 29;
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.uiDataGridView1.ShowRect = false;
            this.uiDataGridView1.Size = new Size(1317, 742);
            this.uiDataGridView1.TabIndex = 0;
            this.uiDataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.uiDataGridView1_CellContentClick);
            // 
            // uiPagination1
            // 
            this.uiPagination1.ActivePage = 20;
            this.uiPagination1.CausesValidation = false;
            this.uiPagination1.Dock = DockStyle.Bottom;
            this.uiPagination1.Font = new Font("微软雅黑", 12F);
            this.uiPagination1.Location = new Point(0, 742);
            this.uiPagination1.Margin = new Padding(4, 5, 4, 5);
            this.uiPagination1.MinimumSize = new Size(1, 1);
            this.uiPagination1.Name = "uiPagination1";
            this.uiPagination1.PageSize = 50;
            this.uiPagination1.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPagination1.Size = new Size(1317, 35);
            this.uiPagination1.TabIndex = 1;
            this.uiPagination1.Text = "uiDataGridPage1";
            this.uiPagination1.TotalCount = 40000;
            this.uiPagination1.PageChanged += new UIPagination.OnPageChangeEventHandler(this.uiPagination1_PageChanged);
            // 
            // uiButton6
            // 
            this.uiButton6.Cursor = Cursors.Hand;
            this.uiButton6.FillColor = Color.FromArgb(140, 140, 140);
            this.uiButton6.FillHoverColor = Color.FromArgb(158, 160, 165);
            this.uiButton6.FillPressColor = Color.FromArgb(121, 123, 129);
            this.uiButton6.FillSelectedColor = Color.FromArgb(121, 123, 129);
            this.uiButton6.Font = new Font("微软雅黑", 12F);
            this.uiButton6.Location = new Point(1214, 0);
            this.uiButton6.MinimumSize = new Size(1, 1);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.RectColor = Color.FromArgb(140, 140, 140);
            this.uiButton6.RectHoverColor = Color.FromArgb(158, 160, 165);
            this.uiButton6.RectPressColor = Color.FromArgb(121, 123, 129);
            this.uiButton6.RectSelectedColor = Color.FromArgb(121, 123, 129);
            this.uiButton6.ShowFocusLine = true;
            this.uiButton6.Size = new Size(100, 35);
            this.uiButton6.Style = UIStyle.Gray;
            this.uiButton6.StyleCustomMode = true;
            this.uiButton6.TabIndex = 4;
            this.uiButton6.Text = CostumLocalize.xjxx;
            this.uiButton6.Click += new EventHandler(this.uiButton6_Click);
            // 
            // FSchoolManage
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1317, 812);
            this.Controls.Add(this.uiButton6);
            this.Name = "FSchoolManage";
            this.Symbol = 61646;
            this.Text = CostumLocalize.management;
            this.Controls.SetChildIndex(this.PagePanel, 0);
            this.Controls.SetChildIndex(this.uiButton6, 0);
            this.PagePanel.ResumeLayout(false);
            ((ISupportInitialize)(this.uiDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
