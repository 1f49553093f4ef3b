/*
 * Lets the user set a colour by its red, green and blue parts and previews it while they type.
 * Each box's TextChanged event rebuilds the colour through GetColor and paints the swatch. Because
 * the constructor fills the boxes after InitializeComponent has wired those events, it also paints
 * the starting colour. GetColor parses the boxes afresh on each call, so it reflects their text at
 * the moment it is called.
 */
namespace TaskFacade
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using TaskFacade.Dialogs;

    /// <summary>
    /// Colour picker: red, green and blue boxes of 0 to 255 with a swatch of the colour they give.
    /// </summary>
    public class ColorDialog : Form
    {
        private ValidatedTextBox textBoxRed;
        private ValidatedTextBox textBoxGreen;
        private ValidatedTextBox textBoxBlue;
        private Panel panelSwatch;

        MainMenu mainMenu;
        MenuItem menuItemOK;
        MenuItem menuItemCancel;

        public ColorDialog(Color color)
        {
            // InitializeComponent must run first, because it creates the boxes and the swatch that
            // the lines below use.
            this.InitializeComponent();

            this.textBoxRed.ValidationMethod = TextBoxValidator.ValidateByteValue;
            this.textBoxGreen.ValidationMethod = TextBoxValidator.ValidateByteValue;
            this.textBoxBlue.ValidationMethod = TextBoxValidator.ValidateByteValue;

            // Each assignment fires TextChanged. After the red one, the other boxes may still hold
            // no byte, so the swatch is right only once blue is set.
            this.textBoxRed.Text = color.R.ToString();
            this.textBoxGreen.Text = color.G.ToString();
            this.textBoxBlue.Text = color.B.ToString();
        }

        public Color GetColor()
        {
            // Color.FromArgb with three parts gives an opaque colour: boxes "255", "128" and "0"
            // yield A 255, R 255, G 128, B 0. Text such as "256" or "" makes byte.Parse throw, and
            // the exception passes to the caller.
            return Color.FromArgb(byte.Parse(this.textBoxRed.Text),
                byte.Parse(this.textBoxGreen.Text), byte.Parse(this.textBoxBlue.Text));
        }

        /// <summary>
        /// While a box holds no byte, which happens mid-typing, the swatch shows the window colour.
        /// </summary>
        private void textBoxColor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.panelSwatch.BackColor = this.GetColor();
            }
            catch
            {
                this.panelSwatch.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// A box left with a value that is no byte keeps the dialog open, as leaving the box would.
        /// </summary>
        private void MenuItemOK_Click(object sender, EventArgs e)
        {
            if (!TextBoxValidator.ValidateByteValue(this.textBoxRed.Text) ||
                !TextBoxValidator.ValidateByteValue(this.textBoxGreen.Text) ||
                !TextBoxValidator.ValidateByteValue(this.textBoxBlue.Text))
                return;

            // Setting DialogResult before Close is what makes ShowDialog return OK to its caller.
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
            System.Windows.Forms.Label labelRed = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelGreen = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelBlue = new System.Windows.Forms.Label();
            this.textBoxRed = new TaskFacade.Dialogs.ValidatedTextBox();
            this.textBoxGreen = new TaskFacade.Dialogs.ValidatedTextBox();
            this.textBoxBlue = new TaskFacade.Dialogs.ValidatedTextBox();
            this.panelSwatch = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuItemOK = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // labelRed
            // 
            labelRed.Location = new System.Drawing.Point(7, 7);
            labelRed.Size = new System.Drawing.Size(60, 20);
            labelRed.Text = "Red";
            // 
            // labelGreen
            // 
            labelGreen.Location = new System.Drawing.Point(7, 33);
            labelGreen.Size = new System.Drawing.Size(60, 20);
            labelGreen.Text = "Green";
            // 
            // labelBlue
            // 
            labelBlue.Location = new System.Drawing.Point(7, 59);
            labelBlue.Size = new System.Drawing.Size(60, 20);
            labelBlue.Text = "Blue";
            // 
            // textBoxRed
            // 
            this.textBoxRed.Location = new System.Drawing.Point(73, 7);
            this.textBoxRed.Name = "textBoxRed";
            this.textBoxRed.Size = new System.Drawing.Size(60, 20);
            this.textBoxRed.TabIndex = 0;
            this.textBoxRed.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            // 
            // textBoxGreen
            // 
            this.textBoxGreen.Location = new System.Drawing.Point(73, 33);
            this.textBoxGreen.Name = "textBoxGreen";
            this.textBoxGreen.Size = new System.Drawing.Size(60, 20);
            this.textBoxGreen.TabIndex = 1;
            this.textBoxGreen.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            // 
            // textBoxBlue
            // 
            this.textBoxBlue.Location = new System.Drawing.Point(73, 59);
            this.textBoxBlue.Name = "textBoxBlue";
            this.textBoxBlue.Size = new System.Drawing.Size(60, 20);
            this.textBoxBlue.TabIndex = 2;
            this.textBoxBlue.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            // 
            // panelSwatch
            // 
            this.panelSwatch.Location = new System.Drawing.Point(145, 7);
            this.panelSwatch.Name = "panelSwatch";
            this.panelSwatch.Size = new System.Drawing.Size(72, 72);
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
            // ColorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 100);
            this.ControlBox = false;
            this.Controls.Add(labelRed);
            this.Controls.Add(labelGreen);
            this.Controls.Add(labelBlue);
            this.Controls.Add(this.textBoxRed);
            this.Controls.Add(this.textBoxGreen);
            this.Controls.Add(this.textBoxBlue);
            this.Controls.Add(this.panelSwatch);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "ColorDialog";
            this.Text = "Color";
            this.ResumeLayout(false);
        }
    }
}
