/*
 * Holds one portrait and one landscape bitmap, with the folder and file list they are chosen from,
 * and shows one of them in a single-image editor. The orientation combo decides which one.
 * Changing it writes the shown bitmap back and loads the other, so both sets of edits are kept.
 * Owning panels call SettingsToControls to load and ControlsToSettings to write back, and they may
 * call SettingsToControls again to swap in another pair.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TaskFacade.Dialogs.Theme
{
	/// <summary>
	/// Edits a portrait and a landscape bitmap with one single-image editor; the orientation combo
	/// chooses which of the two it shows.
	/// </summary>
	public class PanelTwoImages : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Both stay null until SettingsToControls runs, and ShowSelectedBitmap does nothing while
		/// either is null.
		/// </summary>
		private SmartBitmap portrait;
		private SmartBitmap landscape;
		private string folder;
		private List<string> availableImageFiles;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboBoxOrientation;
		private System.Windows.Forms.Label label1;
		private PanelSingleImage panelImage;

		public PanelTwoImages()
		{
			InitializeComponent();

			Helpers.EnumToCombo(OrientationEnum.Portrait, comboBoxOrientation);
			// This selection fires SelectedValueChanged before any bitmap is set, and the null
			// checks in ShowSelectedBitmap absorb it.
			comboBoxOrientation.SelectedItem = OrientationEnum.Portrait;
		}

		public void SettingsToControls(SmartBitmap portrait, SmartBitmap landscape, string folder, List<string> availableImageFiles)
		{
			this.portrait = portrait;
			this.landscape = landscape;
			this.folder = folder;
			this.availableImageFiles = availableImageFiles;

			ShowSelectedBitmap();
		}

		/// <summary>
		/// Does nothing before the first SettingsToControls, as the image panel has no bitmap yet.
		/// </summary>
		public void ControlsToSettings()
		{
			panelImage.ControlsToSettings();
		}

		private void ShowSelectedBitmap()
		{
			if (portrait != null && landscape != null)
			{
				// Any orientation other than Portrait shows the landscape bitmap.
				if ((OrientationEnum)comboBoxOrientation.SelectedItem == OrientationEnum.Portrait)
					panelImage.SettingsToControls(portrait, folder, availableImageFiles);
				else
					panelImage.SettingsToControls(landscape, folder, availableImageFiles);
			}
		}

		/// <summary>
		/// Writes the shown bitmap back before showing the other one.
		/// </summary>
		private void ComboBoxOrientation_SelectedValueChanged(object sender, EventArgs e)
		{
			ControlsToSettings();
			ShowSelectedBitmap();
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
			this.comboBoxOrientation = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelImage = new TaskFacade.Dialogs.Theme.PanelSingleImage();
			this.SuspendLayout();
			// 
			// comboBoxOrientation
			// 
			this.comboBoxOrientation.Dock = System.Windows.Forms.DockStyle.Top;
			this.comboBoxOrientation.Name = "comboBoxOrientation";
			this.comboBoxOrientation.Size = new System.Drawing.Size(157, 30);
			this.comboBoxOrientation.TabIndex = 0;
			this.comboBoxOrientation.SelectedValueChanged += new System.EventHandler(this.ComboBoxOrientation_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(157, 30);
			this.label1.Text = "Orientation";
			// 
			// panelImage
			// 
			this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelImage.Name = "panelImage";
			this.panelImage.Size = new System.Drawing.Size(157, 328);
			this.panelImage.TabIndex = 1;
			// 
			// PanelTwoImages
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panelImage);
			this.Controls.Add(this.comboBoxOrientation);
			this.Controls.Add(this.label1);
			this.Name = "PanelTwoImages";
			this.Size = new System.Drawing.Size(157, 411);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
