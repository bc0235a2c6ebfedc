/*
 * Shows a borderless 200×200 tile with a one-based screen number, which the user clicks to choose
 * a display. Pointing at the tile turns it red, pressing shows white text on green, and releasing
 * stores iDisplayScreenID as the config's device index and calls CloseScreenWindows on
 * MyPartentForm. MyPartentForm must be a LauncherForm, or the cast in MouseUp throws.
 */
using System;
using System.Windows.Forms;

namespace Dogfight_1942_Launcher
{
    public partial class FormScreenID : Form
    {
        public Form MyPartentForm = null;
        public int iDisplayScreenID = 0;
  
        public FormScreenID()
        {
            InitializeComponent();
        }

        private void FormScreenID_Load(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.Black;
            // The text is black on a black form, so only the white panel shows the number.
            this.label_ScreenID.ForeColor = System.Drawing.Color.Black;
            
            // The number is one-based, so a zero-based index of 0 shows "1".
            this.label_ScreenID.Text = (iDisplayScreenID + 1).ToString();
        }

        private void label_ScreenID_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.Red;
            this.label_ScreenID.ForeColor = System.Drawing.Color.Red;
        }

        private void label_ScreenID_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.Black;
            this.label_ScreenID.ForeColor = System.Drawing.Color.Black;
        }

        private void label_ScreenID_MouseDown(object sender, MouseEventArgs e)
        {
            this.BackColor = System.Drawing.Color.Black;
            this.label_ScreenID.ForeColor = System.Drawing.Color.White;
            this.panel_LabelBackground.BackColor = System.Drawing.Color.LawnGreen;
        }

        private void label_ScreenID_MouseUp(object sender, MouseEventArgs e)
        {
            LauncherForm.myConfig.displayCfg.resolutionCfg.iDeviceIndex = iDisplayScreenID;
            ((LauncherForm)MyPartentForm).CloseScreenWindows();
        }

    }
}
