/*
 * Static copy of the settings, read by the forms. FrmSetting writes the ini file and then calls
 * AHelper.GetSetting, so these fields take the new values.
 */
using System.Drawing;

namespace Avatar
{
    /// <summary>
    /// 设置参数，由 AHelper.GetSetting 从设置文件读取
    /// </summary>
    public static class Setting
    {
        /// <summary>
        /// The field names match the ini keys FrmSetting writes under [Main], such as TitleFamily,
        /// TitleSize and TitleColor.
        /// </summary>
        public static string Title, TitleFamily;
        public static int TitleSize, TitleTop;
        public static Color TitleColor;

        public static string SubTitle, SubTitleFamily;
        public static int SubTitleSize, SubTitleTop;
        public static Color SubTitleColor;

        public static string Lucky, LuckyFamily;
        public static int LuckySize, LuckyTop;
        public static Color LuckyColor;

        public static string Background;
        public static int PrizeTop, PrizeLeft, PrizeWidth, PrizeHeight;

        public static bool IsAutoStop;
        /// <summary>自动停止的时间（毫秒），为 tmrStop 间隔的整数倍</summary>
        public static int StopInterval;
        /// <summary>本轮剩余的时间（毫秒），为 0 时停止</summary>
        public static int CurStopInterval;
        public static bool IsShowPrizePic;
    }
}
