namespace Avatar
{
    partial class FrmSetting
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSubTitle;
        private System.Windows.Forms.Label lblLucky;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtSubTitle;
        private System.Windows.Forms.TextBox txtLucky;
        private System.Windows.Forms.TextBox txtBackground;
        private System.Windows.Forms.Button btnTitleFont;
        private System.Windows.Forms.Button btnSubTitleFont;
        private System.Windows.Forms.Button btnLuckyFont;
        private System.Windows.Forms.Button btnTitleColor;
        private System.Windows.Forms.Button btnSubTitleColor;
        private System.Windows.Forms.Button btnLuckyColor;
        private System.Windows.Forms.Button btnBackground;
        private System.Windows.Forms.CheckBox chkAutoStop;
        private System.Windows.Forms.NumericUpDown nudStopInterval;
        private System.Windows.Forms.CheckBox chkShowPrizePic;
        private System.Windows.Forms.Button btnSave;

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSubTitle = new System.Windows.Forms.Label();
            this.lblLucky = new System.Windows.Forms.Label();
            this.lblBackground = new System.Windows.Forms.Label();
            this.lblSecond = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.txtSubTitle = new System.Windows.Forms.TextBox();
            this.txtLucky = new System.Windows.Forms.TextBox();
            this.txtBackground = new System.Windows.Forms.TextBox();
            this.btnTitleFont = new System.Windows.Forms.Button();
            this.btnSubTitleFont = new System.Windows.Forms.Button();
            this.btnLuckyFont = new System.Windows.Forms.Button();
            this.btnTitleColor = new System.Windows.Forms.Button();
            this.btnSubTitleColor = new System.Windows.Forms.Button();
            this.btnLuckyColor = new System.Windows.Forms.Button();
            this.btnBackground = new System.Windows.Forms.Button();
            this.chkAutoStop = new System.Windows.Forms.CheckBox();
            this.nudStopInterval = new System.Windows.Forms.NumericUpDown();
            this.chkShowPrizePic = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudStopInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // 标题、副标题、提示：文字 + 字体 + 颜色
            // 
            this.lblTitle.Location = new System.Drawing.Point(20, 23);
            this.lblTitle.Size = new System.Drawing.Size(80, 20);
            this.lblTitle.Text = "标题";
            this.txtTitle.Location = new System.Drawing.Point(100, 20);
            this.txtTitle.Size = new System.Drawing.Size(250, 25);
            this.btnTitleFont.Location = new System.Drawing.Point(360, 18);
            this.btnTitleFont.Size = new System.Drawing.Size(70, 28);
            this.btnTitleFont.Text = "字体";
            this.btnTitleFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnTitleColor.Location = new System.Drawing.Point(440, 18);
            this.btnTitleColor.Size = new System.Drawing.Size(70, 28);
            this.btnTitleColor.Text = "颜色";
            this.btnTitleColor.Click += new System.EventHandler(this.btnColor_Click);

            this.lblSubTitle.Location = new System.Drawing.Point(20, 63);
            this.lblSubTitle.Size = new System.Drawing.Size(80, 20);
            this.lblSubTitle.Text = "副标题";
            this.txtSubTitle.Location = new System.Drawing.Point(100, 60);
            this.txtSubTitle.Size = new System.Drawing.Size(250, 25);
            this.btnSubTitleFont.Location = new System.Drawing.Point(360, 58);
            this.btnSubTitleFont.Size = new System.Drawing.Size(70, 28);
            this.btnSubTitleFont.Text = "字体";
            this.btnSubTitleFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnSubTitleColor.Location = new System.Drawing.Point(440, 58);
            this.btnSubTitleColor.Size = new System.Drawing.Size(70, 28);
            this.btnSubTitleColor.Text = "颜色";
            this.btnSubTitleColor.Click += new System.EventHandler(this.btnColor_Click);

            this.lblLucky.Location = new System.Drawing.Point(20, 103);
            this.lblLucky.Size = new System.Drawing.Size(80, 20);
            this.lblLucky.Text = "提示";
            this.txtLucky.Location = new System.Drawing.Point(100, 100);
            this.txtLucky.Size = new System.Drawing.Size(250, 25);
            this.btnLuckyFont.Location = new System.Drawing.Point(360, 98);
            this.btnLuckyFont.Size = new System.Drawing.Size(70, 28);
            this.btnLuckyFont.Text = "字体";
            this.btnLuckyFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnLuckyColor.Location = new System.Drawing.Point(440, 98);
            this.btnLuckyColor.Size = new System.Drawing.Size(70, 28);
            this.btnLuckyColor.Text = "颜色";
            this.btnLuckyColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // 背景
            // 
            this.lblBackground.Location = new System.Drawing.Point(20, 143);
            this.lblBackground.Size = new System.Drawing.Size(80, 20);
            this.lblBackground.Text = "背景图片";
            this.txtBackground.Location = new System.Drawing.Point(100, 140);
            this.txtBackground.ReadOnly = true;
            this.txtBackground.Size = new System.Drawing.Size(250, 25);
            this.btnBackground.Location = new System.Drawing.Point(360, 138);
            this.btnBackground.Size = new System.Drawing.Size(150, 28);
            this.btnBackground.Text = "选择图片...";
            this.btnBackground.Click += new System.EventHandler(this.btnBackground_Click);
            // 
            // 自动停止、奖品图片
            // 
            this.chkAutoStop.Location = new System.Drawing.Point(100, 180);
            this.chkAutoStop.Size = new System.Drawing.Size(130, 24);
            this.chkAutoStop.Text = "自动停止，间隔";
            this.nudStopInterval.DecimalPlaces = 1;
            this.nudStopInterval.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudStopInterval.Location = new System.Drawing.Point(240, 180);
            this.nudStopInterval.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nudStopInterval.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudStopInterval.Size = new System.Drawing.Size(80, 25);
            this.nudStopInterval.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.lblSecond.Location = new System.Drawing.Point(325, 183);
            this.lblSecond.Size = new System.Drawing.Size(30, 20);
            this.lblSecond.Text = "秒";
            this.chkShowPrizePic.Location = new System.Drawing.Point(100, 215);
            this.chkShowPrizePic.Size = new System.Drawing.Size(200, 24);
            this.chkShowPrizePic.Text = "显示奖品图片";

            this.btnSave.Location = new System.Drawing.Point(210, 260);
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmSetting
            // 
            this.ClientSize = new System.Drawing.Size(530, 310);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblTitle, this.txtTitle, this.btnTitleFont, this.btnTitleColor,
            this.lblSubTitle, this.txtSubTitle, this.btnSubTitleFont, this.btnSubTitleColor,
            this.lblLucky, this.txtLucky, this.btnLuckyFont, this.btnLuckyColor,
            this.lblBackground, this.txtBackground, this.btnBackground,
            this.chkAutoStop, this.nudStopInterval, this.lblSecond, this.chkShowPrizePic, this.btnSave});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "第 1 步——设置标题";
            ((System.ComponentModel.ISupportInitialize)(this.nudStopInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
