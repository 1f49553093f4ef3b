using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using TaskFacade.Dialogs.Theme;

namespace TaskFacade
{
    /// <summary>
    /// Screen sizes for both orientations and the platform of the device the program runs on.
    /// </summary>
    public class SystemInfo
    {
        public Size PortraitScreenSize;
        public Size LandscapeScreenSize;
        public WinCEPlatform Platform;

        public SystemInfo()
        {
            Size screen = Screen.PrimaryScreen.Bounds.Size;
            int shorter = Math.Min(screen.Width, screen.Height);
            int longer = Math.Max(screen.Width, screen.Height);

            PortraitScreenSize = new Size(shorter, longer);
            LandscapeScreenSize = new Size(longer, shorter);
            Platform = SystemSettings.Platform;
        }
    }

    public static class Program
    {
        static readonly string ProgramFolder = Path.GetDirectoryName(typeof(Program).Assembly.Location);

        public static readonly string ThemeFolder = Directory.CreateDirectory(Path.Combine(ProgramFolder, "Theme")).FullName;

        public static readonly SystemInfo SystemInfo = new SystemInfo();

        /// <summary>
        /// Shows the settings, saved only on OK, then the theme editor, whose theme is saved
        /// whichever way it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string settingsFileName = Path.Combine(ProgramFolder, "Settings.xml");
            Settings settings = Settings.Load(settingsFileName);

            using (SettingsForm settingsForm = new SettingsForm(settings))
            {
                if (settingsForm.ShowDialog() == DialogResult.OK)
                    settings.Save(settingsFileName);
            }

            TaskFacade.Theme theme = TaskFacade.Theme.Load(ThemeFolder);
            using (ThemeDialog themeDialog = new ThemeDialog(theme))
            {
                themeDialog.ShowDialog();
            }
            theme.Save();
        }
    }
}
