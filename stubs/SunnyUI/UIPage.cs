// Stand-in for the SunnyUI library's pages: a Form that a main window embeds, and one with a title bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPage : Form
    {
        public UIPage()
        {
            Font = new Font("微软雅黑", 12F);
        }

        public int Symbol { get; set; }

        /// <summary>
        /// Setting the value that it already has changes nothing, as on WinForms; Mono would hide
        /// an embedded page that sets it to false again.
        /// </summary>
        public new bool TopLevel
        {
            get => base.TopLevel;
            set
            {
                if (value != base.TopLevel)
                {
                    base.TopLevel = value;
                }
            }
        }

        public virtual void Init()
        {
        }

        public bool ShowAskDialog(string text, bool showMask)
        {
            using (var ask = new Form { Text = Text, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 130), MinimizeBox = false, MaximizeBox = false })
            {
                var yes = new Button { Text = "Yes", DialogResult = DialogResult.Yes, Location = new Point(170, 85) };
                var no = new Button { Text = "No", DialogResult = DialogResult.No, Location = new Point(260, 85) };
                ask.Controls.Add(new Label { Text = text, Location = new Point(20, 20), Size = new Size(320, 50) });
                ask.Controls.Add(yes);
                ask.Controls.Add(no);
                ask.CancelButton = no;
                return ask.ShowDialog() == DialogResult.Yes;
            }
        }
    }

    public class UITitlePage : UIPage
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 35, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.FromArgb(80, 160, 255), ForeColor = Color.White };

        public UITitlePage()
        {
            PagePanel = new Panel { Dock = DockStyle.Fill };
            Controls.Add(PagePanel);
            Controls.Add(title);
        }

        public Panel PagePanel { get; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            title.Text = Text;
        }
    }
}
