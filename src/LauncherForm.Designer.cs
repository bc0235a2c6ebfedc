namespace Dogfight_1942_Launcher
{
    partial class LauncherForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherForm));
            this.label_Language = new System.Windows.Forms.Label();
            this.combo_Language = new System.Windows.Forms.ComboBox();
            this.label_QualityHigh = new System.Windows.Forms.Label();
            this.label_QualityLow = new System.Windows.Forms.Label();
            this.label_Quality = new System.Windows.Forms.Label();
            this.track_Quality = new System.Windows.Forms.TrackBar();
            this.check_VSync = new System.Windows.Forms.CheckBox();
            this.label_Resolution = new System.Windows.Forms.Label();
            this.combo_Resolution = new System.Windows.Forms.ComboBox();
            this.check_FullScreen = new System.Windows.Forms.CheckBox();
            this.button_Controls1 = new System.Windows.Forms.Button();
            this.button_Launch = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_Graphics = new System.Windows.Forms.GroupBox();
            this.label_Screen = new System.Windows.Forms.Label();
            this.button_SelectScreen = new System.Windows.Forms.Button();
            this.groupBox_Controls = new System.Windows.Forms.GroupBox();
            this.label_Player2 = new System.Windows.Forms.Label();
            this.combo_Device2 = new System.Windows.Forms.ComboBox();
            this.button_Controls2 = new System.Windows.Forms.Button();
            this.label_Player1 = new System.Windows.Forms.Label();
            this.combo_Device1 = new System.Windows.Forms.ComboBox();
            this.groupBox_Audio = new System.Windows.Forms.GroupBox();
            this.label_Speakers = new System.Windows.Forms.Label();
            this.combo_Speakers = new System.Windows.Forms.ComboBox();
            this.button_LoadDefault = new System.Windows.Forms.Button();
            this.groupBox_General = new System.Windows.Forms.GroupBox();
            this.picture_Top = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.track_Quality)).BeginInit();
            this.groupBox_Graphics.SuspendLayout();
            this.groupBox_Controls.SuspendLayout();
            this.groupBox_Audio.SuspendLayout();
            this.groupBox_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Top)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Language
            // 
            this.label_Language.AutoSize = true;
            this.label_Language.Location = new System.Drawing.Point(7, 27);
            this.label_Language.Name = "label_Language";
            this.label_Language.Size = new System.Drawing.Size(55, 13);
            this.label_Language.TabIndex = 1;
            this.label_Language.Text = "Language";
            // 
            // combo_Language
            // 
            this.combo_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Language.FormattingEnabled = true;
            this.combo_Language.Location = new System.Drawing.Point(6, 43);
            this.combo_Language.Name = "combo_Language";
            this.combo_Language.Size = new System.Drawing.Size(87, 21);
            this.combo_Language.TabIndex = 0;
            this.combo_Language.SelectionChangeCommitted += new System.EventHandler(this.combo_Language_SelectionChangeCommitted);
            // 
            // label_QualityHigh
            // 
            this.label_QualityHigh.AutoSize = true;
            this.label_QualityHigh.Location = new System.Drawing.Point(248, 122);
            this.label_QualityHigh.Name = "label_QualityHigh";
            this.label_QualityHigh.Size = new System.Drawing.Size(29, 13);
            this.label_QualityHigh.TabIndex = 7;
            this.label_QualityHigh.Text = "High";
            // 
            // label_QualityLow
            // 
            this.label_QualityLow.AutoSize = true;
            this.label_QualityLow.Location = new System.Drawing.Point(173, 122);
            this.label_QualityLow.Name = "label_QualityLow";
            this.label_QualityLow.Size = new System.Drawing.Size(27, 13);
            this.label_QualityLow.TabIndex = 6;
            this.label_QualityLow.Text = "Low";
            // 
            // label_Quality
            // 
            this.label_Quality.AutoSize = true;
            this.label_Quality.Location = new System.Drawing.Point(183, 78);
            this.label_Quality.Name = "label_Quality";
            this.label_Quality.Size = new System.Drawing.Size(84, 13);
            this.label_Quality.TabIndex = 5;
            this.label_Quality.Text = "Graphics Quality";
            // 
            // track_Quality
            // 
            this.track_Quality.BackColor = System.Drawing.SystemColors.Control;
            this.track_Quality.LargeChange = 1;
            this.track_Quality.Location = new System.Drawing.Point(173, 94);
            this.track_Quality.Maximum = 2;
            this.track_Quality.Name = "track_Quality";
            this.track_Quality.Size = new System.Drawing.Size(104, 45);
            this.track_Quality.TabIndex = 1;
            // 
            // check_VSync
            // 
            this.check_VSync.AutoSize = true;
            this.check_VSync.Location = new System.Drawing.Point(11, 116);
            this.check_VSync.Name = "check_VSync";
            this.check_VSync.Size = new System.Drawing.Size(57, 17);
            this.check_VSync.TabIndex = 3;
            this.check_VSync.Text = "VSync";
            this.check_VSync.UseVisualStyleBackColor = true;
            // 
            // label_Resolution
            // 
            this.label_Resolution.AutoSize = true;
            this.label_Resolution.Location = new System.Drawing.Point(8, 27);
            this.label_Resolution.Name = "label_Resolution";
            this.label_Resolution.Size = new System.Drawing.Size(57, 13);
            this.label_Resolution.TabIndex = 2;
            this.label_Resolution.Text = "Resolution";
            // 
            // combo_Resolution
            // 
            this.combo_Resolution.BackColor = System.Drawing.SystemColors.Window;
            this.combo_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Resolution.FormattingEnabled = true;
            this.combo_Resolution.Location = new System.Drawing.Point(6, 43);
            this.combo_Resolution.Name = "combo_Resolution";
            this.combo_Resolution.Size = new System.Drawing.Size(87, 21);
            this.combo_Resolution.TabIndex = 0;
            // 
            // check_FullScreen
            // 
            this.check_FullScreen.AutoSize = true;
            this.check_FullScreen.Location = new System.Drawing.Point(11, 90);
            this.check_FullScreen.Name = "check_FullScreen";
            this.check_FullScreen.Size = new System.Drawing.Size(74, 17);
            this.check_FullScreen.TabIndex = 2;
            this.check_FullScreen.Text = "Fullscreen";
            this.check_FullScreen.UseVisualStyleBackColor = true;
            // 
            // button_Controls1
            // 
            this.button_Controls1.Location = new System.Drawing.Point(177, 51);
            this.button_Controls1.Name = "button_Controls1";
            this.button_Controls1.Size = new System.Drawing.Size(75, 23);
            this.button_Controls1.TabIndex = 2;
            this.button_Controls1.Text = "Settings";
            this.button_Controls1.UseVisualStyleBackColor = true;
            this.button_Controls1.Click += new System.EventHandler(this.button_Controls1_Click);
            // 
            // button_Launch
            // 
            this.button_Launch.Location = new System.Drawing.Point(533, 407);
            this.button_Launch.Name = "button_Launch";
            this.button_Launch.Size = new System.Drawing.Size(75, 23);
            this.button_Launch.TabIndex = 6;
            this.button_Launch.Text = "Launch";
            this.button_Launch.UseVisualStyleBackColor = true;
            this.button_Launch.Click += new System.EventHandler(this.button_Launch_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(452, 407);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Cancel.Location = new System.Drawing.Point(16, 407);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // groupBox_Graphics
            // 
            this.groupBox_Graphics.Controls.Add(this.label_Screen);
            this.groupBox_Graphics.Controls.Add(this.button_SelectScreen);
            this.groupBox_Graphics.Controls.Add(this.combo_Resolution);
            this.groupBox_Graphics.Controls.Add(this.check_FullScreen);
            this.groupBox_Graphics.Controls.Add(this.label_QualityHigh);
            this.groupBox_Graphics.Controls.Add(this.label_Resolution);
            this.groupBox_Graphics.Controls.Add(this.check_VSync);
            this.groupBox_Graphics.Controls.Add(this.label_QualityLow);
            this.groupBox_Graphics.Controls.Add(this.label_Quality);
            this.groupBox_Graphics.Controls.Add(this.track_Quality);
            this.groupBox_Graphics.Location = new System.Drawing.Point(291, 160);
            this.groupBox_Graphics.Name = "groupBox_Graphics";
            this.groupBox_Graphics.Size = new System.Drawing.Size(317, 150);
            this.groupBox_Graphics.TabIndex = 2;
            this.groupBox_Graphics.TabStop = false;
            this.groupBox_Graphics.Text = "Graphics";
            // 
            // label_Screen
            // 
            this.label_Screen.AutoSize = true;
            this.label_Screen.Location = new System.Drawing.Point(188, 27);
            this.label_Screen.Name = "label_Screen";
            this.label_Screen.Size = new System.Drawing.Size(41, 13);
            this.label_Screen.TabIndex = 9;
            this.label_Screen.Text = "Screen";
            // 
            // button_SelectScreen
            // 
            this.button_SelectScreen.Location = new System.Drawing.Point(186, 42);
            this.button_SelectScreen.Name = "button_SelectScreen";
            this.button_SelectScreen.Size = new System.Drawing.Size(75, 23);
            this.button_SelectScreen.TabIndex = 8;
            this.button_SelectScreen.Text = "Select";
            this.button_SelectScreen.UseVisualStyleBackColor = true;
            this.button_SelectScreen.Click += new System.EventHandler(this.button_SelectScreen_Click);
            // 
            // groupBox_Controls
            // 
            this.groupBox_Controls.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_Controls.Controls.Add(this.label_Player2);
            this.groupBox_Controls.Controls.Add(this.combo_Device2);
            this.groupBox_Controls.Controls.Add(this.button_Controls2);
            this.groupBox_Controls.Controls.Add(this.label_Player1);
            this.groupBox_Controls.Controls.Add(this.combo_Device1);
            this.groupBox_Controls.Controls.Add(this.button_Controls1);
            this.groupBox_Controls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox_Controls.Location = new System.Drawing.Point(16, 250);
            this.groupBox_Controls.Name = "groupBox_Controls";
            this.groupBox_Controls.Size = new System.Drawing.Size(258, 135);
            this.groupBox_Controls.TabIndex = 1;
            this.groupBox_Controls.TabStop = false;
            this.groupBox_Controls.Text = "Controls";
            // 
            // label_Player2
            // 
            this.label_Player2.AutoSize = true;
            this.label_Player2.Location = new System.Drawing.Point(7, 92);
            this.label_Player2.Name = "label_Player2";
            this.label_Player2.Size = new System.Drawing.Size(45, 13);
            this.label_Player2.TabIndex = 5;
            this.label_Player2.Text = "Player 2";
            // 
            // combo_Device2
            // 
            this.combo_Device2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Device2.FormattingEnabled = true;
            this.combo_Device2.Location = new System.Drawing.Point(6, 108);
            this.combo_Device2.Name = "combo_Device2";
            this.combo_Device2.Size = new System.Drawing.Size(161, 21);
            this.combo_Device2.TabIndex = 3;
            this.combo_Device2.SelectedIndexChanged += new System.EventHandler(this.combo_Device2_SelectedIndexChanged);
            // 
            // button_Controls2
            // 
            this.button_Controls2.Location = new System.Drawing.Point(177, 107);
            this.button_Controls2.Name = "button_Controls2";
            this.button_Controls2.Size = new System.Drawing.Size(75, 23);
            this.button_Controls2.TabIndex = 4;
            this.button_Controls2.Text = "Settings";
            this.button_Controls2.UseVisualStyleBackColor = true;
            this.button_Controls2.Click += new System.EventHandler(this.button_Controls2_Click);
            // 
            // label_Player1
            // 
            this.label_Player1.AutoSize = true;
            this.label_Player1.Location = new System.Drawing.Point(7, 36);
            this.label_Player1.Name = "label_Player1";
            this.label_Player1.Size = new System.Drawing.Size(45, 13);
            this.label_Player1.TabIndex = 2;
            this.label_Player1.Text = "Player 1";
            // 
            // combo_Device1
            // 
            this.combo_Device1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Device1.FormattingEnabled = true;
            this.combo_Device1.Location = new System.Drawing.Point(6, 52);
            this.combo_Device1.Name = "combo_Device1";
            this.combo_Device1.Size = new System.Drawing.Size(161, 21);
            this.combo_Device1.TabIndex = 1;
            this.combo_Device1.SelectedIndexChanged += new System.EventHandler(this.combo_Device1_SelectedIndexChanged);
            // 
            // groupBox_Audio
            // 
            this.groupBox_Audio.Controls.Add(this.label_Speakers);
            this.groupBox_Audio.Controls.Add(this.combo_Speakers);
            this.groupBox_Audio.Location = new System.Drawing.Point(291, 316);
            this.groupBox_Audio.Name = "groupBox_Audio";
            this.groupBox_Audio.Size = new System.Drawing.Size(317, 69);
            this.groupBox_Audio.TabIndex = 3;
            this.groupBox_Audio.TabStop = false;
            this.groupBox_Audio.Text = "Audio";
            // 
            // label_Speakers
            // 
            this.label_Speakers.AutoSize = true;
            this.label_Speakers.Location = new System.Drawing.Point(8, 26);
            this.label_Speakers.Name = "label_Speakers";
            this.label_Speakers.Size = new System.Drawing.Size(52, 13);
            this.label_Speakers.TabIndex = 9;
            this.label_Speakers.Text = "Speakers";
            // 
            // combo_Speakers
            // 
            this.combo_Speakers.BackColor = System.Drawing.SystemColors.Window;
            this.combo_Speakers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Speakers.FormattingEnabled = true;
            this.combo_Speakers.Location = new System.Drawing.Point(6, 42);
            this.combo_Speakers.Name = "combo_Speakers";
            this.combo_Speakers.Size = new System.Drawing.Size(121, 21);
            this.combo_Speakers.TabIndex = 0;
            this.combo_Speakers.SelectedIndexChanged += new System.EventHandler(this.combo_Speakers_SelectedIndexChanged);
            // 
            // button_LoadDefault
            // 
            this.button_LoadDefault.Location = new System.Drawing.Point(177, 42);
            this.button_LoadDefault.Name = "button_LoadDefault";
            this.button_LoadDefault.Size = new System.Drawing.Size(75, 23);
            this.button_LoadDefault.TabIndex = 1;
            this.button_LoadDefault.Text = "Default";
            this.button_LoadDefault.UseVisualStyleBackColor = true;
            this.button_LoadDefault.Click += new System.EventHandler(this.button_LoadDefault_Click);
            // 
            // groupBox_General
            // 
            this.groupBox_General.Controls.Add(this.combo_Language);
            this.groupBox_General.Controls.Add(this.label_Language);
            this.groupBox_General.Controls.Add(this.button_LoadDefault);
            this.groupBox_General.Location = new System.Drawing.Point(16, 160);
            this.groupBox_General.Name = "groupBox_General";
            this.groupBox_General.Size = new System.Drawing.Size(258, 84);
            this.groupBox_General.TabIndex = 0;
            this.groupBox_General.TabStop = false;
            this.groupBox_General.Text = "General";
            // 
            // picture_Top
            // 
            this.picture_Top.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.picture_Top.Image = global::Dogfight_1942_Launcher.Properties.Resources.TopLabel1;
            this.picture_Top.InitialImage = global::Dogfight_1942_Launcher.Properties.Resources.TopLabel1;
            this.picture_Top.Location = new System.Drawing.Point(12, 12);
            this.picture_Top.Name = "picture_Top";
            this.picture_Top.Size = new System.Drawing.Size(600, 124);
            this.picture_Top.TabIndex = 4;
            this.picture_Top.TabStop = false;
            this.picture_Top.Click += new System.EventHandler(this.picture_Top_Click);
            // 
            // LauncherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.groupBox_General);
            this.Controls.Add(this.groupBox_Audio);
            this.Controls.Add(this.groupBox_Controls);
            this.Controls.Add(this.groupBox_Graphics);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Launch);
            this.Controls.Add(this.picture_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LauncherForm";
            this.Text = "Launcher";
            this.Load += new System.EventHandler(this.FormLauncher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.track_Quality)).EndInit();
            this.groupBox_Graphics.ResumeLayout(false);
            this.groupBox_Graphics.PerformLayout();
            this.groupBox_Controls.ResumeLayout(false);
            this.groupBox_Controls.PerformLayout();
            this.groupBox_Audio.ResumeLayout(false);
            this.groupBox_Audio.PerformLayout();
            this.groupBox_General.ResumeLayout(false);
            this.groupBox_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Top)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_Launch;
        private System.Windows.Forms.CheckBox check_FullScreen;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.PictureBox picture_Top;
        private System.Windows.Forms.ComboBox combo_Language;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.Label label_Resolution;
        private System.Windows.Forms.ComboBox combo_Resolution;
        private System.Windows.Forms.CheckBox check_VSync;
        private System.Windows.Forms.TrackBar track_Quality;
        private System.Windows.Forms.Label label_Quality;
        private System.Windows.Forms.Label label_QualityHigh;
        private System.Windows.Forms.Label label_QualityLow;
        private System.Windows.Forms.Button button_Controls1;
        private System.Windows.Forms.GroupBox groupBox_Graphics;
        private System.Windows.Forms.GroupBox groupBox_Controls;
        private System.Windows.Forms.GroupBox groupBox_Audio;
        private System.Windows.Forms.Label label_Player1;
        private System.Windows.Forms.ComboBox combo_Device1;
        private System.Windows.Forms.Label label_Player2;
        private System.Windows.Forms.ComboBox combo_Device2;
        private System.Windows.Forms.Button button_Controls2;
        private System.Windows.Forms.Label label_Speakers;
        private System.Windows.Forms.ComboBox combo_Speakers;
        private System.Windows.Forms.Button button_LoadDefault;
        private System.Windows.Forms.GroupBox groupBox_General;
        private System.Windows.Forms.Label label_Screen;
        private System.Windows.Forms.Button button_SelectScreen;
    }
}
