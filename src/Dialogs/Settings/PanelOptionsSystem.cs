/*
 * A settings page holds two checkboxes for minimizing on launch and showing on wake-up, a
 * double-click toggle, and four numeric boxes for animation frames, snapshot update rate, long tap
 * delay and double-click delay. The constructor builds the controls, docks the page to fill its
 * container, and gives each numeric box a digit input mode and a non-negative integer check. An
 * owner fills the page with SettingsToControls and reads it back into a settings object with
 * ControlsToSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


namespace TaskFacade.Dialogs.Settings
{
    /// <summary>
    /// The checkboxes and numeric boxes are public fields, so owning code can reach them directly
    /// as well as through the two transfer methods.
    /// </summary>
    public class PanelOptionsSystem : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox checkBoxMinimizeOnLaunch;
        public ValidatedTextBox textBoxUpdateRate;
        public ValidatedTextBox textBoxAnimationFramesNr;
        public System.Windows.Forms.CheckBox checkBoxShowOnWakeUp;
        public ValidatedTextBox textBoxDoubleClickDelay;
        public ValidatedTextBox textBoxLongTapDelay;
        private Label label16;
        private Label label18;
        private Label label20;
        private Label label19;
        private CheckBox checkBoxEnableDoubleClick;

        #region Dispose

        /// <summary>
        /// The designer container is disposed only when disposing is true; base.Dispose then
        /// releases the control itself and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The rows are stacked top to bottom at y = 3, 39, 72, 105, 144, 177, 216, 249, 291, 324
        /// and 357. The tab order follows the input rows in that order, 0 through 6. AutoScroll
        /// lets the column scroll when the host is shorter than the 444-pixel design height.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxMinimizeOnLaunch = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxUpdateRate = new TaskFacade.Dialogs.ValidatedTextBox();
            this.textBoxAnimationFramesNr = new TaskFacade.Dialogs.ValidatedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.checkBoxShowOnWakeUp = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxDoubleClickDelay = new TaskFacade.Dialogs.ValidatedTextBox();
            this.textBoxLongTapDelay = new TaskFacade.Dialogs.ValidatedTextBox();
            this.checkBoxEnableDoubleClick = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 22);
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 22);
            this.label2.Text = "label2";
            // 
            // checkBoxMinimizeOnLaunch
            // 
            this.checkBoxMinimizeOnLaunch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxMinimizeOnLaunch.Location = new System.Drawing.Point(3, 3);
            this.checkBoxMinimizeOnLaunch.Name = "checkBoxMinimizeOnLaunch";
            this.checkBoxMinimizeOnLaunch.Size = new System.Drawing.Size(257, 30);
            this.checkBoxMinimizeOnLaunch.TabIndex = 0;
            this.checkBoxMinimizeOnLaunch.Text = "Minimize on launch";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label16.Location = new System.Drawing.Point(0, 144);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(257, 30);
            this.label16.Text = "Snapshot update rate, ms";
            // 
            // textBoxUpdateRate
            // 
            this.textBoxUpdateRate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxUpdateRate.Location = new System.Drawing.Point(0, 177);
            this.textBoxUpdateRate.Name = "textBoxUpdateRate";
            this.textBoxUpdateRate.Size = new System.Drawing.Size(257, 30);
            this.textBoxUpdateRate.TabIndex = 3;
            // 
            // textBoxAnimationFramesNr
            // 
            this.textBoxAnimationFramesNr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxAnimationFramesNr.Location = new System.Drawing.Point(3, 105);
            this.textBoxAnimationFramesNr.Name = "textBoxAnimationFramesNr";
            this.textBoxAnimationFramesNr.Size = new System.Drawing.Size(257, 30);
            this.textBoxAnimationFramesNr.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label18.Location = new System.Drawing.Point(3, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(257, 30);
            this.label18.Text = "Animation frames";
            // 
            // checkBoxShowOnWakeUp
            // 
            this.checkBoxShowOnWakeUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxShowOnWakeUp.Location = new System.Drawing.Point(3, 39);
            this.checkBoxShowOnWakeUp.Name = "checkBoxShowOnWakeUp";
            this.checkBoxShowOnWakeUp.Size = new System.Drawing.Size(257, 30);
            this.checkBoxShowOnWakeUp.TabIndex = 1;
            this.checkBoxShowOnWakeUp.Text = "Show On Wake-Up";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label20.Location = new System.Drawing.Point(0, 216);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(257, 30);
            this.label20.Text = "Long tap delay, ms";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label19.Location = new System.Drawing.Point(3, 324);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(257, 30);
            this.label19.Text = "Double click delay, ms";
            // 
            // textBoxDoubleClickDelay
            // 
            this.textBoxDoubleClickDelay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDoubleClickDelay.Location = new System.Drawing.Point(3, 357);
            this.textBoxDoubleClickDelay.Name = "textBoxDoubleClickDelay";
            this.textBoxDoubleClickDelay.Size = new System.Drawing.Size(257, 30);
            this.textBoxDoubleClickDelay.TabIndex = 6;
            // 
            // textBoxLongTapDelay
            // 
            this.textBoxLongTapDelay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxLongTapDelay.Location = new System.Drawing.Point(3, 249);
            this.textBoxLongTapDelay.Name = "textBoxLongTapDelay";
            this.textBoxLongTapDelay.Size = new System.Drawing.Size(257, 30);
            this.textBoxLongTapDelay.TabIndex = 4;
            // 
            // checkBoxEnableDoubleClick
            // 
            this.checkBoxEnableDoubleClick.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxEnableDoubleClick.Location = new System.Drawing.Point(3, 291);
            this.checkBoxEnableDoubleClick.Name = "checkBoxEnableDoubleClick";
            this.checkBoxEnableDoubleClick.Size = new System.Drawing.Size(257, 30);
            this.checkBoxEnableDoubleClick.TabIndex = 5;
            this.checkBoxEnableDoubleClick.Text = "Enable double click";
            // 
            // PanelOptionsSystem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.checkBoxEnableDoubleClick);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxDoubleClickDelay);
            this.Controls.Add(this.textBoxLongTapDelay);
            this.Controls.Add(this.checkBoxMinimizeOnLaunch);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textBoxUpdateRate);
            this.Controls.Add(this.textBoxAnimationFramesNr);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.checkBoxShowOnWakeUp);
            this.Name = "PanelOptionsSystem";
            this.Size = new System.Drawing.Size(263, 444);
            this.ResumeLayout(false);

        }

        #endregion
        #region Constructor
        public PanelOptionsSystem()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Fill overrides the designer size so the page takes the whole client area of the
            // container it is placed in.
            this.Dock = DockStyle.Fill;

            // Numeric mode puts the keypad into digits. The validator rejects empty text,
            // non-integers and negatives: "-5" parses, but it fails the >= 0 test.
            InputModeEditor.SetInputMode(textBoxAnimationFramesNr, InputMode.Numeric);
            textBoxAnimationFramesNr.ValidationMethod = TextBoxValidator.ValidateUnsignedIntValue;

            InputModeEditor.SetInputMode(textBoxUpdateRate, InputMode.Numeric);
            textBoxUpdateRate.ValidationMethod = TextBoxValidator.ValidateUnsignedIntValue;

            InputModeEditor.SetInputMode(textBoxLongTapDelay, InputMode.Numeric);
            textBoxLongTapDelay.ValidationMethod = TextBoxValidator.ValidateUnsignedIntValue;

            InputModeEditor.SetInputMode(textBoxDoubleClickDelay, InputMode.Numeric);
            textBoxDoubleClickDelay.ValidationMethod = TextBoxValidator.ValidateUnsignedIntValue;

        }
        #endregion
        #region Settings Transfer

        /// <summary>
        /// Values are written as decimal strings through ToString. settings must not be null.
        /// </summary>
        public void SettingsToControls(TaskFacade.Settings settings)
        {
            checkBoxMinimizeOnLaunch.Checked = settings.MinimizeOnLaunch;
            checkBoxShowOnWakeUp.Checked = settings.ShowOnWakeUp;
            textBoxAnimationFramesNr.Text = settings.AnimationRate.ToString();
            textBoxUpdateRate.Text = settings.SnapshotUpdateRate.ToString();
            textBoxLongTapDelay.Text = settings.LongTapDelay.ToString();
            checkBoxEnableDoubleClick.Checked = settings.EnableDoubleClick;
            textBoxDoubleClickDelay.Text = settings.DoubleClickDelay.ToString();
        }

        /// <summary>
        /// int.Parse throws on text that is not a whole number. The validators set in the
        /// constructor cancel leaving a box whose text fails the non-negative int check.
        /// </summary>
        public void ControlsToSettings(TaskFacade.Settings settings)
        {
            settings.MinimizeOnLaunch = checkBoxMinimizeOnLaunch.Checked;
            settings.ShowOnWakeUp = checkBoxShowOnWakeUp.Checked;
            settings.AnimationRate = int.Parse(textBoxAnimationFramesNr.Text);
            settings.SnapshotUpdateRate = int.Parse(textBoxUpdateRate.Text);
            settings.LongTapDelay = int.Parse(textBoxLongTapDelay.Text);
            settings.EnableDoubleClick = checkBoxEnableDoubleClick.Checked;
            settings.DoubleClickDelay = int.Parse(textBoxDoubleClickDelay.Text);

        }
        #endregion
    }
}
