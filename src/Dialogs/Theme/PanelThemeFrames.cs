/*
 * Shows one frame of the theme at a time in a two-image editor, and a combo chooses between the
 * usual and the selected frame. SettingsToControls stores the theme and the file list, and the
 * combo handler reuses them each time the choice changes. Switching frames first writes the editor
 * back and then loads the other frame, so edits to both frames survive. ControlsToSettings writes
 * back only the frame shown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TaskFacade.Dialogs.Theme
{
	/// <summary>
	/// Lets the user pick which frame of a theme to edit, then hands that frame's portrait and
	/// landscape bitmaps to one two-image editor.
	/// </summary>
	public class PanelThemeFrames : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Null until SettingsToControls runs, and ShowSelectedFrame does nothing while it is null.
		/// </summary>
		private TaskFacade.Theme theme;
		private List<string> availableImageFiles;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboBoxFrames;
		private System.Windows.Forms.Label label1;
		private PanelTwoImages panelImages;

		public PanelThemeFrames()
		{
			InitializeComponent();

			Dock = DockStyle.Fill;

			Helpers.EnumToCombo(FrameTypesEnum.UsualFrame, comboBoxFrames);
			// This selection fires SelectedValueChanged while theme is still null. The write-back
			// then reaches an editor with no bitmap, and ShowSelectedFrame returns at once.
			comboBoxFrames.SelectedItem = FrameTypesEnum.UsualFrame;
		}

		public void SettingsToControls(TaskFacade.Theme theme, List<string> availableImageFiles)
		{
			this.theme = theme;
			this.availableImageFiles = availableImageFiles;

			ShowSelectedFrame();
		}

		public void ControlsToSettings()
		{
			panelImages.ControlsToSettings();
		}

		private void ShowSelectedFrame()
		{
			if (theme == null)
				return;

			// Any value other than UsualFrame shows the selected frame.
			if ((FrameTypesEnum)comboBoxFrames.SelectedItem == FrameTypesEnum.UsualFrame)
				panelImages.SettingsToControls(theme.PortraitTheme.UsualFrame, theme.LandscapeTheme.UsualFrame, theme.Folder, availableImageFiles);
			else
				panelImages.SettingsToControls(theme.PortraitTheme.SelectedFrame, theme.LandscapeTheme.SelectedFrame, theme.Folder, availableImageFiles);
		}

		/// <summary>
		/// Writes the edits for the previous frame back before loading the new one.
		/// </summary>
		private void ComboBoxFrames_SelectedValueChanged(object sender, EventArgs e)
		{
			ControlsToSettings();
			ShowSelectedFrame();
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
			this.comboBoxFrames = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelImages = new TaskFacade.Dialogs.Theme.PanelTwoImages();
			this.SuspendLayout();
			// 
			// comboBoxFrames
			// 
			this.comboBoxFrames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxFrames.Location = new System.Drawing.Point(3, 42);
			this.comboBoxFrames.Name = "comboBoxFrames";
			this.comboBoxFrames.Size = new System.Drawing.Size(164, 30);
			this.comboBoxFrames.TabIndex = 0;
			this.comboBoxFrames.SelectedValueChanged += new System.EventHandler(this.ComboBoxFrames_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(164, 30);
			this.label1.Text = "Frame";
			// 
			// panelImages
			// 
			this.panelImages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelImages.Location = new System.Drawing.Point(10, 78);
			this.panelImages.Name = "panelImages";
			this.panelImages.Size = new System.Drawing.Size(157, 411);
			this.panelImages.TabIndex = 1;
			// 
			// PanelThemeFrames
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panelImages);
			this.Controls.Add(this.comboBoxFrames);
			this.Controls.Add(this.label1);
			this.Name = "PanelThemeFrames";
			this.Size = new System.Drawing.Size(170, 428);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
