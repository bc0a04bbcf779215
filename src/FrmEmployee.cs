/*
 * Edits tb_Employee. The list shows each row with the prize it is designated for, and selecting a
 * row copies it into the text box and combo. The buttons insert, update or delete through
 * DBHelper.Execute and then reload the list from the database. The combo is bound to tb_Prize with
 * an extra first row meaning no designation.
 */
using System;
using System.Data;
using System.Text;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 第 3 步：设置名单，可指定某人中某个奖项
    /// </summary>
    public partial class FrmEmployee : XtraForm
    {
        public FrmEmployee()
        {
            InitializeComponent();

            // 指定奖项的下拉列表，第一项为不指定
            DataTable prizes = DBHelper.GetDataTable(new StringBuilder(" select Id, Title || ' ' || PrizeName as Title from tb_Prize order by Sort desc "));
            // The extra row's Id stays DBNull, so choosing it makes SelectedValue DBNull and
            // VipPrizeId is stored as NULL. Prizes appear in the same Sort-descending order used
            // for drawing.
            DataRow none = prizes.NewRow();
            none["Title"] = "（不指定）";
            prizes.Rows.InsertAt(none, 0);
            cboPrize.DataSource = prizes;
            cboPrize.DisplayMember = "Title";
            cboPrize.ValueMember = "Id";

            LoadEmployee();
        }

        void LoadEmployee()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select e.Id, e.Number, e.VipPrizeId,                                  ");
            // When nobody is designated, p.Title is NULL and the whole concatenation becomes NULL,
            // so ifnull falls back to '' and Display shows just the number.
            sb.Append("        e.Number || ifnull('  【指定：' || p.Title || '】', '') as Display ");
            sb.Append(" from tb_Employee e                                                      ");
            sb.Append(" left join tb_Prize p on p.Id = e.VipPrizeId                             ");
            sb.Append(" order by e.Id                                                           ");
            lstEmployee.DisplayMember = "Display";
            lstEmployee.DataSource = DBHelper.GetDataTable(sb);
        }

        DataRowView CurrentEmployee
        {
            get { return lstEmployee.SelectedItem as DataRowView; }
        }

        private void lstEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CurrentEmployee == null) return;
            txtNumber.Text = CurrentEmployee["Number"].ToString();
            // Setting SelectedValue to the stored VipPrizeId selects the combo row with that Id.
            cboPrize.SelectedValue = CurrentEmployee["VipPrizeId"];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is ignored, and the stored number is trimmed.
            if (txtNumber.Text.Trim() == "") return;
            DBHelper.Execute(" insert into tb_Employee (Number, VipPrizeId) values (@p0, @p1) ", txtNumber.Text.Trim(), cboPrize.SelectedValue);
            LoadEmployee();
            txtNumber.Text = "";
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // Changing a row needs both a selection and a non-blank number. PrizeId is not
            // touched, so an existing win stays recorded.
            if (CurrentEmployee == null || txtNumber.Text.Trim() == "") return;
            DBHelper.Execute(" update tb_Employee set Number = @p0, VipPrizeId = @p1 where Id = @p2 ", txtNumber.Text.Trim(), cboPrize.SelectedValue, CurrentEmployee["Id"]);
            LoadEmployee();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentEmployee == null) return;
            // Deleting the row also removes any win recorded on it.
            DBHelper.Execute(" delete from tb_Employee where Id = @p0 ", CurrentEmployee["Id"]);
            LoadEmployee();
        }
    }
}
