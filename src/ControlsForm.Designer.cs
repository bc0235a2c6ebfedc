namespace Dogfight_1942_Launcher
{
    partial class ControlsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlsForm));
            this.grid_Bindings = new System.Windows.Forms.PropertyGrid();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Accept = new System.Windows.Forms.Button();
            this.trackBar_MouseSensitivity = new System.Windows.Forms.TrackBar();
            this.label_MouseSensitivityMax = new System.Windows.Forms.Label();
            this.label_MouseSensitivityMin = new System.Windows.Forms.Label();
            this.groupBox_MouseSensitivity = new System.Windows.Forms.GroupBox();
            this.Label_RollLeft = new System.Windows.Forms.Label();
            this.Label_RollRight = new System.Windows.Forms.Label();
            this.Label_PitchDown = new System.Windows.Forms.Label();
            this.Label_PitchUp = new System.Windows.Forms.Label();
            this.Label_PrimaryFire = new System.Windows.Forms.Label();
            this.Label_SecondaryFire = new System.Windows.Forms.Label();
            this.Label_ChangeWeapon = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MouseSensitivity)).BeginInit();
            this.groupBox_MouseSensitivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_Bindings
            // 
            this.grid_Bindings.Location = new System.Drawing.Point(12, 12);
            this.grid_Bindings.Name = "grid_Bindings";
            this.grid_Bindings.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.grid_Bindings.Size = new System.Drawing.Size(360, 340);
            this.grid_Bindings.TabIndex = 0;
            this.grid_Bindings.ToolbarVisible = false;
            this.grid_Bindings.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.grid_Bindings_PropertyValueChanged);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(12, 537);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // button_Accept
            // 
            this.button_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Accept.Location = new System.Drawing.Point(593, 537);
            this.button_Accept.Name = "button_Accept";
            this.button_Accept.Size = new System.Drawing.Size(75, 23);
            this.button_Accept.TabIndex = 3;
            this.button_Accept.Text = "Accept";
            this.button_Accept.UseVisualStyleBackColor = true;
            this.button_Accept.Click += new System.EventHandler(this.button_Accept_Click);
            // 
            // trackBar_MouseSensitivity
            // 
            this.trackBar_MouseSensitivity.Location = new System.Drawing.Point(9, 15);
            this.trackBar_MouseSensitivity.Maximum = 25;
            this.trackBar_MouseSensitivity.Minimum = -25;
            this.trackBar_MouseSensitivity.Name = "trackBar_MouseSensitivity";
            this.trackBar_MouseSensitivity.Size = new System.Drawing.Size(344, 45);
            this.trackBar_MouseSensitivity.TabIndex = 1;
            this.trackBar_MouseSensitivity.ValueChanged += new System.EventHandler(this.trackBar_MouseSensitivity_ValueChanged);
            // 
            // label_MouseSensitivityMax
            // 
            this.label_MouseSensitivityMax.AutoSize = true;
            this.label_MouseSensitivityMax.Location = new System.Drawing.Point(334, 34);
            this.label_MouseSensitivityMax.Name = "label_MouseSensitivityMax";
            this.label_MouseSensitivityMax.Size = new System.Drawing.Size(19, 13);
            this.label_MouseSensitivityMax.TabIndex = 9;
            this.label_MouseSensitivityMax.Text = "10";
            // 
            // label_MouseSensitivityMin
            // 
            this.label_MouseSensitivityMin.AutoSize = true;
            this.label_MouseSensitivityMin.Location = new System.Drawing.Point(6, 34);
            this.label_MouseSensitivityMin.Name = "label_MouseSensitivityMin";
            this.label_MouseSensitivityMin.Size = new System.Drawing.Size(22, 13);
            this.label_MouseSensitivityMin.TabIndex = 8;
            this.label_MouseSensitivityMin.Text = "0.1";
            // 
            // groupBox_MouseSensitivity
            // 
            this.groupBox_MouseSensitivity.Controls.Add(this.label_MouseSensitivityMin);
            this.groupBox_MouseSensitivity.Controls.Add(this.label_MouseSensitivityMax);
            this.groupBox_MouseSensitivity.Controls.Add(this.trackBar_MouseSensitivity);
            this.groupBox_MouseSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox_MouseSensitivity.Location = new System.Drawing.Point(13, 468);
            this.groupBox_MouseSensitivity.Name = "groupBox_MouseSensitivity";
            this.groupBox_MouseSensitivity.Size = new System.Drawing.Size(359, 63);
            this.groupBox_MouseSensitivity.TabIndex = 1;
            this.groupBox_MouseSensitivity.TabStop = false;
            this.groupBox_MouseSensitivity.Text = "Mouse Sensitivity";
            // 
            // Label_RollLeft
            // 
            this.Label_RollLeft.AutoSize = true;
            this.Label_RollLeft.Location = new System.Drawing.Point(387, 195);
            this.Label_RollLeft.Name = "Label_RollLeft";
            this.Label_RollLeft.Size = new System.Drawing.Size(46, 13);
            this.Label_RollLeft.TabIndex = 5;
            this.Label_RollLeft.Text = "Roll Left";
            // 
            // Label_RollRight
            // 
            this.Label_RollRight.AutoSize = true;
            this.Label_RollRight.Location = new System.Drawing.Point(609, 195);
            this.Label_RollRight.Name = "Label_RollRight";
            this.Label_RollRight.Size = new System.Drawing.Size(53, 13);
            this.Label_RollRight.TabIndex = 6;
            this.Label_RollRight.Text = "Roll Right";
            // 
            // Label_PitchDown
            // 
            this.Label_PitchDown.AutoSize = true;
            this.Label_PitchDown.Location = new System.Drawing.Point(533, 313);
            this.Label_PitchDown.Name = "Label_PitchDown";
            this.Label_PitchDown.Size = new System.Drawing.Size(62, 13);
            this.Label_PitchDown.TabIndex = 9;
            this.Label_PitchDown.Text = "Pitch Down";
            // 
            // Label_PitchUp
            // 
            this.Label_PitchUp.AutoSize = true;
            this.Label_PitchUp.Location = new System.Drawing.Point(532, 14);
            this.Label_PitchUp.Name = "Label_PitchUp";
            this.Label_PitchUp.Size = new System.Drawing.Size(48, 13);
            this.Label_PitchUp.TabIndex = 8;
            this.Label_PitchUp.Text = "Pitch Up";
            // 
            // Label_PrimaryFire
            // 
            this.Label_PrimaryFire.AutoSize = true;
            this.Label_PrimaryFire.Location = new System.Drawing.Point(407, 109);
            this.Label_PrimaryFire.Name = "Label_PrimaryFire";
            this.Label_PrimaryFire.Size = new System.Drawing.Size(61, 13);
            this.Label_PrimaryFire.TabIndex = 13;
            this.Label_PrimaryFire.Text = "Primary Fire";
            // 
            // Label_SecondaryFire
            // 
            this.Label_SecondaryFire.AutoSize = true;
            this.Label_SecondaryFire.Location = new System.Drawing.Point(573, 109);
            this.Label_SecondaryFire.Name = "Label_SecondaryFire";
            this.Label_SecondaryFire.Size = new System.Drawing.Size(78, 13);
            this.Label_SecondaryFire.TabIndex = 14;
            this.Label_SecondaryFire.Text = "Secondary Fire";
            // 
            // Label_ChangeWeapon
            // 
            this.Label_ChangeWeapon.AutoSize = true;
            this.Label_ChangeWeapon.Location = new System.Drawing.Point(478, 65);
            this.Label_ChangeWeapon.Name = "Label_ChangeWeapon";
            this.Label_ChangeWeapon.Size = new System.Drawing.Size(88, 13);
            this.Label_ChangeWeapon.TabIndex = 15;
            this.Label_ChangeWeapon.Text = "Change Weapon";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dogfight_1942_Launcher.Properties.Resources.pc_mouse1;
            this.pictureBox1.Location = new System.Drawing.Point(400, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(237, 314);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // ControlsForm
            // 
            this.AcceptButton = this.button_Accept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(680, 572);
            this.Controls.Add(this.Label_ChangeWeapon);
            this.Controls.Add(this.Label_SecondaryFire);
            this.Controls.Add(this.Label_PrimaryFire);
            this.Controls.Add(this.Label_PitchDown);
            this.Controls.Add(this.Label_PitchUp);
            this.Controls.Add(this.Label_RollRight);
            this.Controls.Add(this.Label_RollLeft);
            this.Controls.Add(this.groupBox_MouseSensitivity);
            this.Controls.Add(this.button_Accept);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.grid_Bindings);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControlsForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Controls";
            this.Load += new System.EventHandler(this.ControlsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MouseSensitivity)).EndInit();
            this.groupBox_MouseSensitivity.ResumeLayout(false);
            this.groupBox_MouseSensitivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PropertyGrid grid_Bindings;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Accept;
        private System.Windows.Forms.TrackBar trackBar_MouseSensitivity;
        private System.Windows.Forms.Label label_MouseSensitivityMax;
        private System.Windows.Forms.Label label_MouseSensitivityMin;
        private System.Windows.Forms.GroupBox groupBox_MouseSensitivity;
        private System.Windows.Forms.Label Label_RollLeft;
        private System.Windows.Forms.Label Label_RollRight;
        private System.Windows.Forms.Label Label_PitchDown;
        private System.Windows.Forms.Label Label_PitchUp;
        private System.Windows.Forms.Label Label_PrimaryFire;
        private System.Windows.Forms.Label Label_SecondaryFire;
        private System.Windows.Forms.Label Label_ChangeWeapon;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
