namespace Avatar
{
    partial class FrmPrize
    {
        private System.Windows.Forms.ListBox lstPrize;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblPrizeName;
        private System.Windows.Forms.TextBox txtPrizeName;
        private System.Windows.Forms.Label lblAllNum;
        private System.Windows.Forms.NumericUpDown nudAllNum;
        private System.Windows.Forms.Label lblPerNum;
        private System.Windows.Forms.NumericUpDown nudPerNum;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.NumericUpDown nudSort;
        private System.Windows.Forms.PictureBox picPrize;
        private System.Windows.Forms.Button btnPic;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnDelete;

        private void InitializeComponent()
        {
            this.lstPrize = new System.Windows.Forms.ListBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblPrizeName = new System.Windows.Forms.Label();
            this.txtPrizeName = new System.Windows.Forms.TextBox();
            this.lblAllNum = new System.Windows.Forms.Label();
            this.nudAllNum = new System.Windows.Forms.NumericUpDown();
            this.lblPerNum = new System.Windows.Forms.Label();
            this.nudPerNum = new System.Windows.Forms.NumericUpDown();
            this.lblSort = new System.Windows.Forms.Label();
            this.nudSort = new System.Windows.Forms.NumericUpDown();
            this.picPrize = new System.Windows.Forms.PictureBox();
            this.btnPic = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrize)).BeginInit();
            this.SuspendLayout();
            // 
            // lstPrize
            // 
            this.lstPrize.Location = new System.Drawing.Point(12, 12);
            this.lstPrize.Size = new System.Drawing.Size(420, 420);
            this.lstPrize.SelectedIndexChanged += new System.EventHandler(this.lstPrize_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(450, 15);
            this.lblTitle.Size = new System.Drawing.Size(90, 20);
            this.lblTitle.Text = "标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(540, 12);
            this.txtTitle.Size = new System.Drawing.Size(190, 25);
            // 
            // lblPrizeName
            // 
            this.lblPrizeName.Location = new System.Drawing.Point(450, 50);
            this.lblPrizeName.Size = new System.Drawing.Size(90, 20);
            this.lblPrizeName.Text = "奖品";
            // 
            // txtPrizeName
            // 
            this.txtPrizeName.Location = new System.Drawing.Point(540, 47);
            this.txtPrizeName.Size = new System.Drawing.Size(190, 25);
            // 
            // lblAllNum
            // 
            this.lblAllNum.Location = new System.Drawing.Point(450, 85);
            this.lblAllNum.Size = new System.Drawing.Size(90, 20);
            this.lblAllNum.Text = "总数";
            // 
            // nudAllNum
            // 
            this.nudAllNum.Location = new System.Drawing.Point(540, 82);
            this.nudAllNum.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudAllNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAllNum.Size = new System.Drawing.Size(190, 25);
            this.nudAllNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPerNum
            // 
            this.lblPerNum.Location = new System.Drawing.Point(450, 120);
            this.lblPerNum.Size = new System.Drawing.Size(90, 20);
            this.lblPerNum.Text = "每轮抽取数";
            // 
            // nudPerNum
            // 
            this.nudPerNum.Location = new System.Drawing.Point(540, 117);
            this.nudPerNum.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudPerNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPerNum.Size = new System.Drawing.Size(190, 25);
            this.nudPerNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblSort
            // 
            this.lblSort.Location = new System.Drawing.Point(450, 155);
            this.lblSort.Size = new System.Drawing.Size(90, 20);
            this.lblSort.Text = "排序（大的先抽）";
            // 
            // nudSort
            // 
            this.nudSort.Location = new System.Drawing.Point(540, 152);
            this.nudSort.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudSort.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudSort.Size = new System.Drawing.Size(190, 25);
            this.nudSort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // picPrize
            // 
            this.picPrize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPrize.Location = new System.Drawing.Point(540, 187);
            this.picPrize.Size = new System.Drawing.Size(190, 150);
            this.picPrize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btnPic
            // 
            this.btnPic.Location = new System.Drawing.Point(450, 187);
            this.btnPic.Size = new System.Drawing.Size(80, 32);
            this.btnPic.Text = "图片...";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(450, 350);
            this.btnAdd.Size = new System.Drawing.Size(90, 32);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(545, 350);
            this.btnChange.Size = new System.Drawing.Size(90, 32);
            this.btnChange.Text = "修改";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(640, 350);
            this.btnDelete.Size = new System.Drawing.Size(90, 32);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmPrize
            // 
            this.ClientSize = new System.Drawing.Size(750, 450);
            this.Controls.Add(this.lstPrize);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblPrizeName);
            this.Controls.Add(this.txtPrizeName);
            this.Controls.Add(this.lblAllNum);
            this.Controls.Add(this.nudAllNum);
            this.Controls.Add(this.lblPerNum);
            this.Controls.Add(this.nudPerNum);
            this.Controls.Add(this.lblSort);
            this.Controls.Add(this.nudSort);
            this.Controls.Add(this.picPrize);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "第 2 步——设置奖项";
            ((System.ComponentModel.ISupportInitialize)(this.nudAllNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
