namespace Bubble_Buster
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel = new System.Windows.Forms.PictureBox();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.labelLevel = new System.Windows.Forms.Label();
            this.buttonRight = new System.Windows.Forms.Button();
            this.pictureBoxBossMessage = new System.Windows.Forms.PictureBox();
            this.pictureBoxSelectedBubble = new System.Windows.Forms.PictureBox();
            this.pictureBoxBubJump = new System.Windows.Forms.PictureBox();
            this.pictureBoxBobKiss = new System.Windows.Forms.PictureBox();
            this.labelBackground = new System.Windows.Forms.Label();
            this.numericBackground = new System.Windows.Forms.NumericUpDown();
            this.labelBackgroundByte = new System.Windows.Forms.Label();
            this.numericBackgroundByte = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBlueBob = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBossMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSelectedBubble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBubJump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBobKiss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBackgroundByte)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(220, 12);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(90, 32);
            this.buttonOpen.Text = "Open ROM";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::Bubble_Buster.Properties.Resources.save_icon;
            this.buttonSave.Location = new System.Drawing.Point(316, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 32);
            this.buttonSave.Text = "Save";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Image = global::Bubble_Buster.Properties.Resources.save_as_icon;
            this.buttonSaveAs.Location = new System.Drawing.Point(412, 12);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(90, 32);
            this.buttonSaveAs.Text = "Save As";
            this.buttonSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonInfo
            // 
            this.buttonInfo.Image = global::Bubble_Buster.Properties.Resources.info_icon;
            this.buttonInfo.Location = new System.Drawing.Point(508, 12);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(90, 32);
            this.buttonInfo.Text = "Info";
            this.buttonInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::Bubble_Buster.Properties.Resources.logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(192, 48);
            // 
            // pictureBoxLevel
            // 
            this.pictureBoxLevel.BackgroundImage = global::Bubble_Buster.Properties.Resources.frame;
            this.pictureBoxLevel.Location = new System.Drawing.Point(12, 72);
            this.pictureBoxLevel.Name = "pictureBoxLevel";
            this.pictureBoxLevel.Size = new System.Drawing.Size(192, 256);
            this.pictureBoxLevel.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxLevel_Paint);
            this.pictureBoxLevel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLevel_MouseClick);
            // 
            // buttonLeft
            // 
            this.buttonLeft.Image = global::Bubble_Buster.Properties.Resources.left_arrow_icon;
            this.buttonLeft.Location = new System.Drawing.Point(12, 334);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(32, 32);
            this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
            // 
            // labelLevel
            // 
            this.labelLevel.AutoSize = true;
            this.labelLevel.Location = new System.Drawing.Point(88, 343);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Text = "Level";
            // 
            // buttonRight
            // 
            this.buttonRight.Image = global::Bubble_Buster.Properties.Resources.right_arrow_icon;
            this.buttonRight.Location = new System.Drawing.Point(172, 334);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(32, 32);
            this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
            // 
            // pictureBoxBossMessage
            // 
            this.pictureBoxBossMessage.Image = global::Bubble_Buster.Properties.Resources.boss_message;
            this.pictureBoxBossMessage.Location = new System.Drawing.Point(12, 372);
            this.pictureBoxBossMessage.Name = "pictureBoxBossMessage";
            this.pictureBoxBossMessage.Size = new System.Drawing.Size(192, 32);
            this.pictureBoxBossMessage.Visible = false;
            // 
            // pictureBoxSelectedBubble
            // 
            this.pictureBoxSelectedBubble.Location = new System.Drawing.Point(436, 74);
            this.pictureBoxSelectedBubble.Name = "pictureBoxSelectedBubble";
            this.pictureBoxSelectedBubble.Size = new System.Drawing.Size(24, 28);
            // 
            // pictureBoxBubJump
            // 
            this.pictureBoxBubJump.Image = global::Bubble_Buster.Properties.Resources.bub_jump;
            this.pictureBoxBubJump.Location = new System.Drawing.Point(488, 72);
            this.pictureBoxBubJump.Name = "pictureBoxBubJump";
            this.pictureBoxBubJump.Size = new System.Drawing.Size(48, 48);
            // 
            // pictureBoxBobKiss
            // 
            this.pictureBoxBobKiss.Image = global::Bubble_Buster.Properties.Resources.bob_kiss;
            this.pictureBoxBobKiss.Location = new System.Drawing.Point(544, 72);
            this.pictureBoxBobKiss.Name = "pictureBoxBobKiss";
            this.pictureBoxBobKiss.Size = new System.Drawing.Size(48, 48);
            // 
            // labelBackground
            // 
            this.labelBackground.AutoSize = true;
            this.labelBackground.Location = new System.Drawing.Point(436, 152);
            this.labelBackground.Name = "labelBackground";
            this.labelBackground.Text = "Background";
            // 
            // numericBackground
            // 
            this.numericBackground.Location = new System.Drawing.Point(538, 150);
            this.numericBackground.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericBackground.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericBackground.Name = "numericBackground";
            this.numericBackground.Size = new System.Drawing.Size(60, 20);
            this.numericBackground.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericBackground.ValueChanged += new System.EventHandler(this.numericBackground_ValueChanged);
            // 
            // labelBackgroundByte
            // 
            this.labelBackgroundByte.AutoSize = true;
            this.labelBackgroundByte.Location = new System.Drawing.Point(436, 178);
            this.labelBackgroundByte.Name = "labelBackgroundByte";
            this.labelBackgroundByte.Text = "Background byte";
            // 
            // numericBackgroundByte
            // 
            this.numericBackgroundByte.Hexadecimal = true;
            this.numericBackgroundByte.Location = new System.Drawing.Point(538, 176);
            this.numericBackgroundByte.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericBackgroundByte.Name = "numericBackgroundByte";
            this.numericBackgroundByte.Size = new System.Drawing.Size(60, 20);
            this.numericBackgroundByte.ValueChanged += new System.EventHandler(this.numericBackgroundByte_ValueChanged);
            // 
            // checkBoxBlueBob
            // 
            this.checkBoxBlueBob.AutoSize = true;
            this.checkBoxBlueBob.Location = new System.Drawing.Point(436, 204);
            this.checkBoxBlueBob.Name = "checkBoxBlueBob";
            this.checkBoxBlueBob.Text = "Blue Bob patch";
            this.checkBoxBlueBob.CheckedChanged += new System.EventHandler(this.checkBoxBlueBob_CheckedChanged);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(610, 416);
            this.Controls.Add(this.checkBoxBlueBob);
            this.Controls.Add(this.numericBackgroundByte);
            this.Controls.Add(this.labelBackgroundByte);
            this.Controls.Add(this.numericBackground);
            this.Controls.Add(this.labelBackground);
            this.Controls.Add(this.pictureBoxBobKiss);
            this.Controls.Add(this.pictureBoxBubJump);
            this.Controls.Add(this.pictureBoxSelectedBubble);
            this.Controls.Add(this.pictureBoxBossMessage);
            this.Controls.Add(this.buttonRight);
            this.Controls.Add(this.labelLevel);
            this.Controls.Add(this.buttonLeft);
            this.Controls.Add(this.pictureBoxLevel);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.buttonInfo);
            this.Controls.Add(this.buttonSaveAs);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonOpen);
            this.Name = "FormMain";
            this.Text = "Bubble Buster";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBossMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSelectedBubble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBubJump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBobKiss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBackgroundByte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.Button buttonInfo;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.PictureBox pictureBoxLevel;
        private System.Windows.Forms.Button buttonLeft;
        private System.Windows.Forms.Label labelLevel;
        private System.Windows.Forms.Button buttonRight;
        private System.Windows.Forms.PictureBox pictureBoxBossMessage;
        private System.Windows.Forms.PictureBox pictureBoxSelectedBubble;
        private System.Windows.Forms.PictureBox pictureBoxBubJump;
        private System.Windows.Forms.PictureBox pictureBoxBobKiss;
        private System.Windows.Forms.Label labelBackground;
        private System.Windows.Forms.NumericUpDown numericBackground;
        private System.Windows.Forms.Label labelBackgroundByte;
        private System.Windows.Forms.NumericUpDown numericBackgroundByte;
        private System.Windows.Forms.CheckBox checkBoxBlueBob;
    }
}
