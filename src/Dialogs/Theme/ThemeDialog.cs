/*
 * A theme editor form shows one of five theme pages at a time, picked from a ">>" softkey submenu.
 * The constructor stores the theme and, on devices other than Smartphone, adds a handler for the
 * on-screen keyboard. It then shows the General page and loads every page from the theme, together
 * with a list of image files from the theme folder. When the keyboard opens, a bottom-docked
 * placeholder of the keyboard's height reserves that strip and focus is re-applied; when it
 * closes, each page scrolls back to the top. Closing the form, including through OK, writes every
 * page back and sets the result to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


namespace TaskFacade.Dialogs.Theme
{
    public class ThemeDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItemOk;
        private MenuItem menuItemPages;
        private MenuItem menuItemBackground;
        private PanelThemeBackground panelBackground;
        private MenuItem menuItemFrames;
        private PanelThemeFrames panelFrames;
        private PanelThemeTitles panelTitles;
        private MenuItem menuItemTitles;
        private PanelThemeIcons panelIcons;
        private MenuItem menuItemIcons;
        private PanelThemeGeneral panelGeneral;
        private MenuItem menuItemGeneral;
        private InputPanel inputPanel;
        private Panel inputPanelPlaceholder;
        /// <summary>
        /// This is the theme passed in by the caller, handed to each page in SettingsToControls.
        /// </summary>
        private TaskFacade.Theme theme;

        #region Dispose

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
        /// OK and "&gt;&gt;" are the two top-level menu items, and the five page items hang under
        /// "&gt;&gt;". The pages are added at assorted design-time positions, and at runtime only
        /// their visibility is switched by SwitchToTab.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemOk = new System.Windows.Forms.MenuItem();
            this.menuItemPages = new System.Windows.Forms.MenuItem();
            this.menuItemGeneral = new System.Windows.Forms.MenuItem();
            this.menuItemBackground = new System.Windows.Forms.MenuItem();
            this.menuItemFrames = new System.Windows.Forms.MenuItem();
            this.menuItemTitles = new System.Windows.Forms.MenuItem();
            this.menuItemIcons = new System.Windows.Forms.MenuItem();
            this.panelIcons = new TaskFacade.Dialogs.Theme.PanelThemeIcons();
            this.panelTitles = new TaskFacade.Dialogs.Theme.PanelThemeTitles();
            this.panelFrames = new TaskFacade.Dialogs.Theme.PanelThemeFrames();
            this.panelBackground = new TaskFacade.Dialogs.Theme.PanelThemeBackground();
            this.panelGeneral = new TaskFacade.Dialogs.Theme.PanelThemeGeneral();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemOk);
            this.mainMenu1.MenuItems.Add(this.menuItemPages);
            // 
            // menuItemOk
            // 
            this.menuItemOk.Text = "OK";
            this.menuItemOk.Click += new System.EventHandler(this.MenuItemOk_Click);
            // 
            // menuItemPages
            // 
            this.menuItemPages.MenuItems.Add(this.menuItemGeneral);
            this.menuItemPages.MenuItems.Add(this.menuItemBackground);
            this.menuItemPages.MenuItems.Add(this.menuItemFrames);
            this.menuItemPages.MenuItems.Add(this.menuItemTitles);
            this.menuItemPages.MenuItems.Add(this.menuItemIcons);
            this.menuItemPages.Text = ">>";
            // 
            // menuItemGeneral
            // 
            this.menuItemGeneral.Text = "General";
            this.menuItemGeneral.Click += new System.EventHandler(this.MenuItemGeneral_Click);
            // 
            // menuItemBackground
            // 
            this.menuItemBackground.Text = "Background";
            this.menuItemBackground.Click += new System.EventHandler(this.MenuItemBackground_Click);
            // 
            // menuItemFrames
            // 
            this.menuItemFrames.Text = "Frames";
            this.menuItemFrames.Click += new System.EventHandler(this.MenuItemFrames_Click);
            // 
            // menuItemTitles
            // 
            this.menuItemTitles.Text = "Titles";
            this.menuItemTitles.Click += new System.EventHandler(this.MenuItemTitles_Click);
            // 
            // menuItemIcons
            // 
            this.menuItemIcons.Text = "Icons";
            this.menuItemIcons.Click += new System.EventHandler(this.MenuItemIcons_Click);
            // 
            // panelIcons
            // 
            this.panelIcons.Location = new System.Drawing.Point(80, 127);
            this.panelIcons.Name = "panelIcons";
            this.panelIcons.Size = new System.Drawing.Size(204, 204);
            this.panelIcons.TabIndex = 3;
            // 
            // panelTitles
            // 
            this.panelTitles.Location = new System.Drawing.Point(121, 97);
            this.panelTitles.Name = "panelTitles";
            this.panelTitles.Size = new System.Drawing.Size(204, 204);
            this.panelTitles.TabIndex = 2;
            // 
            // panelFrames
            // 
            this.panelFrames.Location = new System.Drawing.Point(179, 36);
            this.panelFrames.Name = "panelFrames";
            this.panelFrames.Size = new System.Drawing.Size(204, 204);
            this.panelFrames.TabIndex = 1;
            // 
            // panelBackground
            // 
            this.panelBackground.Location = new System.Drawing.Point(148, 62);
            this.panelBackground.Name = "panelBackground";
            this.panelBackground.Size = new System.Drawing.Size(204, 204);
            this.panelBackground.TabIndex = 0;
            // 
            // panelGeneral
            // 
            this.panelGeneral.Location = new System.Drawing.Point(31, 187);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(204, 204);
            this.panelGeneral.TabIndex = 4;
            // 
            // ThemeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(230, 256);
            this.Controls.Add(this.panelGeneral);
            this.Controls.Add(this.panelIcons);
            this.Controls.Add(this.panelTitles);
            this.Controls.Add(this.panelFrames);
            this.Controls.Add(this.panelBackground);
            this.Menu = this.mainMenu1;
            this.Name = "ThemeDialog";
            this.Text = "NewThemeDialog";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Closing);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables

        /// <summary>
        /// These identify pages for SwitchToTab. Their numeric values follow the order of the items
        /// under "&gt;&gt;".
        /// </summary>
        private enum Tab
        {
            General=0,
            Background=1,
            Frames=2,
            Titles=3,
            Icons=4,
        }

        #endregion

        #region Constructor

        public ThemeDialog(TaskFacade.Theme theme)
        {           
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.theme = theme;

            // ResumeLayout(false) ends the suspension without forcing an immediate layout pass
            // after the placeholder is added and the pages are toggled.
            this.SuspendLayout();

            // This must follow InitializeComponent, because it may create the components container
            // and it adds to Controls.
            InitInputPanel();

            SwitchToTab(Tab.General);

            SettingsToControls();

            this.ResumeLayout(false);
        }

        private void InitInputPanel()
        {
            // On Smartphone, inputPanel and inputPanelPlaceholder stay null. Any code that touches
            // them has to check the platform the same way Form_Closing does.
            if (Program.SystemInfo.Platform != WinCEPlatform.Smartphone) {
                //
                // InputPanel
                //
                if (components == null)
                    components = new System.ComponentModel.Container();
                this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
                this.inputPanel.EnabledChanged += new System.EventHandler(this.InputPanel_EnabledChanged);
                this.inputPanelPlaceholder = new System.Windows.Forms.Panel();
                this.inputPanelPlaceholder.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.inputPanelPlaceholder.Visible = false;
                this.Controls.Add(this.inputPanelPlaceholder);
            }
        }


        #endregion

        #region Tabs Navigation

        /// <summary>
        /// Every page is hidden and every menu item unchecked first, then one page is shown and
        /// checked and the form title becomes its name. So afterwards exactly one page is visible;
        /// a value outside the five names would leave all of them hidden.
        /// </summary>
        private void SwitchToTab(Tab tab)
        {
            this.SuspendLayout();
            //
            //Hide all
            //
            panelGeneral.Visible = false;
            panelBackground.Visible = false;
            panelFrames.Visible = false;
            panelTitles.Visible = false;
            panelIcons.Visible = false;

            menuItemGeneral.Checked = false;
            menuItemBackground.Checked = false;
            menuItemFrames.Checked = false;
            menuItemTitles.Checked = false;
            menuItemIcons.Checked = false;

            //
            //Show current
            //
            switch (tab) {               
                case Tab.General:
                    panelGeneral.Visible = true;
                    menuItemGeneral.Checked = true;
                    Text = "General"; 
                    break;

                case Tab.Background:
                    panelBackground.Visible = true;
                    menuItemBackground.Checked = true;
                    Text = "Background";
                    break;

                case Tab.Frames:
                    panelFrames.Visible = true;
                    menuItemFrames.Checked = true;
                    Text = "Frames";
                    break;

                case Tab.Titles:
                    panelTitles.Visible = true;
                    menuItemTitles.Checked = true;
                    Text = "Titles";
                    break;

                case Tab.Icons:
                    panelIcons.Visible = true;
                    menuItemIcons.Checked = true;
                    Text = "Icons";
                    break;
            }
            this.ResumeLayout();
        }

        #endregion

        #region Settings Transfer

        private void SettingsToControls()
        {
            List<string> images;

            // The image list is built once and shared by the three pages that offer image choices.
            images = Helpers.GetFilesByMultipleExtensions(theme.Folder, "*.bmp;*gif;*.jpg;*.png;*.tiff");

            panelGeneral.SettingsToControls(theme);
            panelBackground.SettingsToControls(theme, images);
            panelFrames.SettingsToControls(theme, images);
            panelTitles.SettingsToControls(theme);
            panelIcons.SettingsToControls(theme, images);
        }

        private void ControlsToSettings()
        {
            panelGeneral.ControlsToSettings();
            panelBackground.ControlsToSettings();
            panelFrames.ControlsToSettings();
            panelTitles.ControlsToSettings();
            panelIcons.ControlsToSettings();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// This is a depth-first search from c that returns the first focused control in Controls
        /// order. It returns null when nothing in the subtree has focus.
        /// </summary>
        private Control FocusedControl(Control c)
        {
            Control control;

            if (c.Focused) {
                return c;
            }
            else {
                foreach (Control childControl in  c.Controls) {
                    control = FocusedControl(childControl);
                    if(control != null)
                        return control;
                }
            }
            return null;
        }

        #endregion

        #region Event Handlers

        //Menu
        private void MenuItemGeneral_Click(object sender, EventArgs e)
        {
            SwitchToTab(Tab.General);
        }

        //Menu
        private void MenuItemBackground_Click(object sender, EventArgs e)
        {
            SwitchToTab(Tab.Background);
        }

        //Menu
        private void MenuItemFrames_Click(object sender, EventArgs e)
        {
            SwitchToTab(Tab.Frames);
        }

        //Menu
        private void MenuItemTitles_Click(object sender, EventArgs e)
        {
            SwitchToTab(Tab.Titles);
        }

        //Menu
        private void MenuItemIcons_Click(object sender, EventArgs e)
        {
            SwitchToTab(Tab.Icons);
        }

        //Menu
        private void MenuItemOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InputPanel_EnabledChanged(object sender, EventArgs e)
        {
            if (inputPanel.Enabled) {
                inputPanelPlaceholder.Visible = true;
                // Matching the keyboard's height reserves that strip at the bottom of the form.
                inputPanelPlaceholder.Height = inputPanel.Bounds.Height;

                // Focusing the parent and then the control again repeats the focus change for the
                // current control after the placeholder has resized the client area.
                Control c = FocusedControl(this);
                if (c != null ) {
                    c.Parent.Focus();
                    c.Focus();
                }
            }
            else {
                // When the keyboard hides, each page returns to its top scroll position and the
                // reserved strip is removed.
                this.panelGeneral.AutoScrollPosition = new Point(0, 0);
                this.panelBackground.AutoScrollPosition = new Point(0, 0);
                this.panelFrames.AutoScrollPosition = new Point(0, 0);
                this.panelTitles.AutoScrollPosition = new Point(0, 0);
                this.panelIcons.AutoScrollPosition = new Point(0, 0);
                this.inputPanelPlaceholder.Visible = false;
                this.inputPanelPlaceholder.Height = 0;
            }
        }

        /// <summary>
        /// This runs on every close, including the OK item, and writes all pages back before the
        /// dialog returns. On touch devices it also disables the keyboard so it does not stay open
        /// after the form closes.
        /// </summary>
        protected void Form_Closing(object sender, CancelEventArgs e)
        {
            ControlsToSettings();
            if (Program.SystemInfo.Platform != WinCEPlatform.Smartphone)
                inputPanel.Enabled = false;
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
