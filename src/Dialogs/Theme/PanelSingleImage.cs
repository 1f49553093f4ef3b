/*
 * Edits one theme bitmap. SettingsToControls copies a SmartBitmap's flags, bounds and filename
 * into the controls and keeps the bitmap and its folder. ControlsToSettings writes the controls
 * back into that bitmap. Choosing a filename loads that file from the kept folder as a preview,
 * sized within the picture box's designer bounds. SettingsToControls must run first: until then
 * ControlsToSettings does nothing and previews have no folder.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO;

namespace TaskFacade.Dialogs.Theme
{
	public class PanelSingleImage : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The bitmap that ControlsToSettings writes into; it is null until SettingsToControls is
		/// called.
		/// </summary>
		private SmartBitmap bitmap;
		private string path;
		/// <summary>
		/// The picture box's designer bounds: the largest area a preview may fill, restored before
		/// each new preview.
		/// </summary>
		private Rectangle pictureBoxBounds;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ComboBox comboBoxFilename;
		public System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.CheckBox checkBoxAlphaBlending;
		private System.Windows.Forms.CheckBox checkBoxEnabled;
		private ValidatedTextBox textBoxBounds;
		private System.Windows.Forms.Label label1;

		public PanelSingleImage()
		{
			InitializeComponent();

			pictureBoxBounds = pictureBox.Bounds;
			textBoxBounds.ValidationMethod = new TextBoxValidator.ValidationMethod(TextBoxValidator.ValidateRectangleLTRB);
		}

		/// <summary>
		/// The filename list is filled only while it is empty, so later calls reuse the first list.
		/// An empty or unlisted filename clears the selection, so no earlier bitmap's file is kept.
		/// </summary>
		public void SettingsToControls(SmartBitmap bitmap, string path, List<string> availableImageFiles)
		{
			this.bitmap = bitmap;
			this.path = path;

			checkBoxEnabled.Checked          = bitmap.Enabled;
			checkBoxAlphaBlending.Checked    = bitmap.AlphaBlending;
			textBoxBounds.Text                = Helpers.RectangleToString(bitmap.Bounds.Rectangle);

			if (comboBoxFilename.Items.Count == 0)
			{
				foreach (string availableFilename in availableImageFiles)
				{
					comboBoxFilename.Items.Add(availableFilename);
				}
			}
			if (bitmap.Filename != string.Empty && comboBoxFilename.Items.Contains(bitmap.Filename))
			{
				comboBoxFilename.SelectedItem = bitmap.Filename;
			}
			else
			{
				comboBoxFilename.SelectedIndex = -1;
			}
		}

		public void ControlsToSettings()
		{
			if (bitmap != null)
			{
				bitmap.Enabled       = checkBoxEnabled.Checked;
				bitmap.AlphaBlending = checkBoxAlphaBlending.Checked;
				// Text that fails the LTRB validator keeps the bitmap's bounds.
				if (TextBoxValidator.ValidateRectangleLTRB(textBoxBounds.Text))
					bitmap.Bounds.Rectangle = Helpers.StringToRectangle(textBoxBounds.Text);
				// With no selection, SelectedItem is null, and Filename becomes string.Empty, which
				// SettingsToControls reads as no file.
				bitmap.Filename      = (string)comboBoxFilename.SelectedItem ?? string.Empty;
			}
		}

		/// <summary>
		/// Scales by the smaller axis ratio so the image fits with its aspect kept. For example,
		/// 136x136 bounds and a 272x136 image give scale 0.5, a 136x68 box and StretchImage. A
		/// 68x34 image gives scale 2 and also a 136x68 box, but Normal mode draws it at its own
		/// size. The Rectangle parameter is a copy, so the field keeps its value.
		/// </summary>
		private void AdjustPictureBoxSize(PictureBox pictureBox, Rectangle pictureBoxBounds, Size imgSize)
		{
			// Set new size, and adjust to ratio of image
			double scaleX = (double)pictureBoxBounds.Width  / imgSize.Width;
			double scaleY = (double)pictureBoxBounds.Height / imgSize.Height;
			double scale  = Math.Min(scaleX, scaleY);
			pictureBoxBounds.Width  = (int)(imgSize.Width  * scale);
			pictureBoxBounds.Height = (int)(imgSize.Height * scale);
			pictureBox.Bounds = pictureBoxBounds;

			// Adjust scale mode to whether or not we're smaller than the bounds
			if (scale < 1.0)
			{
				pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			}
			else
			{
				pictureBox.SizeMode = PictureBoxSizeMode.Normal;
			}
		}

		private void ValidateSelectedFile(ComboBox comboBox, PictureBox pictureBox, Rectangle pictureBoxBounds)
		{
			// Disposes the previous preview and restores the full bounds before any new file is
			// tried.
			if (pictureBox.Image != null)
			{
				pictureBox.Image.Dispose();
				pictureBox.Image = null;
				pictureBox.Bounds = pictureBoxBounds;
			}
			if (comboBox.SelectedIndex != -1)
			{
				string fullpath = Path.Combine(path, (string)comboBox.SelectedItem);
				Bitmap bmp = null;
				// If the file cannot be loaded as a Bitmap, the selection is cleared, which raises
				// SelectedValueChanged again. That call finds no image and no selection and
				// returns, and ControlsToSettings then stores an empty filename.
				try
				{
					bmp = new Bitmap(fullpath);
				}
				catch
				{
					// Handle error by resetting to nothing
					comboBox.SelectedIndex = -1;
					pictureBox.Bounds = pictureBoxBounds;
					return;
				}
				AdjustPictureBoxSize(pictureBox, pictureBoxBounds, bmp.Size);
				pictureBox.Image = bmp;
			}
		}

		private void ComboBoxFilename_SelectedValueChanged(object sender, EventArgs e)
		{
			ValidateSelectedFile(comboBoxFilename, pictureBox, pictureBoxBounds);
		}

		#region Required by Form Designer

		protected override void Dispose(bool disposing)
		{
			// The picture box does not dispose the preview that ValidateSelectedFile loaded.
			if (disposing && pictureBox.Image != null)
			{
				pictureBox.Image.Dispose();
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.comboBoxFilename = new System.Windows.Forms.ComboBox();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.checkBoxAlphaBlending = new System.Windows.Forms.CheckBox();
			this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
			this.textBoxBounds = new TaskFacade.Dialogs.ValidatedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// comboBoxFilename
			// 
			this.comboBoxFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxFilename.Location = new System.Drawing.Point(0, 291);
			this.comboBoxFilename.Name = "comboBoxFilename";
			this.comboBoxFilename.Size = new System.Drawing.Size(263, 30);
			this.comboBoxFilename.TabIndex = 3;
			this.comboBoxFilename.SelectedValueChanged += new System.EventHandler(this.ComboBoxFilename_SelectedValueChanged);
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(0, 149);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(136, 136);
			// 
			// checkBoxAlphaBlending
			// 
			this.checkBoxAlphaBlending.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxAlphaBlending.Location = new System.Drawing.Point(0, 39);
			this.checkBoxAlphaBlending.Name = "checkBoxAlphaBlending";
			this.checkBoxAlphaBlending.Size = new System.Drawing.Size(263, 30);
			this.checkBoxAlphaBlending.TabIndex = 1;
			this.checkBoxAlphaBlending.Text = "Use alpha-blending";
			// 
			// checkBoxEnabled
			// 
			this.checkBoxEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxEnabled.Location = new System.Drawing.Point(0, 3);
			this.checkBoxEnabled.Name = "checkBoxEnabled";
			this.checkBoxEnabled.Size = new System.Drawing.Size(263, 30);
			this.checkBoxEnabled.TabIndex = 0;
			this.checkBoxEnabled.Text = "Enabled";
			// 
			// textBoxBounds
			// 
			this.textBoxBounds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxBounds.Location = new System.Drawing.Point(0, 111);
			this.textBoxBounds.Name = "textBoxBounds";
			this.textBoxBounds.Size = new System.Drawing.Size(263, 30);
			this.textBoxBounds.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(0, 78);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(263, 30);
			this.label1.Text = "Bounds (L,T,R,B)";
			// 
			// PanelSingleImage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.textBoxBounds);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxEnabled);
			this.Controls.Add(this.checkBoxAlphaBlending);
			this.Controls.Add(this.pictureBox);
			this.Controls.Add(this.comboBoxFilename);
			this.Name = "PanelSingleImage";
			this.Size = new System.Drawing.Size(263, 328);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
