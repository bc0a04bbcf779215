/*
 * Fixed dialog showing the bundled weixin image above a caption.
 */
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 官方公众号的二维码
    /// </summary>
    public partial class FrmWeixin : XtraForm
    {
        public FrmWeixin()
        {
            InitializeComponent();
        }
    }
}
