using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 第 3 步：设置名单，可指定某人中某个奖项
    /// </summary>
    public partial class FrmEmployee : XtraForm
    {
        const string SELECT = " select Id, Number, VipPrizeId from tb_Employee ";
        readonly DataTable dt;

        public FrmEmployee()
        {
            InitializeComponent();

            // 指定奖项的下拉列表，第一项为不指定
            DataTable prizes = DBHelper.GetDataTable(new StringBuilder(" select Id, Title || ' ' || PrizeName as Title from tb_Prize order by Sort desc "));
            DataRow none = prizes.NewRow();
            none["Title"] = "（不指定）";
            prizes.Rows.InsertAt(none, 0);
            colVipPrizeId.DataSource = prizes;
            colVipPrizeId.DisplayMember = "Title";
            colVipPrizeId.ValueMember = "Id";

            dt = DBHelper.GetDataTable(new StringBuilder(SELECT));
            dt.Columns["Number"].DefaultValue = "";
            gridEmployee.DataSource = dt;
            gridEmployee.Columns["Id"].Visible = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridEmployee.CurrentRow != null && !gridEmployee.CurrentRow.IsNewRow) gridEmployee.Rows.Remove(gridEmployee.CurrentRow);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridEmployee.EndEdit();
            BindingContext[dt].EndCurrentEdit();
            DBHelper.Save(dt, SELECT);
            Close();
        }
    }
}
