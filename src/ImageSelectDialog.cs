/*
 * Fills a list with the image files of a folder that load at the requested size, and reports the
 * user's choice through FileName. The list is built once in the constructor, so files added to the
 * folder while the dialog is open do not appear. OK and Cancel both close the dialog and leave
 * FileName for the caller to read.
 */
namespace TaskFacade
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the images of a folder that have the size asked for (any size for -1 by -1) and lets the
    /// user choose one.
    /// </summary>
    public class ImageSelectDialog : Form
    {
        private ListBox listBoxImages;

        MainMenu mainMenu;
        MenuItem menuItemOK;
        MenuItem menuItemCancel;

        public ImageSelectDialog(string folder, Size size)
        {
            this.InitializeComponent();

            // Names come back without the folder and without duplicates, so each is joined to the
            // folder before loading. A file that fails to load or has another size is left out.
            foreach (string file in Helpers.GetFilesByMultipleExtensions(folder, "*.bmp;*gif;*.jpg;*.png;*.tiff"))
            {
                if (Helpers.IsCorrectBitmap(Path.Combine(folder, file), size))
                    this.listBoxImages.Items.Add(file);
            }
        }

        /// <summary>
        /// The chosen name without the folder, or string.Empty when none is chosen.
        /// </summary>
        public string FileName
        {
            get
            {
                // With nothing chosen, SelectedIndex is -1 and SelectedItem would be null, so
                // string.Empty is returned instead.
                if (this.listBoxImages.SelectedIndex == -1)
                    return string.Empty;
                return (string)this.listBoxImages.SelectedItem;
            }
        }

        private void MenuItemOK_Click(object sender, EventArgs e)
        {
            // OK closes even with nothing selected, and then FileName is string.Empty.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void MenuItemCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.Label labelImages = new System.Windows.Forms.Label();
            this.listBoxImages = new System.Windows.Forms.ListBox();
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuItemOK = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // labelImages
            // 
            labelImages.Location = new System.Drawing.Point(7, 4);
            labelImages.Size = new System.Drawing.Size(217, 20);
            labelImages.Text = "Images";
            // 
            // listBoxImages
            // 
            this.listBoxImages.Location = new System.Drawing.Point(7, 27);
            this.listBoxImages.Name = "listBoxImages";
            this.listBoxImages.Size = new System.Drawing.Size(217, 200);
            this.listBoxImages.TabIndex = 0;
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
            // ImageSelectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 240);
            this.ControlBox = false;
            this.Controls.Add(labelImages);
            this.Controls.Add(this.listBoxImages);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "ImageSelectDialog";
            this.Text = "Select Image";
            this.ResumeLayout(false);
        }
    }
}
