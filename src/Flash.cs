/*
 * Static lists shared with AHelper's loaders. The four lists AHelper fills stay null until
 * GetEmployeeList and the VIP loaders run. Columns sets how many numbers GetAllLuckyString puts on
 * a line.
 */
using System;
using System.Collections.Generic;

namespace Avatar
{
    /// <summary>
    /// 滚动名单
    /// </summary>
    public static class Flash
    {
        public static List<string> AllEmployeeList;  //所有名单
        public static List<string> AllLuckyList;     //已中奖名单
        public static List<string> AllVIPList;       //所有指定中奖、尚未中奖的名单
        public static List<string> CurVIPList;       //指定中当前奖项的名单
        public static List<string> FlashList;        //当前显示的名单
        public static Random random;
        public static int RndNum;
        public static int Columns = 5;               //每行显示的人数
    }
}
