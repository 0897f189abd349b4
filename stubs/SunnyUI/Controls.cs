// Stand-in for the SunnyUI library: its button, text box, combo box and label on the plain WinForms controls.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Gray }

    public enum UIDropDownStyle { DropDown, DropDownList }

    public class UIButton : Button
    {
        public UIButton()
        {
            FlatStyle = FlatStyle.Flat;
            ForeColor = Color.White;
        }

        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillHoverColor { get => FlatAppearance.MouseOverBackColor; set => FlatAppearance.MouseOverBackColor = value; }
        public Color FillPressColor { get => FlatAppearance.MouseDownBackColor; set => FlatAppearance.MouseDownBackColor = value; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get => FlatAppearance.BorderColor; set => FlatAppearance.BorderColor = value; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public bool ShowFocusLine { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override bool ShowFocusCues => ShowFocusLine;
    }

    public class UITextBox : TextBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public bool EnterAsTab { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterAsTab && e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }
    }

    public class UIComboBox : ComboBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public ContentAlignment TextAlignment { get; set; }

        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
    }

    public class UILabel : Label
    {
    }
}
