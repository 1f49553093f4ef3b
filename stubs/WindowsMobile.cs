// Stand-in for the Windows Mobile device APIs (Microsoft.WindowsCE.Forms and
// Microsoft.WindowsMobile.Status), which exist only on the device. It holds just the members the
// program calls: a soft keyboard that is a strip at the bottom of the primary screen, a keyboard
// input mode that does nothing, and a platform that answers PocketPC (a device with a soft keyboard).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                    return;
                enabled = value;
                if (EnabledChanged != null)
                    EnabledChanged(this, EventArgs.Empty);
            }
        }

        public Rectangle Bounds
        {
            get
            {
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                int height = screen.Height / 4;
                return new Rectangle(screen.Left, screen.Bottom - height, screen.Width, height);
            }
        }
    }

    public enum InputMode
    {
        Numeric
    }

    public static class InputModeEditor
    {
        public static void SetInputMode(Control control, InputMode mode)
        {
        }
    }

    public enum WinCEPlatform
    {
        PocketPC,
        Smartphone
    }

    public static class SystemSettings
    {
        public static WinCEPlatform Platform
        {
            get { return WinCEPlatform.PocketPC; }
        }
    }
}

namespace Microsoft.WindowsMobile.Status
{
}
