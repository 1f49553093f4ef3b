/*
 * Tests the settings dialog, its system-options panel, the colour dialog, the image picker and the
 * XML round trip of Settings. Private controls are found with Reflect.Get, and the designer's
 * handlers are run with Reflect.Call, which passes a null sender and either the given event args
 * or EventArgs.Empty. Each form test builds a Settings, opens a form on it, edits controls, then
 * fires the OK or Cancel handler. The asserts come after the form is disposed, which shows that
 * the form writes into the very instance passed to its constructor. Tests that need files make
 * their own temporary folder and delete it at the end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskFacade.Dialogs.Settings;
using Xunit;
using static TaskFacade.Tests.Reflect;

namespace TaskFacade.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OkWritesTheChangedControlsIntoTheSettings()
        {
            Settings settings = new Settings();
            using (SettingsForm form = new SettingsForm(settings))
            {
                // 777 and 9 lie within LongTapDelayMin..Max (100..5000) and SlotsGapMin..Max
                // (0..50); a NumericUpDown throws if Value leaves its own Minimum and Maximum.
                Get<NumericUpDown>(form, "numericLongTapDelay").Value = 777;
                Get<NumericUpDown>(form, "numericUpDownGap").Value = 9;
                Get<ComboBox>(form, "comboBoxSlotsAlignment").SelectedItem = SlotsAlignmentType.Vertical;
                Get<TextBox>(form, "textBoxFillColor").Text = "1,2,3";
                Get<CheckBox>(form, "checkBoxHideWrongSizedWindows").Checked = true;

                // Only this handler copies the controls into settings. Editing the controls alone
                // changes nothing.
                Call(form, "MenuItemOK_Click");

                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(777, settings.LongTapDelay);
            Assert.Equal(9, settings.SlotsGap);
            Assert.Equal(SlotsAlignmentType.Vertical, settings.SlotsAlignment);
            Assert.Equal("1,2,3", settings.BackgroundColorAsString);
            Assert.True(settings.HideWrongSizedWindows);
        }

        [Fact]
        public void CancelLeavesTheSettingsAsTheyWere()
        {
            Settings settings = new Settings();
            using (SettingsForm form = new SettingsForm(settings))
            {
                // 4321 is inside SnapshotUpdateRateMin..Max (100..60000), so the edit itself is
                // accepted and only Cancel keeps it out.
                Get<NumericUpDown>(form, "numericUpdateRate").Value = 4321;
                Get<CheckBox>(form, "checkBoxShowOnWakeup").Checked = true;

                Call(form, "MenuItemCancel_Click");

                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
            // Comparing against a fresh Settings ties the check to the default (1000) rather than
            // to a literal.
            Assert.Equal(new Settings().SnapshotUpdateRate, settings.SnapshotUpdateRate);
            Assert.False(settings.ShowOnWakeUp);
        }

        [Fact]
        public void HiddenProcessIsAddedOnceAndRemoved()
        {
            Settings settings = new Settings();
            using (SettingsForm form = new SettingsForm(settings))
            {
                TextBox newProcess = Get<TextBox>(form, "textBoxNewHiddenProcess");
                ListBox list = Get<ListBox>(form, "listBoxHiddenProcesses");

                // calc.exe is added twice and tmail.exe once, yet the list holds 2 items, so a
                // name already listed is not added again. The text box is emptied after each add.
                newProcess.Text = "calc.exe";
                Call(form, "buttonAddProcess_Click");
                newProcess.Text = "calc.exe";
                Call(form, "buttonAddProcess_Click");
                newProcess.Text = "tmail.exe";
                Call(form, "buttonAddProcess_Click");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(string.Empty, newProcess.Text);

                // Removal acts on the selected item. OK is still needed afterwards to copy the
                // list into settings.HiddenProcesses.
                list.SelectedItem = "calc.exe";
                Call(form, "buttonRemoveProcess_Click");
                Call(form, "MenuItemOK_Click");
            }
            Assert.Equal(new[] { "tmail.exe" }, settings.HiddenProcesses);
        }

        [Fact]
        public void PanelOptionsSystemCarriesTheSettingsThereAndBack()
        {
            Settings settings = new Settings();
            settings.LongTapDelay = 650;
            settings.EnableDoubleClick = false;
            using (PanelOptionsSystem panel = new PanelOptionsSystem())
            {
                // The panel shows numbers as text, so 650 appears as "650".
                panel.SettingsToControls(settings);
                Assert.Equal("650", panel.textBoxLongTapDelay.Text);

                panel.textBoxLongTapDelay.Text = "900";
                panel.textBoxUpdateRate.Text = "1500";
                panel.checkBoxMinimizeOnLaunch.Checked = true;
                Settings result = new Settings();
                // result still has the default EnableDoubleClick of true, yet it comes out false.
                // ControlsToSettings writes every control, including the check box that
                // SettingsToControls filled from the first settings.
                panel.ControlsToSettings(result);

                Assert.Equal(900, result.LongTapDelay);
                Assert.Equal(1500, result.SnapshotUpdateRate);
                Assert.True(result.MinimizeOnLaunch);
                Assert.False(result.EnableDoubleClick);
                // The validators reject a negative number and a non-integer. They accept "0" even
                // though DoubleClickDelayMin is 100.
                Assert.False(panel.textBoxLongTapDelay.ValidationMethod("-1"));
                Assert.False(panel.textBoxAnimationFramesNr.ValidationMethod("2.5"));
                Assert.True(panel.textBoxDoubleClickDelay.ValidationMethod("0"));
            }
        }

        [Fact]
        public void SettingsAreSavedAndLoadedBack()
        {
            string folder = NewFolder();
            string fileName = Path.Combine(folder, "Settings.xml");
            // The folder is new and the file does not exist yet, so Load gives the defaults.
            Assert.Equal(new Settings().LongTapDelay, Settings.Load(fileName).LongTapDelay);

            Settings settings = new Settings();
            settings.BackgroundType = BackgroundType.Wallpaper;
            // The colour is set through the string property, because only that form reaches the
            // XML.
            settings.TitleTextColorAsString = "10,20,30";
            settings.WallpaperLandscapeFileName = "land.png";
            settings.HiddenProcesses.Add("calc.exe");
            settings.DoubleClickDelay = 444;
            settings.Save(fileName);

            Settings loaded = Settings.Load(fileName);
            Assert.Equal(BackgroundType.Wallpaper, loaded.BackgroundType);
            Assert.Equal("10,20,30", loaded.TitleTextColorAsString);
            Assert.Equal("land.png", loaded.WallpaperLandscapeFileName);
            Assert.Equal(new[] { "calc.exe" }, loaded.HiddenProcesses);
            Assert.Equal(444, loaded.DoubleClickDelay);
            // Cleanup runs only if every assert above passes.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ColourBoxesRefuseWhatIsNoColour()
        {
            // A colour is exactly three comma-separated components, each from 0 to 255. Names, two
            // or four parts, and 256 all throw.
            Assert.Equal(Color.FromArgb(0, 128, 255), Helpers.StringToColor("0,128,255"));
            Assert.ThrowsAny<Exception>(() => Helpers.StringToColor("red"));
            Assert.ThrowsAny<Exception>(() => Helpers.StringToColor("1,2"));
            Assert.ThrowsAny<Exception>(() => Helpers.StringToColor("1,2,3,4"));
            Assert.ThrowsAny<Exception>(() => Helpers.StringToColor("256,0,0"));

            using (SettingsForm form = new SettingsForm(new Settings()))
            {
                TextBox fillColor = Get<TextBox>(form, "textBoxFillColor");
                CancelEventArgs e = new CancelEventArgs();
                fillColor.Text = "red";
                // The Validating handler sets Cancel for text that is not a colour, which keeps
                // focus on the box.
                Call(form, "textBoxFillColor_Validating", e);
                Assert.True(e.Cancel);

                // No handler is called here, so changing the text is enough to recolour the
                // button.
                fillColor.Text = "4,5,6";
                Assert.Equal(Color.FromArgb(4, 5, 6), Get<Button>(form, "buttonSolidFillColor").BackColor);
            }
        }

        [Fact]
        public void ColorDialogGivesTheChosenColourOnlyForBytes()
        {
            // The dialog is built with 10,20,30 as its starting colour.
            using (ColorDialog dialog = new ColorDialog(Color.FromArgb(10, 20, 30)))
            {
                Get<TextBox>(dialog, "textBoxGreen").Text = "300";
                // 300 does not fit a byte, so OK leaves DialogResult at None and the dialog stays
                // open.
                Call(dialog, "MenuItemOK_Click");
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                Get<TextBox>(dialog, "textBoxGreen").Text = "200";
                Call(dialog, "MenuItemOK_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // Only green was edited, so red and blue keep the starting values.
                Assert.Equal(Color.FromArgb(10, 200, 30), dialog.GetColor());
            }
        }

        [Fact]
        public void ImagePickerListsOnlyImagesOfTheSizeAsked()
        {
            string folder = NewFolder();
            // fits.png matches 20x30. wide.png has the dimensions swapped. broken.png has an image
            // extension but cannot be decoded. notes.txt is not an image.
            SaveImage(folder, "fits.png", 20, 30);
            SaveImage(folder, "wide.png", 30, 20);
            File.WriteAllText(Path.Combine(folder, "broken.png"), "no image");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "no image");

            Assert.False(Helpers.IsCorrectBitmap(Path.Combine(folder, "wide.png"), new Size(20, 30)));
            // A file that does not decode is refused even with the -1,-1 size.
            Assert.False(Helpers.IsCorrectBitmap(Path.Combine(folder, "broken.png"), new Size(-1, -1)));
            using (ImageSelectDialog dialog = new ImageSelectDialog(folder, new Size(20, 30)))
            {
                ListBox list = Get<ListBox>(dialog, "listBoxImages");
                Assert.Equal(new[] { "fits.png" }, list.Items.Cast<string>());
                // FileName stays empty until a list entry is selected.
                Assert.Equal(string.Empty, dialog.FileName);
                list.SelectedIndex = 0;
                Assert.Equal("fits.png", dialog.FileName);
            }
            using (ImageSelectDialog dialog = new ImageSelectDialog(folder, new Size(-1, -1)))
            {
                // With -1,-1 both real images are listed whatever their size. broken.png and
                // notes.txt are still left out.
                Assert.Equal(2, Get<ListBox>(dialog, "listBoxImages").Items.Count);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WallpaperWithoutBothNamesFallsBackToSolidFill()
        {
            Settings settings = new Settings();
            settings.BackgroundType = BackgroundType.Wallpaper;
            // Only the portrait name is set, and the landscape name stays empty.
            settings.WallpaperPortraitFileName = "portrait.png";
            using (SettingsForm form = new SettingsForm(settings))
            {
                Assert.True(Get<RadioButton>(form, "radioButtonWallpaper").Checked);
                // The form still shows Wallpaper as chosen, but OK stores SolidFill because the
                // landscape image is missing.
                Call(form, "MenuItemOK_Click");
            }
            Assert.Equal(BackgroundType.SolidFill, settings.BackgroundType);
        }

        [Fact]
        public void ScreenSizesFollowTheOrientation()
        {
            Size portrait = Program.SystemInfo.PortraitScreenSize;
            Size landscape = Program.SystemInfo.LandscapeScreenSize;

            Assert.True(portrait.Width <= portrait.Height);
            // Landscape is the portrait size with width and height swapped, for example 240x320
            // becomes 320x240.
            Assert.Equal(new Size(portrait.Height, portrait.Width), landscape);
            Assert.True(Directory.Exists(Program.ThemeFolder));
        }
    }
}
