namespace Avatar
{
    partial class FrmEmployee
    {
        private System.Windows.Forms.DataGridView gridEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn colVipPrizeId;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;

        private void InitializeComponent()
        {
            this.gridEmployee = new System.Windows.Forms.DataGridView();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipPrizeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEmployee
            // 
            this.gridEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNumber, this.colVipPrizeId });
            this.gridEmployee.Location = new System.Drawing.Point(12, 12);
            this.gridEmployee.Name = "gridEmployee";
            this.gridEmployee.Size = new System.Drawing.Size(460, 380);
            // 
            // colNumber
            // 
            this.colNumber.DataPropertyName = "Number";
            this.colNumber.HeaderText = "姓名 / 编号";
            this.colNumber.Name = "colNumber";
            this.colNumber.Width = 200;
            // 
            // colVipPrizeId
            // 
            this.colVipPrizeId.DataPropertyName = "VipPrizeId";
            this.colVipPrizeId.HeaderText = "指定中奖";
            this.colVipPrizeId.Name = "colVipPrizeId";
            this.colVipPrizeId.Width = 200;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(262, 405);
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(372, 405);
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmEmployee
            // 
            this.ClientSize = new System.Drawing.Size(484, 450);
            this.Controls.Add(this.gridEmployee);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "第 3 步——设置名单";
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployee)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
