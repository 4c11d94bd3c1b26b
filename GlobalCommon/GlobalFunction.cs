using System.Drawing;
using System.Windows.Forms;

namespace GlobalCommon.GlobalFunction
{
    /// <summary>One screen of the desktop.</summary>
    public class ScreenInfo
    {
        private ScreenInfo(Screen screen)
        {
            Bounds = screen.Bounds;
            Primary = screen.Primary;
        }

        /// <summary>The screens, in the system's order.</summary>
        public static ScreenInfo[] AllScreens
        {
            get
            {
                Screen[] screens = Screen.AllScreens;
                ScreenInfo[] infos = new ScreenInfo[screens.Length];
                for (int i = 0; i < screens.Length; i++)
                {
                    infos[i] = new ScreenInfo(screens[i]);
                }
                return infos;
            }
        }

        /// <summary>The screen's place and size on the virtual desktop.</summary>
        public Rectangle Bounds { get; private set; }
        public bool Primary { get; private set; }
    }

    /// <summary>A borderless window that shows a large number, to tell screens apart.</summary>
    public class DisplayInfoForm : Form
    {
        private readonly Label _number = new Label();

        public DisplayInfoForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.Black;
            _number.Dock = DockStyle.Fill;
            _number.ForeColor = Color.White;
            _number.TextAlign = ContentAlignment.MiddleCenter;
            _number.Font = new Font(FontFamily.GenericSansSerif, 120F, FontStyle.Bold);
            Controls.Add(_number);
        }

        /// <summary>Shows the number and paints it at once.</summary>
        public void ShowNumber(uint number)
        {
            _number.Text = number.ToString();
            Refresh();
            Application.DoEvents();
        }
    }
}
