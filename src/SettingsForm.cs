/*
 * A modal settings dialog that edits a shared Settings object through three tab pages: layout,
 * system and exclusions. The constructor builds the controls and then copies each setting into
 * them, with ranges set before values. While the user edits, Validating handlers cancel focus
 * changes on bad colour strings or image names, and TextChanged handlers keep the colour preview
 * buttons in step. OK writes every control back into the same Settings instance; Cancel closes
 * without writing. When the soft input panel is raised or lowered, a bottom-docked spacer panel is
 * resized so the tabs shrink above it.
 */
namespace TaskFacade
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #region Auto-generated code
    using System.ComponentModel;
    using Microsoft.WindowsMobile.Status;
    using Microsoft.WindowsCE.Forms;
    #endregion

    public class SettingsForm : Form
    {
        /// <summary>
        /// The caller's instance. ControlsToSettings overwrites its values in place, so the caller
        /// sees the changes after OK without any copy being returned.
        /// </summary>
        Settings settings;

        #region Auto-generated code
        private System.ComponentModel.IContainer components;

        TabControl tabControl1;
        TabPage tabPageLayout;
        TabPage tabPageSystem;
        TabPage tabPageExclusions;
        private Panel panel1;
        private RadioButton radioButtonSolidFill;
        private RadioButton radioButtonWallpaper;
        private TextBox textBoxFillColor;
        private CheckBox checkBoxShowTitles;
        private TextBox textBoxTitleTextColor;
        private NumericUpDown numericUpDownGap;
        private ComboBox comboBoxSlotsAlignment;
        private NumericUpDown numericUpdateRate;
        private NumericUpDown numericAnimationFramesNr;
        private CheckBox checkBoxShowOnWakeup;
        private TextBox textBoxLandscapeWallpaper;
        private TextBox textBoxPortraitWallpaper;
        private TextBox textBoxTitleBackground;
        private NumericUpDown numericDblClickDelay;
        private NumericUpDown numericLongTapDelay;
        private ListBox listBoxHiddenProcesses;
        private Button buttonAddProcess;
        private Button buttonRemoveProcess;
        private TextBox textBoxNewHiddenProcess;

        MainMenu mainMenu;
        MenuItem menuItemOK;
        MenuItem menuItemCancel;
        private Button buttonSolidFillColor;
        private Button buttonTitleTextColor;
        private Button buttonPortraitWallpaper;
        private Button buttonLandscapeWallpaper;
        private Button buttonTitleBackground;

        private Panel panelMain;
        private InputPanel inputPanel;
        /// <summary>
        /// Docked to the bottom and kept at height 0 and hidden until the input panel is enabled;
        /// it then takes the input panel's height, so the Fill-docked panelMain shrinks by that
        /// amount.
        /// </summary>
        private Panel panelSIP;
        private CheckBox checkBoxHideWrongSizedWindows;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because SettingsToControls writes straight into the
        /// controls it creates.
        /// </summary>
        public SettingsForm(Settings settings)
        {
            this.InitializeComponent();

            this.settings = settings;
            this.SettingsToControls();
        }

        /// <summary>
        /// Runs once, from the constructor. A second call would append the alignment items and the
        /// hidden process names to the lists again.
        /// </summary>
        void SettingsToControls()
        {
            #region Layout settings
            // Assigning Text raises the TextChanged handlers, so the colour preview buttons take
            // their colours from these strings here.
            this.textBoxFillColor.Text = settings.BackgroundColorAsString;
            this.textBoxPortraitWallpaper.Text = settings.WallpaperPortraitFileName;
            this.textBoxLandscapeWallpaper.Text = settings.WallpaperLandscapeFileName;
            // The stored type is applied only after both buttons have been toggled, so each
            // CheckedChanged handler runs at least once. The enabled state of the fill and
            // wallpaper controls is then set even when the stored type equals the default of
            // SolidFill.
            this.radioButtonWallpaper.Checked = true;
            this.radioButtonSolidFill.Checked = true;
            if (settings.BackgroundType == BackgroundType.SolidFill)
                this.radioButtonSolidFill.Checked = true;
            else
                this.radioButtonWallpaper.Checked = true;

            this.checkBoxShowTitles.Checked = settings.ShowTitles;
            // Called directly: CheckStateChanged does not fire when the stored value matches the
            // designer's unchecked default, nor under Mono when Checked is set.
            this.checkBoxShowTitles_CheckStateChanged(this, EventArgs.Empty);
            this.textBoxTitleTextColor.Text = settings.TitleTextColorAsString;
            this.textBoxTitleBackground.Text = settings.TitleBackgroundFileName;

            // Minimum and Maximum are set before Value because NumericUpDown rejects a Value
            // outside its range. With the default 0–100 range, a stored gap above 100 would throw
            // if it were assigned first.
            this.numericUpDownGap.Minimum = settings.SlotsGapMin;
            this.numericUpDownGap.Maximum = settings.SlotsGapMax;
            this.numericUpDownGap.Value = settings.SlotsGap;

            // The items are the enum values themselves, so SelectedItem selects by equality with
            // the stored value, and ControlsToSettings unboxes the selection straight back to
            // SlotsAlignmentType.
            this.comboBoxSlotsAlignment.Items.Add(SlotsAlignmentType.Horizontal);
            this.comboBoxSlotsAlignment.Items.Add(SlotsAlignmentType.Vertical);
            this.comboBoxSlotsAlignment.SelectedItem = settings.SlotsAlignment;
            #endregion

            #region System settings
            // The same order applies to each numeric box: set the range first, then the value.
            this.numericUpdateRate.Minimum = settings.SnapshotUpdateRateMin;
            this.numericUpdateRate.Maximum = settings.SnapshotUpdateRateMax;
            this.numericUpdateRate.Value = settings.SnapshotUpdateRate;

            this.numericAnimationFramesNr.Minimum = settings.AnimationRateMin;
            this.numericAnimationFramesNr.Maximum = settings.AnimationRateMax;
            this.numericAnimationFramesNr.Value = settings.AnimationRate;

            this.numericDblClickDelay.Minimum = settings.DoubleClickDelayMin;
            this.numericDblClickDelay.Maximum = settings.DoubleClickDelayMax;
            this.numericDblClickDelay.Value = settings.DoubleClickDelay;

            this.numericLongTapDelay.Minimum = settings.LongTapDelayMin;
            this.numericLongTapDelay.Maximum = settings.LongTapDelayMax;
            this.numericLongTapDelay.Value = settings.LongTapDelay;

            this.checkBoxShowOnWakeup.Checked = settings.ShowOnWakeUp;
            #endregion

            #region Hidden processes
            // Names are copied in stored order with no duplicate check, unlike the Add button.
            foreach (string hp in settings.HiddenProcesses)
                this.listBoxHiddenProcesses.Items.Add(hp);
            #endregion
            
            #region Exclusions settings

            this.checkBoxHideWrongSizedWindows.Checked = settings.HideWrongSizedWindows;
            #endregion
        }

        /// <summary>
        /// Called only from the OK handler, so Cancel leaves the Settings object exactly as it was
        /// passed in.
        /// </summary>
        void ControlsToSettings()
        {
            #region Layout settings
            // The radio choice is provisional. If either wallpaper name is empty, the check below
            // forces SolidFill. For example, Wallpaper with only a portrait file is saved as
            // SolidFill.
            if (this.radioButtonSolidFill.Checked)
                settings.BackgroundType = BackgroundType.SolidFill;
            else
                settings.BackgroundType = BackgroundType.Wallpaper;
            settings.BackgroundColorAsString = this.textBoxFillColor.Text;
            settings.WallpaperPortraitFileName = this.textBoxPortraitWallpaper.Text;
            settings.WallpaperLandscapeFileName = this.textBoxLandscapeWallpaper.Text;
            // Double check
            if (settings.WallpaperPortraitFileName == string.Empty ||
                settings.WallpaperLandscapeFileName == string.Empty)
                settings.BackgroundType = BackgroundType.SolidFill;

            settings.ShowTitles = this.checkBoxShowTitles.Checked;
            settings.TitleTextColorAsString = this.textBoxTitleTextColor.Text;
            settings.TitleBackgroundFileName = this.textBoxTitleBackground.Text;

            // The decimal values are cast to int. The boxes keep the default of zero decimal
            // places, so nothing is lost, and the ranges set earlier keep each value within its
            // Min..Max.
            settings.SlotsGap = (int)this.numericUpDownGap.Value;
            settings.SlotsAlignment = (SlotsAlignmentType)this.comboBoxSlotsAlignment.SelectedItem;
            #endregion

            #region System settings
            settings.SnapshotUpdateRate = (int)this.numericUpdateRate.Value;
            settings.AnimationRate = (int)this.numericAnimationFramesNr.Value;
            settings.DoubleClickDelay = (int)this.numericDblClickDelay.Value;
            settings.LongTapDelay = (int)this.numericLongTapDelay.Value;
            settings.ShowOnWakeUp = this.checkBoxShowOnWakeup.Checked;
            #endregion

            #region Hidden Processes
            // The list is cleared and then rebuilt in list box order, so names removed in the
            // dialog drop out of the settings.
            settings.HiddenProcesses.Clear();
            foreach (object hp in this.listBoxHiddenProcesses.Items)
                settings.HiddenProcesses.Add((string)hp);
            #endregion

            #region Exclusions
            settings.HideWrongSizedWindows = this.checkBoxHideWrongSizedWindows.Checked;
            #endregion
        }

        /// <summary>
        /// Depth-first search. It returns c itself if it has focus, otherwise the first focused
        /// control found in the first child subtree that contains one, and null when nothing under
        /// c is focused.
        /// </summary>
        Control FocusedControl(Control c)
        {
            if (c.Focused)
                return c;

            foreach (Control childControl in c.Controls)
            {
                Control control = this.FocusedControl(childControl);
                if (control != null)
                    return control;
            }

            return null;
        }

        /// <summary>
        /// Settings are copied before closing so that validated control values are saved. Disabling
        /// the input panel lowers the soft keyboard and, if it was up, runs
        /// InputPanel_EnabledChanged to collapse the spacer.
        /// </summary>
        private void MenuItemOK_Click(object sender, EventArgs e)
        {
            this.ControlsToSettings();

            this.DialogResult = DialogResult.OK;

            this.inputPanel.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// No call to ControlsToSettings, so every edit made in the dialog is discarded.
        /// </summary>
        private void MenuItemCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.inputPanel.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Adds the typed process name unless it is empty or an identical string is already
        /// listed. The match is exact and case-sensitive.
        /// </summary>
        private void buttonAddProcess_Click(object sender, System.EventArgs e)
        {
            if (this.textBoxNewHiddenProcess.Text != string.Empty &&
                !this.listBoxHiddenProcesses.Items.Contains(this.textBoxNewHiddenProcess.Text))
                this.listBoxHiddenProcesses.Items.Add(this.textBoxNewHiddenProcess.Text);

            // The box is cleared even when nothing was added, for example on a duplicate name.
            this.textBoxNewHiddenProcess.Text = string.Empty;
        }

        private void buttonRemoveProcess_Click(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the button does nothing then.
            // Otherwise the item is removed by value.
            if (this.listBoxHiddenProcesses.SelectedIndex != -1)
                this.listBoxHiddenProcesses.Items.Remove(this.listBoxHiddenProcesses.SelectedItem);
        }

        /// <summary>
        /// An empty name is accepted. Any other name is joined to Program.ThemeFolder and passed
        /// with the landscape screen size to Helpers.IsCorrectBitmap; a false result shows the
        /// requirements.
        /// </summary>
        private void textBoxLandscapeWallpaper_Validating(object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            if ((this.textBoxLandscapeWallpaper.Text == string.Empty) ||
                Helpers.IsCorrectBitmap(
                System.IO.Path.Combine(Program.ThemeFolder, this.textBoxLandscapeWallpaper.Text),
                Program.SystemInfo.LandscapeScreenSize))
                return;

            MessageBox.Show("The value must be either an empty string" +
                " or a file with the following requirements:\n" +
                "- must be an image;\n" +
                "- location: '" + Program.ThemeFolder + "';\n" +
                "- resolution: " +
                Program.SystemInfo.LandscapeScreenSize.Width + "x" +
                Program.SystemInfo.LandscapeScreenSize.Height + "." ,
                "Wrong file");

            // Cancelling Validating keeps focus in the text box until the value passes.
            e.Cancel = true;
        }

        /// <summary>
        /// The file is accepted if it loads as a Bitmap; the object is disposed at once because
        /// only the load is being tested. An empty name is not accepted here: it combines to the
        /// folder path itself, which does not load as an image.
        /// </summary>
        private void textBoxTitleBackground_Validating(object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            Bitmap bmp;
            try
            {
                bmp = new Bitmap(
                    System.IO.Path.Combine(Program.ThemeFolder, this.textBoxTitleBackground.Text)
                    );
                bmp.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("The value must be a file with the following requirements:\n" +
                    "- must be an image;\n" +
                    "- location: '" + Program.ThemeFolder + "'.",
                    "Wrong file");

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only whether parsing throws matters; the parsed colour is discarded. Failure cancels
        /// silently, with no message.
        /// </summary>
        private void textBoxFillColor_Validating(object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Helpers.StringToColor(this.textBoxFillColor.Text);
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same check as the fill colour: a parse exception cancels the focus change.
        /// </summary>
        private void textBoxTitleTextColor_Validating(object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Helpers.StringToColor(this.textBoxTitleTextColor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on every edit, including the Text assignment in SettingsToControls. Partial or
        /// invalid text shows SystemColors.Window until it parses.
        /// </summary>
        private void textBoxFillColor_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.buttonSolidFillColor.BackColor = Helpers.StringToColor(this.textBoxFillColor.Text);
            }
            catch
            {
                this.buttonSolidFillColor.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Here the preview is the button's ForeColor. Because the button's BackColor is also
        /// SystemColors.Window, an unparsable colour makes its "Text" caption blend into the
        /// background.
        /// </summary>
        private void textBoxTitleTextColor_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.buttonTitleTextColor.ForeColor = Helpers.StringToColor(this.textBoxTitleTextColor.Text);
            }
            catch
            {
                this.buttonTitleTextColor.ForeColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Only the fill colour text box follows this radio button.
        /// </summary>
        private void radioButtonSolidFill_CheckedChanged(object sender, System.EventArgs e)
        {
            this.textBoxFillColor.Enabled = this.radioButtonSolidFill.Checked;
        }

        /// <summary>
        /// The wallpaper text boxes are ReadOnly, so these browse buttons are the only way to
        /// change the names, and disabling them locks the fields.
        /// </summary>
        private void radioButtonWallpaper_CheckedChanged(object sender, System.EventArgs e)
        {
            this.buttonLandscapeWallpaper.Enabled = this.radioButtonWallpaper.Checked;
            this.buttonPortraitWallpaper.Enabled = this.radioButtonWallpaper.Checked;
        }

        /// <summary>
        /// Also called directly from SettingsToControls. The title background text box is ReadOnly,
        /// so disabling its browse button locks it as well.
        /// </summary>
        private void checkBoxShowTitles_CheckStateChanged(object sender, System.EventArgs e)
        {
            this.textBoxTitleTextColor.Enabled = this.checkBoxShowTitles.Checked;
            this.buttonTitleBackground.Enabled = this.checkBoxShowTitles.Checked;
        }

        /// <summary>
        /// The dialog opens on the current preview colour. Setting Text afterwards raises
        /// TextChanged, which parses the formatted string back onto the button.
        /// </summary>
        private void buttonSolidFillColor_Click(object sender, System.EventArgs e)
        {
            using (ColorDialog colorDialog =
                       new ColorDialog(this.buttonSolidFillColor.BackColor))
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    this.buttonSolidFillColor.BackColor = colorDialog.GetColor();
                    this.textBoxFillColor.Text =
                        Helpers.ColorToString(this.buttonSolidFillColor.BackColor);
                }
            }
        }

        /// <summary>
        /// Same flow as the fill colour, but using the button's ForeColor.
        /// </summary>
        private void buttonTitleTextColor_Click(object sender, System.EventArgs e)
        {
            using (ColorDialog colorDialog =
                       new ColorDialog(this.buttonTitleTextColor.ForeColor))
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    this.buttonTitleTextColor.ForeColor = colorDialog.GetColor();
                    this.textBoxTitleTextColor.Text =
                        Helpers.ColorToString(this.buttonTitleTextColor.ForeColor);
                }
            }
        }

        /// <summary>
        /// An empty FileName is ignored here, whereas the landscape and title handlers copy
        /// FileName even when it is empty.
        /// </summary>
        private void buttonPortraitWallpaper_Click(object sender, System.EventArgs e)
        {
            using (ImageSelectDialog imageSelectDialog =
                       new ImageSelectDialog(Program.ThemeFolder,
                                             Program.SystemInfo.PortraitScreenSize))
            {
                if (imageSelectDialog.ShowDialog() == DialogResult.OK &&
                    imageSelectDialog.FileName != string.Empty)
                    this.textBoxPortraitWallpaper.Text = imageSelectDialog.FileName;
            }
        }

        /// <summary>
        /// An empty FileName clears the field, which textBoxLandscapeWallpaper_Validating accepts.
        /// </summary>
        private void buttonLandscapeWallpaper_Click(object sender, System.EventArgs e)
        {
            using (ImageSelectDialog imageSelectDialog =
                       new ImageSelectDialog(Program.ThemeFolder,
                                             Program.SystemInfo.LandscapeScreenSize))
            {
                if (imageSelectDialog.ShowDialog() == DialogResult.OK)
                    this.textBoxLandscapeWallpaper.Text = imageSelectDialog.FileName;
            }
        }

        /// <summary>
        /// The chosen name is checked by textBoxTitleBackground_Validating when focus leaves the
        /// box.
        /// </summary>
        private void buttonTitleBackground_Click(object sender, System.EventArgs e)
        {
            using (ImageSelectDialog imageSelectDialog =
                       new ImageSelectDialog(Program.ThemeFolder, new Size(-1, -1)))
            {
                if (imageSelectDialog.ShowDialog() == DialogResult.OK)
                    this.textBoxTitleBackground.Text = imageSelectDialog.FileName;
            }
        }

        /// <summary>
        /// When the panel is raised, the spacer takes the input panel's height, and focus is moved
        /// to the parent and back so the focused control receives focus again after the layout
        /// shrinks. When it is lowered, all three pages scroll back to the origin and the spacer
        /// collapses.
        /// </summary>
        private void InputPanel_EnabledChanged(object sender, System.EventArgs e)
        {
            if (this.inputPanel.Enabled)
            {
                this.panelSIP.Visible = true;
                this.panelSIP.Height = this.inputPanel.Bounds.Height;
                Control c = FocusedControl(this.panelMain);
                if (c != null)
                {
                    c.Parent.Focus();
                    c.Focus();
                }
            }
            else
            {
                this.tabPageLayout.AutoScrollPosition = new Point(0, 0);
                this.tabPageSystem.AutoScrollPosition = new Point(0, 0);
                this.tabPageExclusions.AutoScrollPosition = new Point(0, 0);

                this.panelSIP.Visible = false;
                this.panelSIP.Height = 0;
            }
        }

        /// <summary>
        /// components holds the InputPanel, which was created with this container, so disposing it
        /// releases the input panel as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three AutoScroll tab pages inside panelMain, adds the hidden bottom spacer,
        /// and wires the handlers. radioButtonSolidFill starts checked and checkBoxShowTitles
        /// unchecked; SettingsToControls overrides both defaults.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageLayout = new System.Windows.Forms.TabPage();
            this.buttonTitleBackground = new System.Windows.Forms.Button();
            this.buttonTitleTextColor = new System.Windows.Forms.Button();
            this.comboBoxSlotsAlignment = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            this.numericUpDownGap = new System.Windows.Forms.NumericUpDown();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            this.textBoxTitleBackground = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            this.textBoxTitleTextColor = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            this.checkBoxShowTitles = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonLandscapeWallpaper = new System.Windows.Forms.Button();
            this.buttonPortraitWallpaper = new System.Windows.Forms.Button();
            this.buttonSolidFillColor = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            this.textBoxFillColor = new System.Windows.Forms.TextBox();
            this.radioButtonWallpaper = new System.Windows.Forms.RadioButton();
            this.textBoxLandscapeWallpaper = new System.Windows.Forms.TextBox();
            this.textBoxPortraitWallpaper = new System.Windows.Forms.TextBox();
            this.radioButtonSolidFill = new System.Windows.Forms.RadioButton();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.checkBoxShowOnWakeup = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            this.numericLongTapDelay = new System.Windows.Forms.NumericUpDown();
            this.numericDblClickDelay = new System.Windows.Forms.NumericUpDown();
            this.numericAnimationFramesNr = new System.Windows.Forms.NumericUpDown();
            this.numericUpdateRate = new System.Windows.Forms.NumericUpDown();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            this.tabPageExclusions = new System.Windows.Forms.TabPage();
            this.checkBoxHideWrongSizedWindows = new System.Windows.Forms.CheckBox();
            this.textBoxNewHiddenProcess = new System.Windows.Forms.TextBox();
            this.buttonAddProcess = new System.Windows.Forms.Button();
            this.buttonRemoveProcess = new System.Windows.Forms.Button();
            this.listBoxHiddenProcesses = new System.Windows.Forms.ListBox();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuItemOK = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panelSIP = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPageLayout.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageSystem.SuspendLayout();
            this.tabPageExclusions.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageLayout);
            this.tabControl1.Controls.Add(this.tabPageSystem);
            this.tabControl1.Controls.Add(this.tabPageExclusions);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 239);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageLayout
            // 
            this.tabPageLayout.AutoScroll = true;
            this.tabPageLayout.Controls.Add(this.buttonTitleBackground);
            this.tabPageLayout.Controls.Add(this.buttonTitleTextColor);
            this.tabPageLayout.Controls.Add(this.comboBoxSlotsAlignment);
            this.tabPageLayout.Controls.Add(label17);
            this.tabPageLayout.Controls.Add(this.numericUpDownGap);
            this.tabPageLayout.Controls.Add(label15);
            this.tabPageLayout.Controls.Add(this.textBoxTitleBackground);
            this.tabPageLayout.Controls.Add(label13);
            this.tabPageLayout.Controls.Add(this.textBoxTitleTextColor);
            this.tabPageLayout.Controls.Add(label12);
            this.tabPageLayout.Controls.Add(this.checkBoxShowTitles);
            this.tabPageLayout.Controls.Add(this.panel1);
            this.tabPageLayout.Location = new System.Drawing.Point(0, 0);
            this.tabPageLayout.Name = "tabPageLayout";
            this.tabPageLayout.Size = new System.Drawing.Size(240, 216);
            this.tabPageLayout.Text = "Layout";
            // 
            // buttonTitleBackground
            // 
            this.buttonTitleBackground.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonTitleBackground.Location = new System.Drawing.Point(190, 153);
            this.buttonTitleBackground.Name = "buttonTitleBackground";
            this.buttonTitleBackground.Size = new System.Drawing.Size(34, 19);
            this.buttonTitleBackground.TabIndex = 8;
            this.buttonTitleBackground.Text = "...";
            this.buttonTitleBackground.Click += new System.EventHandler(this.buttonTitleBackground_Click);
            // 
            // buttonTitleTextColor
            // 
            this.buttonTitleTextColor.BackColor = System.Drawing.SystemColors.Window;
            this.buttonTitleTextColor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonTitleTextColor.Location = new System.Drawing.Point(190, 132);
            this.buttonTitleTextColor.Name = "buttonTitleTextColor";
            this.buttonTitleTextColor.Size = new System.Drawing.Size(34, 19);
            this.buttonTitleTextColor.TabIndex = 15;
            this.buttonTitleTextColor.Text = "Text";
            this.buttonTitleTextColor.Click += new System.EventHandler(this.buttonTitleTextColor_Click);
            // 
            // comboBoxSlotsAlignment
            // 
            this.comboBoxSlotsAlignment.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxSlotsAlignment.Location = new System.Drawing.Point(121, 214);
            this.comboBoxSlotsAlignment.Name = "comboBoxSlotsAlignment";
            this.comboBoxSlotsAlignment.Size = new System.Drawing.Size(103, 20);
            this.comboBoxSlotsAlignment.TabIndex = 9;
            // 
            // label17
            // 
            label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label17.Location = new System.Drawing.Point(7, 217);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(108, 15);
            label17.Text = "Slots Alignment";
            // 
            // numericUpDownGap
            // 
            this.numericUpDownGap.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.numericUpDownGap.Location = new System.Drawing.Point(121, 192);
            this.numericUpDownGap.Name = "numericUpDownGap";
            this.numericUpDownGap.Size = new System.Drawing.Size(103, 20);
            this.numericUpDownGap.TabIndex = 8;
            // 
            // label15
            // 
            label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label15.Location = new System.Drawing.Point(7, 195);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(108, 15);
            label15.Text = "Gaps Between Slots";
            // 
            // textBoxTitleBackground
            // 
            this.textBoxTitleBackground.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxTitleBackground.Location = new System.Drawing.Point(96, 153);
            this.textBoxTitleBackground.Name = "textBoxTitleBackground";
            this.textBoxTitleBackground.ReadOnly = true;
            this.textBoxTitleBackground.Size = new System.Drawing.Size(88, 19);
            this.textBoxTitleBackground.TabIndex = 7;
            this.textBoxTitleBackground.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTitleBackground_Validating);
            // 
            // label13
            // 
            label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label13.Location = new System.Drawing.Point(7, 157);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(80, 15);
            label13.Text = "Background";
            // 
            // textBoxTitleTextColor
            // 
            this.textBoxTitleTextColor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxTitleTextColor.Location = new System.Drawing.Point(96, 132);
            this.textBoxTitleTextColor.Name = "textBoxTitleTextColor";
            this.textBoxTitleTextColor.Size = new System.Drawing.Size(88, 19);
            this.textBoxTitleTextColor.TabIndex = 6;
            this.textBoxTitleTextColor.TextChanged += new System.EventHandler(this.textBoxTitleTextColor_TextChanged);
            this.textBoxTitleTextColor.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTitleTextColor_Validating);
            // 
            // label12
            // 
            label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label12.Location = new System.Drawing.Point(10, 133);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(80, 15);
            label12.Text = "Text Color";
            // 
            // checkBoxShowTitles
            // 
            this.checkBoxShowTitles.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.checkBoxShowTitles.Location = new System.Drawing.Point(7, 112);
            this.checkBoxShowTitles.Name = "checkBoxShowTitles";
            this.checkBoxShowTitles.Size = new System.Drawing.Size(100, 20);
            this.checkBoxShowTitles.TabIndex = 5;
            this.checkBoxShowTitles.Text = "Show Titles";
            this.checkBoxShowTitles.CheckStateChanged += new System.EventHandler(this.checkBoxShowTitles_CheckStateChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonLandscapeWallpaper);
            this.panel1.Controls.Add(this.buttonPortraitWallpaper);
            this.panel1.Controls.Add(this.buttonSolidFillColor);
            this.panel1.Controls.Add(label11);
            this.panel1.Controls.Add(label10);
            this.panel1.Controls.Add(this.textBoxFillColor);
            this.panel1.Controls.Add(this.radioButtonWallpaper);
            this.panel1.Controls.Add(this.textBoxLandscapeWallpaper);
            this.panel1.Controls.Add(this.textBoxPortraitWallpaper);
            this.panel1.Controls.Add(this.radioButtonSolidFill);
            this.panel1.Location = new System.Drawing.Point(7, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 94);
            // 
            // buttonLandscapeWallpaper
            // 
            this.buttonLandscapeWallpaper.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonLandscapeWallpaper.Location = new System.Drawing.Point(183, 70);
            this.buttonLandscapeWallpaper.Name = "buttonLandscapeWallpaper";
            this.buttonLandscapeWallpaper.Size = new System.Drawing.Size(34, 19);
            this.buttonLandscapeWallpaper.TabIndex = 8;
            this.buttonLandscapeWallpaper.Text = "...";
            this.buttonLandscapeWallpaper.Click += new System.EventHandler(this.buttonLandscapeWallpaper_Click);
            // 
            // buttonPortraitWallpaper
            // 
            this.buttonPortraitWallpaper.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonPortraitWallpaper.Location = new System.Drawing.Point(183, 49);
            this.buttonPortraitWallpaper.Name = "buttonPortraitWallpaper";
            this.buttonPortraitWallpaper.Size = new System.Drawing.Size(34, 19);
            this.buttonPortraitWallpaper.TabIndex = 8;
            this.buttonPortraitWallpaper.Text = "...";
            this.buttonPortraitWallpaper.Click += new System.EventHandler(this.buttonPortraitWallpaper_Click);
            // 
            // buttonSolidFillColor
            // 
            this.buttonSolidFillColor.BackColor = System.Drawing.SystemColors.Window;
            this.buttonSolidFillColor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSolidFillColor.Location = new System.Drawing.Point(183, 4);
            this.buttonSolidFillColor.Name = "buttonSolidFillColor";
            this.buttonSolidFillColor.Size = new System.Drawing.Size(34, 19);
            this.buttonSolidFillColor.TabIndex = 5;
            this.buttonSolidFillColor.Text = "...";
            this.buttonSolidFillColor.Click += new System.EventHandler(this.buttonSolidFillColor_Click);
            // 
            // label11
            // 
            label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label11.Location = new System.Drawing.Point(24, 74);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(59, 15);
            label11.Text = "Landscape";
            // 
            // label10
            // 
            label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label10.Location = new System.Drawing.Point(24, 53);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 15);
            label10.Text = "Portrait";
            // 
            // textBoxFillColor
            // 
            this.textBoxFillColor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxFillColor.Location = new System.Drawing.Point(89, 4);
            this.textBoxFillColor.Name = "textBoxFillColor";
            this.textBoxFillColor.Size = new System.Drawing.Size(88, 19);
            this.textBoxFillColor.TabIndex = 1;
            this.textBoxFillColor.TextChanged += new System.EventHandler(this.textBoxFillColor_TextChanged);
            this.textBoxFillColor.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFillColor_Validating);
            // 
            // radioButtonWallpaper
            // 
            this.radioButtonWallpaper.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonWallpaper.Location = new System.Drawing.Point(3, 29);
            this.radioButtonWallpaper.Name = "radioButtonWallpaper";
            this.radioButtonWallpaper.Size = new System.Drawing.Size(80, 20);
            this.radioButtonWallpaper.TabIndex = 2;
            this.radioButtonWallpaper.TabStop = false;
            this.radioButtonWallpaper.Text = "Wallpaper";
            this.radioButtonWallpaper.CheckedChanged += new System.EventHandler(this.radioButtonWallpaper_CheckedChanged);
            // 
            // textBoxLandscapeWallpaper
            // 
            this.textBoxLandscapeWallpaper.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLandscapeWallpaper.Location = new System.Drawing.Point(89, 70);
            this.textBoxLandscapeWallpaper.Name = "textBoxLandscapeWallpaper";
            this.textBoxLandscapeWallpaper.ReadOnly = true;
            this.textBoxLandscapeWallpaper.Size = new System.Drawing.Size(88, 19);
            this.textBoxLandscapeWallpaper.TabIndex = 4;
            this.textBoxLandscapeWallpaper.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLandscapeWallpaper_Validating);
            // 
            // textBoxPortraitWallpaper
            // 
            this.textBoxPortraitWallpaper.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPortraitWallpaper.Location = new System.Drawing.Point(89, 49);
            this.textBoxPortraitWallpaper.Name = "textBoxPortraitWallpaper";
            this.textBoxPortraitWallpaper.ReadOnly = true;
            this.textBoxPortraitWallpaper.Size = new System.Drawing.Size(88, 19);
            this.textBoxPortraitWallpaper.TabIndex = 3;
            // 
            // radioButtonSolidFill
            // 
            this.radioButtonSolidFill.Checked = true;
            this.radioButtonSolidFill.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonSolidFill.Location = new System.Drawing.Point(3, 3);
            this.radioButtonSolidFill.Name = "radioButtonSolidFill";
            this.radioButtonSolidFill.Size = new System.Drawing.Size(80, 20);
            this.radioButtonSolidFill.TabIndex = 0;
            this.radioButtonSolidFill.Text = "Solid Fill";
            this.radioButtonSolidFill.CheckedChanged += new System.EventHandler(this.radioButtonSolidFill_CheckedChanged);
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.AutoScroll = true;
            this.tabPageSystem.Controls.Add(this.checkBoxShowOnWakeup);
            this.tabPageSystem.Controls.Add(label20);
            this.tabPageSystem.Controls.Add(label19);
            this.tabPageSystem.Controls.Add(this.numericLongTapDelay);
            this.tabPageSystem.Controls.Add(this.numericDblClickDelay);
            this.tabPageSystem.Controls.Add(this.numericAnimationFramesNr);
            this.tabPageSystem.Controls.Add(this.numericUpdateRate);
            this.tabPageSystem.Controls.Add(label18);
            this.tabPageSystem.Controls.Add(label16);
            this.tabPageSystem.Location = new System.Drawing.Point(0, 0);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Size = new System.Drawing.Size(232, 213);
            this.tabPageSystem.Text = "System";
            // 
            // checkBoxShowOnWakeup
            // 
            this.checkBoxShowOnWakeup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.checkBoxShowOnWakeup.Location = new System.Drawing.Point(7, 129);
            this.checkBoxShowOnWakeup.Name = "checkBoxShowOnWakeup";
            this.checkBoxShowOnWakeup.Size = new System.Drawing.Size(220, 20);
            this.checkBoxShowOnWakeup.TabIndex = 9;
            this.checkBoxShowOnWakeup.Text = "Show Facade On Wake-Up";
            // 
            // label20
            // 
            label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label20.Location = new System.Drawing.Point(7, 92);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(147, 15);
            label20.Text = "Long tap delay (ms)";
            // 
            // label19
            // 
            label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label19.Location = new System.Drawing.Point(7, 68);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(147, 15);
            label19.Text = "Double click delay (ms)";
            // 
            // numericLongTapDelay
            // 
            this.numericLongTapDelay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.numericLongTapDelay.Location = new System.Drawing.Point(160, 89);
            this.numericLongTapDelay.Name = "numericLongTapDelay";
            this.numericLongTapDelay.Size = new System.Drawing.Size(67, 20);
            this.numericLongTapDelay.TabIndex = 1;
            // 
            // numericDblClickDelay
            // 
            this.numericDblClickDelay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.numericDblClickDelay.Location = new System.Drawing.Point(160, 65);
            this.numericDblClickDelay.Name = "numericDblClickDelay";
            this.numericDblClickDelay.Size = new System.Drawing.Size(67, 20);
            this.numericDblClickDelay.TabIndex = 1;
            // 
            // numericAnimationFramesNr
            // 
            this.numericAnimationFramesNr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.numericAnimationFramesNr.Location = new System.Drawing.Point(160, 28);
            this.numericAnimationFramesNr.Name = "numericAnimationFramesNr";
            this.numericAnimationFramesNr.Size = new System.Drawing.Size(67, 20);
            this.numericAnimationFramesNr.TabIndex = 1;
            // 
            // numericUpdateRate
            // 
            this.numericUpdateRate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.numericUpdateRate.Location = new System.Drawing.Point(160, 4);
            this.numericUpdateRate.Name = "numericUpdateRate";
            this.numericUpdateRate.Size = new System.Drawing.Size(67, 20);
            this.numericUpdateRate.TabIndex = 1;
            // 
            // label18
            // 
            label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label18.Location = new System.Drawing.Point(7, 31);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(147, 15);
            label18.Text = "Nr. of Animation Frames";
            // 
            // label16
            // 
            label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            label16.Location = new System.Drawing.Point(7, 7);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(147, 15);
            label16.Text = "Snapshots Update Rate (ms)";
            // 
            // tabPageExclusions
            // 
            this.tabPageExclusions.AutoScroll = true;
            this.tabPageExclusions.Controls.Add(this.checkBoxHideWrongSizedWindows);
            this.tabPageExclusions.Controls.Add(this.textBoxNewHiddenProcess);
            this.tabPageExclusions.Controls.Add(this.buttonAddProcess);
            this.tabPageExclusions.Controls.Add(this.buttonRemoveProcess);
            this.tabPageExclusions.Controls.Add(this.listBoxHiddenProcesses);
            this.tabPageExclusions.Controls.Add(label21);
            this.tabPageExclusions.Location = new System.Drawing.Point(0, 0);
            this.tabPageExclusions.Name = "tabPageExclusions";
            this.tabPageExclusions.Size = new System.Drawing.Size(240, 216);
            this.tabPageExclusions.Text = "Exclusions";
            // 
            // checkBoxHideWrongSizedWindows
            // 
            this.checkBoxHideWrongSizedWindows.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.checkBoxHideWrongSizedWindows.Location = new System.Drawing.Point(7, 160);
            this.checkBoxHideWrongSizedWindows.Name = "checkBoxHideWrongSizedWindows";
            this.checkBoxHideWrongSizedWindows.Size = new System.Drawing.Size(217, 20);
            this.checkBoxHideWrongSizedWindows.TabIndex = 20;
            this.checkBoxHideWrongSizedWindows.Text = "Hide wrong-sized windows";
            // 
            // textBoxNewHiddenProcess
            // 
            this.textBoxNewHiddenProcess.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxNewHiddenProcess.Location = new System.Drawing.Point(7, 126);
            this.textBoxNewHiddenProcess.Name = "textBoxNewHiddenProcess";
            this.textBoxNewHiddenProcess.Size = new System.Drawing.Size(115, 19);
            this.textBoxNewHiddenProcess.TabIndex = 18;
            // 
            // buttonAddProcess
            // 
            this.buttonAddProcess.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonAddProcess.Location = new System.Drawing.Point(128, 125);
            this.buttonAddProcess.Name = "buttonAddProcess";
            this.buttonAddProcess.Size = new System.Drawing.Size(45, 20);
            this.buttonAddProcess.TabIndex = 15;
            this.buttonAddProcess.Text = "Add";
            this.buttonAddProcess.Click += new System.EventHandler(this.buttonAddProcess_Click);
            // 
            // buttonRemoveProcess
            // 
            this.buttonRemoveProcess.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonRemoveProcess.Location = new System.Drawing.Point(179, 125);
            this.buttonRemoveProcess.Name = "buttonRemoveProcess";
            this.buttonRemoveProcess.Size = new System.Drawing.Size(45, 20);
            this.buttonRemoveProcess.TabIndex = 15;
            this.buttonRemoveProcess.Text = "Remove";
            this.buttonRemoveProcess.Click += new System.EventHandler(this.buttonRemoveProcess_Click);
            // 
            // listBoxHiddenProcesses
            // 
            this.listBoxHiddenProcesses.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listBoxHiddenProcesses.Location = new System.Drawing.Point(7, 27);
            this.listBoxHiddenProcesses.Name = "listBoxHiddenProcesses";
            this.listBoxHiddenProcesses.Size = new System.Drawing.Size(217, 93);
            this.listBoxHiddenProcesses.TabIndex = 6;
            // 
            // label21
            // 
            label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label21.Location = new System.Drawing.Point(7, 4);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(119, 20);
            label21.Text = "Hidden Processes";
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.menuItemOK);
            this.mainMenu.MenuItems.Add(this.menuItemCancel);
            // 
            // menuItemOK
            // 
            this.menuItemOK.Text = "OK";
            this.menuItemOK.Click += new System.EventHandler(this.MenuItemOK_Click);
            // 
            // menuItemCancel
            // 
            this.menuItemCancel.Text = "Cancel";
            this.menuItemCancel.Click += new System.EventHandler(this.MenuItemCancel_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tabControl1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(240, 239);
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged +=(new System.EventHandler(this.InputPanel_EnabledChanged));
            // 
            // panelSIP
            // 
            this.panelSIP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSIP.Location = new System.Drawing.Point(0, 239);
            this.panelSIP.Name = "panelSIP";
            this.panelSIP.Size = new System.Drawing.Size(240, 29);
            this.panelSIP.Visible = false;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.Text = "Settings";
            this.tabControl1.ResumeLayout(false);
            this.tabPageLayout.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPageSystem.ResumeLayout(false);
            this.tabPageExclusions.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
