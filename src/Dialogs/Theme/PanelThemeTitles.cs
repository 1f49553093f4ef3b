/*
 * Shows the theme's title colour as text and takes new text only when Helpers.StringToColor can
 * parse it. The check runs when focus leaves the box and again when ControlsToSettings writes
 * back. The stored text is kept exactly as typed, not reformatted.
 */
using System;
using System.Windows.Forms;

namespace TaskFacade.Dialogs.Theme
{
	/// <summary>
	/// Edits the theme's title text colour as "R,G,B".
	/// </summary>
	public class PanelThemeTitles : System.Windows.Forms.UserControl
	{
		private TaskFacade.Theme theme;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBoxTextColor;
		private System.Windows.Forms.Label label1;

		public PanelThemeTitles()
		{
			InitializeComponent();

			Dock = DockStyle.Fill;
		}

		public void SettingsToControls(TaskFacade.Theme theme)
		{
			this.theme = theme;

			// The theme's string goes in unchecked, so the box can start with text that fails the
			// check.
			textBoxTextColor.Text = theme.TitleTextColor;
		}

		/// <summary>
		/// Text that is no colour, left in the box when its page was hidden, keeps the theme's colour.
		/// </summary>
		public void ControlsToSettings()
		{
			if (IsColor(textBoxTextColor.Text))
				theme.TitleTextColor = textBoxTextColor.Text;
		}

		/// <summary>
		/// Reports whether StringToColor succeeds and swallows any exception. "255,128,0" passes,
		/// while "255,128" (two parts) and "256,0,0" (out of byte range) fail.
		/// </summary>
		private static bool IsColor(string text)
		{
			try
			{
				Helpers.StringToColor(text);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Text that StringToColor cannot parse keeps focus in the box.
		/// </summary>
		private void TextBoxTextColor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = !IsColor(textBoxTextColor.Text);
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
			this.textBoxTextColor = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBoxTextColor
			// 
			this.textBoxTextColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxTextColor.Location = new System.Drawing.Point(3, 42);
			this.textBoxTextColor.Name = "textBoxTextColor";
			this.textBoxTextColor.Size = new System.Drawing.Size(164, 30);
			this.textBoxTextColor.TabIndex = 0;
			this.textBoxTextColor.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxTextColor_Validating);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(164, 30);
			this.label1.Text = "Text color (R,G,B)";
			// 
			// PanelThemeTitles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.textBoxTextColor);
			this.Controls.Add(this.label1);
			this.Name = "PanelThemeTitles";
			this.Size = new System.Drawing.Size(170, 428);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
