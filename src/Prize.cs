/*
 * Static fields holding the prize now being drawn, shared across the program.
 */
namespace Avatar
{
    /// <summary>
    /// 当前抽取的奖项
    /// </summary>
    public static class Prize
    {
        public static string Id, Title, PrizeName;
        public static double AllNum, HadNum, UnNum, PerNum, CurNum, AllTimes, CurTimes;
    }
}
