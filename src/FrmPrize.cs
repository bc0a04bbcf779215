using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 第 2 步：设置奖项（标题、奖品、图片、总数、每轮抽取数、排序：排序大的先抽）
    /// </summary>
    public partial class FrmPrize : XtraForm
    {
        const string SELECT = " select Id, Title, PrizeName, PrizePic, AllNum, PerNum, Sort from tb_Prize order by Sort desc ";
        readonly DataTable dt;

        public FrmPrize()
        {
            InitializeComponent();

            dt = DBHelper.GetDataTable(new StringBuilder(SELECT));
            dt.Columns["Title"].DefaultValue = "";
            dt.Columns["PrizeName"].DefaultValue = "";
            dt.Columns["AllNum"].DefaultValue = 1;
            dt.Columns["PerNum"].DefaultValue = 1;
            dt.Columns["Sort"].DefaultValue = 0;
            gridPrize.DataSource = dt;
            gridPrize.Columns["Id"].Visible = false;
            string[] headers = { "", "标题", "奖品", "图片", "总数", "每轮抽取数", "排序" };
            for (int i = 0; i < headers.Length; i++) gridPrize.Columns[i].HeaderText = headers[i];
            ((DataGridViewImageColumn)gridPrize.Columns["PrizePic"]).ImageLayout = DataGridViewImageCellLayout.Zoom;
        }

        /// <summary>
        /// 给选中的奖项选择图片
        /// </summary>
        private void btnPic_Click(object sender, EventArgs e)
        {
            DataRowView row = gridPrize.CurrentRow == null ? null : gridPrize.CurrentRow.DataBoundItem as DataRowView;
            if (row == null)
            {
                MT.Ok("请先选中一个奖项！");
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dlg.ShowDialog() == DialogResult.OK) row["PrizePic"] = File.ReadAllBytes(dlg.FileName);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridPrize.CurrentRow != null && !gridPrize.CurrentRow.IsNewRow) gridPrize.Rows.Remove(gridPrize.CurrentRow);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridPrize.EndEdit();
            BindingContext[dt].EndCurrentEdit();
            DBHelper.Save(dt, SELECT);
            Close();
        }
    }
}
