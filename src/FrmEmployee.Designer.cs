namespace Avatar
{
    partial class FrmEmployee
    {
        private System.Windows.Forms.ListBox lstEmployee;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblPrize;
        private System.Windows.Forms.ComboBox cboPrize;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnDelete;

        private void InitializeComponent()
        {
            this.lstEmployee = new System.Windows.Forms.ListBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblPrize = new System.Windows.Forms.Label();
            this.cboPrize = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstEmployee
            // 
            this.lstEmployee.Location = new System.Drawing.Point(12, 12);
            this.lstEmployee.Size = new System.Drawing.Size(300, 420);
            this.lstEmployee.SelectedIndexChanged += new System.EventHandler(this.lstEmployee_SelectedIndexChanged);
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(330, 15);
            this.lblNumber.Size = new System.Drawing.Size(200, 20);
            this.lblNumber.Text = "姓名 / 编号";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(330, 38);
            this.txtNumber.Size = new System.Drawing.Size(200, 25);
            // 
            // lblPrize
            // 
            this.lblPrize.Location = new System.Drawing.Point(330, 75);
            this.lblPrize.Size = new System.Drawing.Size(200, 20);
            this.lblPrize.Text = "指定中奖";
            // 
            // cboPrize
            // 
            this.cboPrize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrize.Location = new System.Drawing.Point(330, 98);
            this.cboPrize.Size = new System.Drawing.Size(200, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(330, 145);
            this.btnAdd.Size = new System.Drawing.Size(200, 32);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(330, 185);
            this.btnChange.Size = new System.Drawing.Size(200, 32);
            this.btnChange.Text = "修改选中的人";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(330, 225);
            this.btnDelete.Size = new System.Drawing.Size(200, 32);
            this.btnDelete.Text = "删除选中的人";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmEmployee
            // 
            this.AcceptButton = this.btnAdd;
            this.ClientSize = new System.Drawing.Size(550, 450);
            this.Controls.Add(this.lstEmployee);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblPrize);
            this.Controls.Add(this.cboPrize);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "第 3 步——设置名单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
