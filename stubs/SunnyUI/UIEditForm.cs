// Stand-in for the SunnyUI library's edit dialog: fields laid out from a UIEditOption, or designed by a subclass, above OK and Cancel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditOption
    {
        internal readonly List<(string Name, string Label, object Value, bool Required, bool Enabled)> Fields = new List<(string, string, object, bool, bool)>();

        public bool AutoLabelWidth { get; set; }

        public string Text { get; set; }

        public void AddText(string dataPropertyName, string label, object value, bool required, bool enabled)
        {
            Fields.Add((dataPropertyName, label, value, required, enabled));
        }
    }

    public class UIEditForm : Form
    {
        protected Panel pnlBtm;
        private readonly Dictionary<string, Control> fields = new Dictionary<string, Control>();
        private readonly Dictionary<Control, string> required = new Dictionary<Control, string>();

        public UIEditForm()
        {
            Font = new Font("微软雅黑", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(500, 300);
            pnlBtm = new Panel { Location = new Point(0, 245), Size = new Size(500, 55) };
            var ok = new Button { Name = "btnOK", Text = "OK", Size = new Size(90, 32), Location = new Point(290, 12) };
            var cancel = new Button { Name = "btnCancel", Text = "Cancel", Size = new Size(90, 32), Location = new Point(395, 12), DialogResult = DialogResult.Cancel };
            ok.Click += Ok_Click;
            pnlBtm.Controls.Add(ok);
            pnlBtm.Controls.Add(cancel);
            Controls.Add(pnlBtm);
            CancelButton = cancel;
        }

        public UIEditForm(UIEditOption option) : this()
        {
            Text = option.Text;
            int labelWidth = option.AutoLabelWidth ? option.Fields.Select(f => TextRenderer.MeasureText(f.Label, Font).Width).DefaultIfEmpty(0).Max() + 10 : 100;
            int top = 20;
            foreach (var field in option.Fields)
            {
                var box = new UITextBox { Name = field.Name, Text = field.Value?.ToString(), Enabled = field.Enabled, Location = new Point(labelWidth + 30, top), Width = 440 - labelWidth };
                Controls.Add(new Label { Text = field.Label, Location = new Point(20, top + 3), Size = new Size(labelWidth, 23) });
                Controls.Add(box);
                fields[field.Name] = box;
                if (field.Required)
                {
                    required[box] = field.Label;
                }
                top += 40;
            }
            ClientSize = new Size(500, top + 65);
            pnlBtm.Location = new Point(0, top + 10);
        }

        public bool IsOK { get; private set; }

        public object this[string dataPropertyName] => fields[dataPropertyName].Text;

        protected virtual bool CheckData()
        {
            return true;
        }

        protected bool CheckEmpty(Control control, string text)
        {
            if (control.Text.Trim().Length > 0)
            {
                return true;
            }
            UIMessageTip.ShowWarning(text, 1000, false);
            control.Focus();
            return false;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            if (required.All(field => CheckEmpty(field.Key, field.Value)) && CheckData())
            {
                IsOK = true;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
