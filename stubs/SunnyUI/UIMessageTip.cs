// Stand-in for the SunnyUI library's message tip: a small window with the text that closes itself after a delay.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public static class UIMessageTip
    {
        public static void ShowOk(string text) => Show(text, 1000, Color.FromArgb(110, 190, 40));

        public static void ShowWarning(string text, int delay, bool floating) => Show(text, delay, Color.FromArgb(220, 155, 40));

        public static void ShowError(string text, int delay, bool floating) => Show(text, delay, Color.FromArgb(230, 80, 80));

        private static void Show(string text, int delay, Color color)
        {
            var tip = new Form
            {
                Text = text,
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = color,
                Size = new Size(TextRenderer.MeasureText(text, SystemFonts.MessageBoxFont).Width + 40, 40)
            };
            tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter });
            var timer = new Timer { Interval = delay };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            timer.Start();
            tip.Show();
        }
    }
}
