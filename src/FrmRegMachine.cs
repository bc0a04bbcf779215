/*
 * Shows this machine's code and checks the entered registration code against it. On success it
 * saves the code to the settings file, closes the form, then calls
 * FrmMain.Instance.CheckLoveDollars.
 */
using System;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 注册软件：显示本机机器码，输入注册码
    /// </summary>
    public partial class FrmRegMachine : XtraForm
    {
        public FrmRegMachine()
        {
            InitializeComponent();
            txtMachineCode.Text = RegMachineHelper.GetMachineCode();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            if (!RegMachineHelper.IsRightCode(txtMachineCode.Text, txtRegCode.Text))
            {
                MT.Ok("注册码不正确，请核对后重新输入！");
                return;
            }
            // The code is stored trimmed but not upper-cased; IsRightCode upper-cases it again
            // whenever the saved code is checked.
            IniHelper.WriteString("Reg", "RegCode", txtRegCode.Text.Trim());
            MT.Ok("注册成功，谢谢您的支持！");
            Close();
            FrmMain.Instance.CheckLoveDollars();
        }
    }
}
