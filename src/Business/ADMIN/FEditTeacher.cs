/*
 * Edit dialog for a teacher record: the constructor loads every school into the drop-down, the
 * Teacher setter copies a record into the controls, CheckData requires all four inputs to be
 * filled, and the Teacher getter writes trimmed control values back onto the stored record.
 */
using ExperimentAssist.Localize;
using SunnyBusinessLib.Business;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sunny.UI.Demo.Business.ADMIN
{
    public partial class FEditTeacher : UIEditForm
    {
        public FEditTeacher()
        {
            InitializeComponent();
            // Runs here so schools is filled before any caller assigns Teacher.
            LoadSchool();
        }
        protected override bool CheckData()
        {
            // Checks run in tab order and stop at the first empty control.
            if (!CheckEmpty(edtname, CostumLocalize.qsrxm))            
                return false;
            if (!CheckEmpty(edtaccount, CostumLocalize.qsrzh))
                return false;
            if (!CheckEmpty(edtuserpassword, CostumLocalize.pwd))
                return false;
            if (!CheckEmpty(edtschool, CostumLocalize.qxzxx))
                return false;
            return true;
        }

        private Teacher teacher;

        List<School> schools;

        public Teacher Teacher
        {
            get
            {
                // Reuses the assigned record, so its fields without a control keep their values.
                if (teacher == null)
                {
                    teacher = new Teacher();
                }
                teacher.F_RealName = edtname.Text.Trim();
                teacher.F_Account = edtaccount.Text.Trim();
                teacher.F_Signature = edtuserpassword.Text.Trim();
                teacher.F_OrganizeId = (edtschool.SelectedItem as School)?.F_Id;
                return teacher;
            }
            set
            {
                teacher = value;
                edtname.Text = value.F_RealName;
                edtaccount.Text = value.F_Account;
                edtuserpassword.Text = value.F_Signature;
                if (!string.IsNullOrEmpty(value.F_OrganizeId)){
                    // Selects by F_Id through ValueMember; an id with no matching school yields
                    // null.
                    edtschool.SelectedValue = schools.FirstOrDefault(x => x.F_Id == value.F_OrganizeId)?.F_Id;
                }
            }
        }

        private void FEditTeacher_Load(object sender, EventArgs e)
        {

        }

        private void LoadSchool()
        {
            schools =  School.GetAllSchool();
            edtschool.DataSource = schools;
            edtschool.DisplayMember = "F_FullName";
            edtschool.ValueMember = "F_Id";
        }
    }
}
