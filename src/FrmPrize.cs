/*
 * Edits tb_Prize. The list is ordered Sort descending with a summary line for each prize.
 * Selecting a row copies its fields into the editors and its picture bytes into prizePic. Add and
 * Change write all six fields, Delete removes by Id, and each action reloads the list.
 */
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
        /// <summary>
        /// These are the bytes the next Add or Change will store. Selecting a row or picking a file
        /// sets them, and they are never cleared otherwise, so adding right after selecting a prize
        /// reuses that prize's picture.
        /// </summary>
        byte[] prizePic;   //当前奖品图片

        public FrmPrize()
        {
            InitializeComponent();
            LoadPrize();
        }

        void LoadPrize()
        {
            StringBuilder sb = new StringBuilder();
            // select * also returns PrizePic, which the selection handler reads back from the
            // bound row.
            sb.Append(" select *, Title || '  ' || PrizeName || '  共 ' || AllNum || ' 名，每轮 ' || PerNum || ' 名，排序 ' || Sort as Display ");
            sb.Append(" from tb_Prize order by Sort desc ");
            lstPrize.DisplayMember = "Display";
            lstPrize.DataSource = DBHelper.GetDataTable(sb);
        }

        DataRowView CurrentPrize
        {
            get { return lstPrize.SelectedItem as DataRowView; }
        }

        private void lstPrize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CurrentPrize == null) return;
            txtTitle.Text = CurrentPrize["Title"].ToString();
            txtPrizeName.Text = CurrentPrize["PrizeName"].ToString();
            // The NumericUpDown controls accept 1 to 100000, or 0 to 100000 for Sort, and a stored
            // value outside that range makes the assignment throw.
            nudAllNum.Value = Convert.ToInt32(CurrentPrize["AllNum"]);
            nudPerNum.Value = Convert.ToInt32(CurrentPrize["PerNum"]);
            nudSort.Value = Convert.ToInt32(CurrentPrize["Sort"]);
            // The as cast yields null for a DBNull column, so a prize with no picture resets
            // prizePic and its image.
            prizePic = CurrentPrize["PrizePic"] as byte[];
            picPrize.Image = ImageHelper.BytesToImage(prizePic);
        }

        private void btnPic_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The file is only read into memory here; it reaches the database on the next Add
                // or Change.
                prizePic = File.ReadAllBytes(dlg.FileName);
                picPrize.Image = ImageHelper.BytesToImage(prizePic);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The NumericUpDown values are passed as decimals, and a null prizePic is stored as
            // NULL by Execute.
            DBHelper.Execute(" insert into tb_Prize (Title, PrizeName, PrizePic, AllNum, PerNum, Sort) values (@p0, @p1, @p2, @p3, @p4, @p5) ",
                txtTitle.Text.Trim(), txtPrizeName.Text.Trim(), prizePic, nudAllNum.Value, nudPerNum.Value, nudSort.Value);
            LoadPrize();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            if (CurrentPrize == null) return;
            DBHelper.Execute(" update tb_Prize set Title = @p0, PrizeName = @p1, PrizePic = @p2, AllNum = @p3, PerNum = @p4, Sort = @p5 where Id = @p6 ",
                txtTitle.Text.Trim(), txtPrizeName.Text.Trim(), prizePic, nudAllNum.Value, nudPerNum.Value, nudSort.Value, CurrentPrize["Id"]);
            LoadPrize();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentPrize == null) return;
            DBHelper.Execute(" delete from tb_Prize where Id = @p0 ", CurrentPrize["Id"]);
            LoadPrize();
        }
    }
}
