/*
 * Edits the theme's icons one kind at a time. A combo lists the icon kinds. The portrait and
 * landscape bitmaps of the selected kind are handed, with the theme folder and file list, to one
 * shared two-image panel. Switching kinds writes the panel back before loading the new pair.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using TaskFacade;

namespace TaskFacade.Dialogs.Theme
{
	public class PanelThemeIcons : System.Windows.Forms.UserControl
	{
		private enum IconsEnum
		{
			ProcessMustBeClosed,
			ProcessIsDead,
		}

		private TaskFacade.Theme theme;
		private List<string> availableImageFiles;
		private SmartBitmap currentPortrait;
		private SmartBitmap currentLandscape;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboBoxIcons;
		private System.Windows.Forms.Label label2;
		private PanelTwoImages panelImages;

		public PanelThemeIcons()
		{
			InitializeComponent();

			Dock = DockStyle.Fill;

			Helpers.EnumToCombo(IconsEnum.ProcessMustBeClosed, comboBoxIcons);
			// This selection raises SelectedValueChanged before any theme is held, so the reload
			// part of that handler does nothing.
			comboBoxIcons.SelectedItem = IconsEnum.ProcessMustBeClosed;
		}

		public void SettingsToControls(TaskFacade.Theme theme, List<string> availableImageFiles)
		{
			if (theme != null)
			{
				this.theme = theme;
				this.availableImageFiles = availableImageFiles;

				GetSelectedBitmaps();

				if (currentPortrait != null && currentLandscape != null)
				{
					panelImages.SettingsToControls(currentPortrait, currentLandscape, theme.Folder, availableImageFiles);
				}
			}
		}

		public void ControlsToSettings()
		{
			panelImages.ControlsToSettings();
		}

		/// <summary>
		/// Leaves both bitmaps null when no theme or selection is held; SettingsToControls then
		/// leaves the panel as it was.
		/// </summary>
		private void GetSelectedBitmaps()
		{
			currentPortrait  = null;
			currentLandscape = null;

			if (theme != null && comboBoxIcons.SelectedItem != null)
			{
				switch ((IconsEnum)comboBoxIcons.SelectedItem)
				{
					case IconsEnum.ProcessMustBeClosed: // Close
						currentPortrait  = theme.PortraitTheme.CloseProcessIcon;
						currentLandscape = theme.LandscapeTheme.CloseProcessIcon;
						break;
					case IconsEnum.ProcessIsDead:  // Dead
						currentPortrait  = theme.PortraitTheme.ProcessDeadIcon;
						currentLandscape = theme.LandscapeTheme.ProcessDeadIcon;
						break;
				}
			}
		}

		private void ComboBoxIcons_SelectedValueChanged(object sender, EventArgs e)
		{
			// Writes back first, so the panel's edits reach the bitmaps it holds before it is
			// given the newly selected pair.
			ControlsToSettings();
			SettingsToControls(theme, availableImageFiles);
		}

		#region Required by Form Designer

		protected override void Dispose(bool disposing)
		{
			comboBoxIcons.Items.Clear();

			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.comboBoxIcons = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panelImages = new TaskFacade.Dialogs.Theme.PanelTwoImages();
			this.SuspendLayout();
			// 
			// comboBoxIcons
			// 
			this.comboBoxIcons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxIcons.Location = new System.Drawing.Point(3, 42);
			this.comboBoxIcons.Name = "comboBoxIcons";
			this.comboBoxIcons.Size = new System.Drawing.Size(164, 30);
			this.comboBoxIcons.TabIndex = 0;
			this.comboBoxIcons.SelectedValueChanged += new System.EventHandler(this.ComboBoxIcons_SelectedValueChanged);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.Location = new System.Drawing.Point(3, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(164, 30);
			this.label2.Text = "Icon";
			// 
			// panelImages
			// 
			this.panelImages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelImages.Location = new System.Drawing.Point(10, 78);
			this.panelImages.Name = "panelImages";
			this.panelImages.Size = new System.Drawing.Size(157, 411);
			this.panelImages.TabIndex = 11;
			// 
			// PanelThemeIcons
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panelImages);
			this.Controls.Add(this.comboBoxIcons);
			this.Controls.Add(this.label2);
			this.Name = "PanelThemeIcons";
			this.Size = new System.Drawing.Size(170, 428);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
