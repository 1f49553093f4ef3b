/*
 * Tests the theme dialog, its general, titles and icons pages, the two-orientation image panel,
 * and the XML round trip of Theme. The dialog switches pages through menu handlers, and each page
 * copies the theme into its controls and back. Private members are reached with Reflect.Get, and
 * handlers are run with Reflect.Call. Several tests check that text which does not parse leaves
 * the theme's existing value in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskFacade.Dialogs;
using TaskFacade.Dialogs.Theme;
using Xunit;
using static TaskFacade.Tests.Reflect;

namespace TaskFacade.Tests
{
    public class ThemeTests
    {
        [Fact]
        public void ThemeDialogWritesEveryPageBackOnClose()
        {
            // Theme.Load on a folder without Theme.xml gives the defaults with Folder set. The
            // dialog then lists the two saved PNGs from that folder.
            string folder = NewFolder();
            SaveImage(folder, "close.png", 16, 16);
            SaveImage(folder, "frame.png", 8, 8);
            TaskFacade.Theme theme = TaskFacade.Theme.Load(folder);

            using (ThemeDialog dialog = new ThemeDialog(theme))
            {
                // Show is needed so the pages' Visible reflects which page is displayed; hidden
                // forms report false.
                dialog.Show();
                Assert.True(Get<PanelThemeGeneral>(dialog, "panelGeneral").Visible);
                Get<ValidatedTextBox>(Get<PanelThemeGeneral>(dialog, "panelGeneral"), "textBoxTransparency").Text = "42";

                // Each menu handler shows its own page, hides the others and checks its own menu
                // item.
                Call(dialog, "MenuItemTitles_Click");
                Get<TextBox>(Get<PanelThemeTitles>(dialog, "panelTitles"), "textBoxTextColor").Text = "1,2,3";

                Call(dialog, "MenuItemIcons_Click");
                Assert.True(Get<PanelThemeIcons>(dialog, "panelIcons").Visible);
                Assert.False(Get<PanelThemeTitles>(dialog, "panelTitles").Visible);
                Assert.True(Get<MenuItem>(dialog, "menuItemIcons").Checked);
                PanelSingleImage image = Get<PanelSingleImage>(Get<PanelTwoImages>(Get<PanelThemeIcons>(dialog, "panelIcons"), "panelImages"), "panelImage");
                // The file order is not fixed, so the names are sorted before comparing.
                Assert.Equal(new[] { "close.png", "frame.png" }, image.comboBoxFilename.Items.Cast<string>().OrderBy(name => name));
                // Selecting a file name loads that image into the preview.
                image.comboBoxFilename.SelectedItem = "close.png";
                Assert.NotNull(image.pictureBox.Image);

                Call(dialog, "MenuItemOk_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Equal(42, theme.Transparency);
            Assert.Equal("1,2,3", theme.TitleTextColor);
            // The icon edit lands on the portrait set, the orientation the panel starts on.
            Assert.Equal("close.png", theme.PortraitTheme.CloseProcessIcon.Filename);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PanelTwoImagesKeepsEachOrientationsEdits()
        {
            string folder = NewFolder();
            SaveImage(folder, "portrait.png", 8, 8);
            SmartBitmap portrait = new SmartBitmap();
            SmartBitmap landscape = new SmartBitmap();
            portrait.Filename = "portrait.png";
            landscape.Bounds.Rectangle = Rectangle.FromLTRB(5, 6, 7, 8);
            using (PanelTwoImages panel = new PanelTwoImages())
            {
                // Calling this before any SettingsToControls must not throw.
                panel.ControlsToSettings();
                panel.SettingsToControls(portrait, landscape, folder, new List<string> { "portrait.png" });
                PanelSingleImage image = Get<PanelSingleImage>(panel, "panelImage");
                ComboBox orientation = Get<ComboBox>(panel, "comboBoxOrientation");
                TextBox bounds = Get<TextBox>(image, "textBoxBounds");
                CheckBox enabled = Get<CheckBox>(image, "checkBoxEnabled");

                bounds.Text = "1,2,3,4";
                enabled.Checked = true;
                // Switching orientation stores the portrait edits and loads the landscape values.
                // Those are 5,6,7,8, disabled, and no file selected, because its empty name is not
                // in the list.
                orientation.SelectedItem = OrientationEnum.Landscape;
                Assert.Equal("5,6,7,8", bounds.Text);
                Assert.False(enabled.Checked);
                Assert.Null(image.comboBoxFilename.SelectedItem);

                bounds.Text = "10,20,30,40";
                orientation.SelectedItem = OrientationEnum.Portrait;
                Assert.Equal("1,2,3,4", bounds.Text);
                // Portrait already held 1,2,3,4 from the earlier switch. "1,2,x" does not parse,
                // so ControlsToSettings keeps 1,2,3,4 instead of failing.
                bounds.Text = "1,2,x";
                panel.ControlsToSettings();
            }
            Assert.Equal(Rectangle.FromLTRB(1, 2, 3, 4), portrait.Bounds.Rectangle);
            Assert.Equal("portrait.png", portrait.Filename);
            Assert.Equal(string.Empty, landscape.Filename);
            Assert.True(portrait.Enabled);
            // The landscape edit survives because it was stored when the panel switched back to
            // portrait.
            Assert.Equal(Rectangle.FromLTRB(10, 20, 30, 40), landscape.Bounds.Rectangle);
            Assert.False(landscape.Enabled);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PagesKeepTheThemesValueForTextThatDoesNotParse()
        {
            TaskFacade.Theme theme = new TaskFacade.Theme();
            using (PanelThemeGeneral general = new PanelThemeGeneral())
            using (PanelThemeTitles titles = new PanelThemeTitles())
            {
                general.SettingsToControls(theme);
                titles.SettingsToControls(theme);
                // 300 does not fit Transparency's byte range, and "red" is not an R,G,B colour.
                // The theme keeps its defaults, 128 and "255,255,255".
                Get<ValidatedTextBox>(general, "textBoxTransparency").Text = "300";
                Get<TextBox>(titles, "textBoxTextColor").Text = "red";

                general.ControlsToSettings();
                titles.ControlsToSettings();
            }
            Assert.Equal(new TaskFacade.Theme().Transparency, theme.Transparency);
            Assert.Equal(new TaskFacade.Theme().TitleTextColor, theme.TitleTextColor);
        }

        [Fact]
        public void ThemeIsSavedAndLoadedBack()
        {
            string folder = NewFolder();
            // The folder has no Theme.xml, so Load gives a default theme with empty file names.
            TaskFacade.Theme theme = TaskFacade.Theme.Load(folder);
            Assert.Equal(folder, theme.Folder);
            Assert.Equal(string.Empty, theme.LandscapeTheme.Background.Filename);

            theme.Transparency = 9;
            theme.LandscapeTheme.SelectedFrame.Filename = "frame.png";
            theme.LandscapeTheme.SelectedFrame.AlphaBlending = true;
            theme.PortraitTheme.ProcessDeadIcon.Bounds.Rectangle = Rectangle.FromLTRB(1, 2, 33, 44);
            theme.Save();

            TaskFacade.Theme loaded = TaskFacade.Theme.Load(folder);
            Assert.Equal(9, loaded.Transparency);
            Assert.Equal("frame.png", loaded.LandscapeTheme.SelectedFrame.Filename);
            Assert.True(loaded.LandscapeTheme.SelectedFrame.AlphaBlending);
            Assert.Equal(Rectangle.FromLTRB(1, 2, 33, 44), loaded.PortraitTheme.ProcessDeadIcon.Bounds.Rectangle);
            // Folder is marked XmlIgnore, so the path is never written into Theme.xml.
            Assert.DoesNotContain(folder, File.ReadAllText(Path.Combine(folder, "Theme.xml")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RectangleIsWrittenLeftTopRightBottomAndReadBack()
        {
            // FromLTRB(3,4,50,60) gives a width of 47 and a height of 56. The text carries right
            // and bottom, 50 and 60, not the size.
            Rectangle rectangle = Rectangle.FromLTRB(3, 4, 50, 60);
            string text = Helpers.RectangleToString(rectangle);

            Assert.Equal("3,4,50,60", text);
            Assert.True(TextBoxValidator.ValidateRectangleLTRB(text));
            Assert.Equal(rectangle, Helpers.StringToRectangle(text));
        }
    }
}
