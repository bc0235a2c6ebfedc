namespace Dogfight_1942_Launcher
{
    partial class FormScreenID
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScreenID));
            this.label_ScreenID = new System.Windows.Forms.Label();
            this.panel_LabelBackground = new System.Windows.Forms.Panel();
            this.panel_LabelBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_ScreenID
            // 
            this.label_ScreenID.BackColor = System.Drawing.Color.Transparent;
            this.label_ScreenID.Font = new System.Drawing.Font("Microsoft Sans Serif", 130F);
            this.label_ScreenID.Location = new System.Drawing.Point(-8, -8);
            this.label_ScreenID.Name = "label_ScreenID";
            this.label_ScreenID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScreenID.Size = new System.Drawing.Size(200, 200);
            this.label_ScreenID.TabIndex = 0;
            this.label_ScreenID.Text = "SceenID";
            this.label_ScreenID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ScreenID.MouseLeave += new System.EventHandler(this.label_ScreenID_MouseLeave);
            this.label_ScreenID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_ScreenID_MouseDown);
            this.label_ScreenID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_ScreenID_MouseUp);
            this.label_ScreenID.MouseEnter += new System.EventHandler(this.label_ScreenID_MouseEnter);
            // 
            // panel_LabelBackground
            // 
            this.panel_LabelBackground.BackColor = System.Drawing.Color.White;
            this.panel_LabelBackground.Controls.Add(this.label_ScreenID);
            this.panel_LabelBackground.Location = new System.Drawing.Point(8, 8);
            this.panel_LabelBackground.Name = "panel_LabelBackground";
            this.panel_LabelBackground.Size = new System.Drawing.Size(184, 184);
            this.panel_LabelBackground.TabIndex = 1;
            // 
            // FormScreenID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(200, 200);
            this.Controls.Add(this.panel_LabelBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormScreenID";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.FormScreenID_Load);
            this.panel_LabelBackground.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_ScreenID;
        private System.Windows.Forms.Panel panel_LabelBackground;
    }
}
