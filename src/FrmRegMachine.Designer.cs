namespace Avatar
{
    partial class FrmRegMachine
    {
        private System.Windows.Forms.Label lblMachineCode;
        private System.Windows.Forms.Label lblRegCode;
        private System.Windows.Forms.TextBox txtMachineCode;
        private System.Windows.Forms.TextBox txtRegCode;
        private System.Windows.Forms.Button btnReg;

        private void InitializeComponent()
        {
            this.lblMachineCode = new System.Windows.Forms.Label();
            this.lblRegCode = new System.Windows.Forms.Label();
            this.txtMachineCode = new System.Windows.Forms.TextBox();
            this.txtRegCode = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMachineCode
            // 
            this.lblMachineCode.Location = new System.Drawing.Point(20, 28);
            this.lblMachineCode.Size = new System.Drawing.Size(80, 20);
            this.lblMachineCode.Text = "机器码";
            // 
            // txtMachineCode
            // 
            this.txtMachineCode.Location = new System.Drawing.Point(100, 25);
            this.txtMachineCode.ReadOnly = true;
            this.txtMachineCode.Size = new System.Drawing.Size(260, 25);
            // 
            // lblRegCode
            // 
            this.lblRegCode.Location = new System.Drawing.Point(20, 68);
            this.lblRegCode.Size = new System.Drawing.Size(80, 20);
            this.lblRegCode.Text = "注册码";
            // 
            // txtRegCode
            // 
            this.txtRegCode.Location = new System.Drawing.Point(100, 65);
            this.txtRegCode.Size = new System.Drawing.Size(260, 25);
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(160, 110);
            this.btnReg.Size = new System.Drawing.Size(100, 32);
            this.btnReg.Text = "注册";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // FrmRegMachine
            // 
            this.AcceptButton = this.btnReg;
            this.ClientSize = new System.Drawing.Size(390, 160);
            this.Controls.Add(this.lblMachineCode);
            this.Controls.Add(this.txtMachineCode);
            this.Controls.Add(this.lblRegCode);
            this.Controls.Add(this.txtRegCode);
            this.Controls.Add(this.btnReg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegMachine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册软件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
