namespace Avatar
{
    partial class FrmPrize
    {
        private System.Windows.Forms.DataGridView gridPrize;
        private System.Windows.Forms.Button btnPic;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;

        private void InitializeComponent()
        {
            this.gridPrize = new System.Windows.Forms.DataGridView();
            this.btnPic = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrize)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPrize
            // 
            this.gridPrize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPrize.Location = new System.Drawing.Point(12, 12);
            this.gridPrize.Name = "gridPrize";
            this.gridPrize.RowTemplate.Height = 60;
            this.gridPrize.Size = new System.Drawing.Size(760, 380);
            // 
            // btnPic
            // 
            this.btnPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPic.Location = new System.Drawing.Point(452, 405);
            this.btnPic.Size = new System.Drawing.Size(100, 32);
            this.btnPic.Text = "选择图片...";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(562, 405);
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(672, 405);
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmPrize
            // 
            this.ClientSize = new System.Drawing.Size(784, 450);
            this.Controls.Add(this.gridPrize);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmPrize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "第 2 步——设置奖项";
            ((System.ComponentModel.ISupportInitialize)(this.gridPrize)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
