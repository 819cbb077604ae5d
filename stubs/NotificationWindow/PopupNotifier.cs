// Stand-in for the NotificationWindow package's PopupNotifier, which no package registry here
// serves. It has only the members that the tracker uses, and Popup() really shows the text: a
// small borderless top-most window at the bottom right of the screen that closes itself after
// Delay milliseconds; a click on it raises Click. The properties it does not draw with are kept
// so that the designer code compiles.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NotificationWindow
{
    public class PopupNotifier : Component
    {
        public event EventHandler Click;

        public int AnimationDuration { get; set; }
        public Color BorderColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Color ButtonHoverColor { get; set; }
        public Color ContentColor { get; set; }
        public Font ContentFont { get; set; }
        public Color ContentHoverColor { get; set; }
        public string ContentText { get; set; }
        public int Delay { get; set; }
        public int GradientPower { get; set; }
        public Color HeaderColor { get; set; }
        public int HeaderHeight { get; set; }
        public Image Image { get; set; }
        public ContextMenuStrip OptionsMenu { get; set; }
        public bool ShowGrip { get; set; }
        public Size Size { get; set; }
        public Color TitleColor { get; set; }
        public Font TitleFont { get; set; }
        public string TitleText { get; set; }

        private Form window;

        /// <summary>
        /// Shows the window at once and closes it after Delay with no animation, leaving Image,
        /// ShowGrip, OptionsMenu, GradientPower, AnimationDuration and the button and hover colors
        /// unused, whereas the package's notifier animates its appearance and can draw an image, a
        /// grip and its buttons.
        /// </summary>
        public void Popup()
        {
            if (window != null)
            {
                window.Close();
            }

            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            window = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = Color.White,
                Size = Size,
                Location = new Point(screen.Right - Size.Width, screen.Bottom - Size.Height)
            };
            window.Paint += Window_Paint;
            window.Click += (sender, e) => Click?.Invoke(this, e);

            Form shown = window;
            Timer timer = new Timer { Interval = Math.Max(Delay, 1) };
            timer.Tick += (sender, e) => shown.Close();
            shown.FormClosed += (sender, e) =>
            {
                timer.Dispose();
                if (window == shown)
                {
                    window = null;
                }
            };
            shown.Show();
            timer.Start();
        }

        private void Window_Paint(object sender, PaintEventArgs e)
        {
            Form form = (Form)sender;
            Font titleFont = TitleFont ?? form.Font;
            int titleHeight = titleFont.Height;

            using (Brush header = new SolidBrush(HeaderColor))
            {
                e.Graphics.FillRectangle(header, 0, 0, form.Width, HeaderHeight);
            }
            TextRenderer.DrawText(e.Graphics, TitleText, titleFont, new Point(2, HeaderHeight), TitleColor);
            TextRenderer.DrawText(e.Graphics, ContentText, ContentFont ?? form.Font,
                new Rectangle(2, HeaderHeight + titleHeight, form.Width - 4, form.Height - HeaderHeight - titleHeight),
                ContentColor, TextFormatFlags.WordBreak);
            using (Pen border = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(border, 0, 0, form.Width - 1, form.Height - 1);
            }
        }
    }
}
