namespace Avatar
{
    partial class FrmWeixin
    {
        private System.Windows.Forms.PictureBox picQRCode;
        private System.Windows.Forms.Label lblTip;

        private void InitializeComponent()
        {
            this.picQRCode = new System.Windows.Forms.PictureBox();
            this.lblTip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // picQRCode
            // 
            this.picQRCode.Image = Avatar.Properties.Resources.weixin;
            this.picQRCode.Location = new System.Drawing.Point(20, 20);
            this.picQRCode.Size = new System.Drawing.Size(260, 260);
            this.picQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(20, 290);
            this.lblTip.Size = new System.Drawing.Size(260, 24);
            this.lblTip.Text = "微信扫一扫，关注官方公众号";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmWeixin
            // 
            this.ClientSize = new System.Drawing.Size(300, 330);
            this.Controls.Add(this.picQRCode);
            this.Controls.Add(this.lblTip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWeixin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "官方公众号";
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
