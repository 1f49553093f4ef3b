/*
 * Shows the theme's transparency in a box that checks for byte values, and writes it back on
 * request. SettingsToControls must run before ControlsToSettings, because the latter dereferences
 * the stored theme.
 */
using System;
using System.Windows.Forms;

namespace TaskFacade.Dialogs.Theme
{
	/// <summary>
	/// Edits the theme's alpha-blending transparency, a byte from 0 to 255.
	/// </summary>
	public class PanelThemeGeneral : System.Windows.Forms.UserControl
	{
		private TaskFacade.Theme theme;
		private System.ComponentModel.IContainer components;
		private ValidatedTextBox textBoxTransparency;
		private System.Windows.Forms.Label label1;

		public PanelThemeGeneral()
		{
			InitializeComponent();

			Dock = DockStyle.Fill;

			// This is the same check that ControlsToSettings applies before it parses the box.
			textBoxTransparency.ValidationMethod = new TextBoxValidator.ValidationMethod(TextBoxValidator.ValidateByteValue);
		}

		public void SettingsToControls(TaskFacade.Theme theme)
		{
			// The theme is kept so that ControlsToSettings writes into the same object the box was
			// filled from.
			this.theme = theme;

			textBoxTransparency.Text = theme.Transparency.ToString();
		}

		/// <summary>
		/// A value that is no byte, left in the box when its page was hidden, keeps the theme's value.
		/// </summary>
		public void ControlsToSettings()
		{
			if (TextBoxValidator.ValidateByteValue(textBoxTransparency.Text))
				theme.Transparency = byte.Parse(textBoxTransparency.Text);
		}

		#region Required by Form Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.textBoxTransparency = new TaskFacade.Dialogs.ValidatedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBoxTransparency
			// 
			this.textBoxTransparency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxTransparency.Location = new System.Drawing.Point(3, 42);
			this.textBoxTransparency.Name = "textBoxTransparency";
			this.textBoxTransparency.Size = new System.Drawing.Size(164, 30);
			this.textBoxTransparency.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(164, 30);
			this.label1.Text = "Transparency (0-255)";
			// 
			// PanelThemeGeneral
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.textBoxTransparency);
			this.Controls.Add(this.label1);
			this.Name = "PanelThemeGeneral";
			this.Size = new System.Drawing.Size(170, 428);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
