namespace Sunny.UI.Demo.Business.ADMIN
{
    partial class FEditTeacher
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.edtaccount = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.edtschool = new Sunny.UI.UIComboBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.edtname = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.edtuserpassword = new Sunny.UI.UITextBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // pnlBtm
            // 
            this.pnlBtm.Location = new System.Drawing.Point(1, 250);
            this.pnlBtm.Size = new System.Drawing.Size(511, 55);
            this.pnlBtm.TabIndex = 7;
            // 
            // edtaccount
            // 
            this.edtaccount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtaccount.EnterAsTab = true;
            this.edtaccount.FillColor = System.Drawing.Color.White;
            this.edtaccount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.edtaccount.Location = new System.Drawing.Point(159, 91);
            this.edtaccount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edtaccount.Maximum = 2147483647D;
            this.edtaccount.Minimum = -2147483648D;
            this.edtaccount.MinimumSize = new System.Drawing.Size(1, 1);
            this.edtaccount.Name = "edtaccount";
            this.edtaccount.Padding = new System.Windows.Forms.Padding(5);
            this.edtaccount.Size = new System.Drawing.Size(340, 29);
            this.edtaccount.TabIndex = 1;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(65, 95);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(42, 21);
            this.uiLabel2.TabIndex = 4;
            this.uiLabel2.Text = ExperimentAssist.Localize.CostumLocalize.zh;
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtschool
            // 
            this.edtschool.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.edtschool.FillColor = System.Drawing.Color.White;
            this.edtschool.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.edtschool.Location = new System.Drawing.Point(159, 182);
            this.edtschool.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edtschool.MinimumSize = new System.Drawing.Size(63, 0);
            this.edtschool.Name = "edtschool";
            this.edtschool.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.edtschool.Size = new System.Drawing.Size(170, 29);
            this.edtschool.TabIndex = 3;
            this.edtschool.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(65, 186);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(42, 21);
            this.uiLabel5.TabIndex = 12;
            this.uiLabel5.Text = ExperimentAssist.Localize.CostumLocalize.xx;
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtname
            // 
            this.edtname.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtname.EnterAsTab = true;
            this.edtname.FillColor = System.Drawing.Color.White;
            this.edtname.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.edtname.Location = new System.Drawing.Point(159, 49);
            this.edtname.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edtname.Maximum = 2147483647D;
            this.edtname.Minimum = -2147483648D;
            this.edtname.MinimumSize = new System.Drawing.Size(1, 1);
            this.edtname.Name = "edtname";
            this.edtname.Padding = new System.Windows.Forms.Padding(5);
            this.edtname.Size = new System.Drawing.Size(340, 29);
            this.edtname.TabIndex = 0;
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(65, 57);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(42, 21);
            this.uiLabel7.TabIndex = 17;
            this.uiLabel7.Text = ExperimentAssist.Localize.CostumLocalize.name;
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtuserpassword
            // 
            this.edtuserpassword.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtuserpassword.EnterAsTab = true;
            this.edtuserpassword.FillColor = System.Drawing.Color.White;
            this.edtuserpassword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.edtuserpassword.Location = new System.Drawing.Point(159, 134);
            this.edtuserpassword.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edtuserpassword.Maximum = 2147483647D;
            this.edtuserpassword.Minimum = -2147483648D;
            this.edtuserpassword.MinimumSize = new System.Drawing.Size(1, 1);
            this.edtuserpassword.Name = "edtuserpassword";
            this.edtuserpassword.Padding = new System.Windows.Forms.Padding(5);
            this.edtuserpassword.PasswordChar = '*';
            this.edtuserpassword.Size = new System.Drawing.Size(340, 29);
            this.edtuserpassword.TabIndex = 2;
            // 
            // uiLabel8
            // 
            this.uiLabel8.AutoSize = true;
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel8.Location = new System.Drawing.Point(65, 134);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(42, 21);
            this.uiLabel8.TabIndex = 21;
            this.uiLabel8.Text = ExperimentAssist.Localize.CostumLocalize.pwds;
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FEditTeacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 308);
            this.Controls.Add(this.edtuserpassword);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.edtname);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.edtschool);
            this.Controls.Add(this.edtaccount);
            this.Controls.Add(this.uiLabel2);
            this.Name = "FEditTeacher";
            this.Load += new System.EventHandler(this.FEditTeacher_Load);
            this.Controls.SetChildIndex(this.pnlBtm, 0);
            this.Controls.SetChildIndex(this.uiLabel2, 0);
            this.Controls.SetChildIndex(this.edtaccount, 0);
            this.Controls.SetChildIndex(this.edtschool, 0);
            this.Controls.SetChildIndex(this.uiLabel5, 0);
            this.Controls.SetChildIndex(this.uiLabel7, 0);
            this.Controls.SetChildIndex(this.edtname, 0);
            this.Controls.SetChildIndex(this.uiLabel8, 0);
            this.Controls.SetChildIndex(this.edtuserpassword, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private UITextBox edtaccount;
        private UILabel uiLabel2;
        private UIComboBox edtschool;
        private UILabel uiLabel5;
        private UITextBox edtname;
        private UILabel uiLabel7;
        public UITextBox edtuserpassword;
        private UILabel uiLabel8;

        #endregion
    }
}
