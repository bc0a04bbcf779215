namespace Avatar
{
    public static class ALLHelper
    {
        /// <summary>
        /// 本机是否已注册，由 FrmMain.CheckLoveDollars 设置
        /// </summary>
        public static bool IsLoveDollars;
    }
}
