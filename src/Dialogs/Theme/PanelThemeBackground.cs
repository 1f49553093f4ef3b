/*
 * Fills its page with one two-image editor and hands it the theme's portrait and landscape
 * backgrounds, the theme folder and the image file list. ControlsToSettings forwards to that same
 * editor, so the edits for the orientation shown are written back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TaskFacade.Dialogs.Theme
{
	/// <summary>
	/// Edits the theme's portrait and landscape background bitmaps.
	/// </summary>
	public class PanelThemeBackground : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private PanelTwoImages panelImages;

		public PanelThemeBackground()
		{
			InitializeComponent();

			Dock = DockStyle.Fill;
		}

		public void SettingsToControls(TaskFacade.Theme theme, List<string> availableImageFiles)
		{
			// The theme and both of its orientation settings are dereferenced here, so none of
			// them may be null.
			panelImages.SettingsToControls(theme.PortraitTheme.Background, theme.LandscapeTheme.Background, theme.Folder, availableImageFiles);
		}

		public void ControlsToSettings()
		{
			panelImages.ControlsToSettings();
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
			this.panelImages = new TaskFacade.Dialogs.Theme.PanelTwoImages();
			this.SuspendLayout();
			// 
			// panelImages
			// 
			this.panelImages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelImages.Location = new System.Drawing.Point(10, 9);
			this.panelImages.Name = "panelImages";
			this.panelImages.Size = new System.Drawing.Size(157, 411);
			this.panelImages.TabIndex = 0;
			// 
			// PanelThemeBackground
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panelImages);
			this.Name = "PanelThemeBackground";
			this.Size = new System.Drawing.Size(170, 428);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
