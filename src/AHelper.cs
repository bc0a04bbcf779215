/*
 * Shared helpers for the lottery screens. GetSetting copies display settings from the ini reader
 * into Setting, falling back to built-in values. The music methods play fixed sound files through
 * BASSHelper, and the list methods fill Flash's static number lists from tb_Employee. The result
 * methods format, export or clear the winners. Every database call goes through DBHelper, which
 * opens its own connection each time, so these methods share no connection state. GetCurVipList
 * reads Prize.Id, so the current prize must be set before it is called.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 抽奖程序的公共方法
    /// </summary>
    public static class AHelper
    {
        public const string SOFTNAME = "zalridex";
        public const string PATH_BACKGROUND = "Background";   //背景图片目录
        public const string PATH_MUSIC = "Music";             //音乐目录

        public static GameStatus CurGameStatus = GameStatus.GamePause;  //第一次按空格时取奖项
        public static Point MovePoint;          //拖动标题时按下的位置
        public static bool StopLuckyScroll;     //鼠标停在结果上时暂停滚动

        /// <summary>
        /// 读取设置文件，没有的项用主界面设计时的值
        /// </summary>
        public static void GetSetting()
        {
            Setting.Title = IniHelper.ReadString("Main", "Title", "zalridex");
            Setting.TitleFamily = IniHelper.ReadString("Main", "TitleFamily", "黑体");
            Setting.TitleSize = IniHelper.ReadInt("Main", "TitleSize", 25);
            // Colours are stored as the signed integer from Color.ToArgb and rebuilt with
            // FromArgb, so alpha survives the round trip; white, for example, is stored as -1.
            Setting.TitleColor = Color.FromArgb(IniHelper.ReadInt("Main", "TitleColor", Color.White.ToArgb()));
            Setting.TitleTop = IniHelper.ReadInt("Main", "TitleTop", 64);

            Setting.SubTitle = IniHelper.ReadString("Main", "SubTitle", "抽奖仪式");
            Setting.SubTitleFamily = IniHelper.ReadString("Main", "SubTitleFamily", "黑体");
            Setting.SubTitleSize = IniHelper.ReadInt("Main", "SubTitleSize", 18);
            Setting.SubTitleColor = Color.FromArgb(IniHelper.ReadInt("Main", "SubTitleColor", Color.Yellow.ToArgb()));
            Setting.SubTitleTop = IniHelper.ReadInt("Main", "SubTitleTop", 141);

            Setting.Lucky = IniHelper.ReadString("Main", "Lucky", "请按空格键开始抽奖");
            Setting.LuckyFamily = IniHelper.ReadString("Main", "LuckyFamily", "黑体");
            Setting.LuckySize = IniHelper.ReadInt("Main", "LuckySize", 32);
            Setting.LuckyColor = Color.FromArgb(IniHelper.ReadInt("Main", "LuckyColor", Color.White.ToArgb()));
            Setting.LuckyTop = IniHelper.ReadInt("Main", "LuckyTop", 288);

            Setting.Background = IniHelper.ReadString("Main", "Background", "");
            Setting.PrizeTop = IniHelper.ReadInt("Main", "PrizeTop", 182);
            Setting.PrizeLeft = IniHelper.ReadInt("Main", "PrizeLeft", 10);
            Setting.PrizeWidth = IniHelper.ReadInt("Main", "PrizeWidth", 260);
            Setting.PrizeHeight = IniHelper.ReadInt("Main", "PrizeHeight", 250);

            // Flags are kept as integers and only the exact value 1 means true, so 0, 2 or any
            // other number turns the option off.
            Setting.IsAutoStop = IniHelper.ReadInt("Main", "IsAutoStop", 1) == 1;
            Setting.StopInterval = IniHelper.ReadInt("Main", "StopInterval", 3000);
            Setting.IsShowPrizePic = IniHelper.ReadInt("Main", "IsShowPrizePic", 1) == 1;
        }

        #region 音乐
        static void PlayMusic(string file)
        {
            // The file resolves under the Music folder beside the executable, e.g.
            // StartupPath\Music\start.wav. BASSHelper.Play frees the previous stream first, so
            // each call cuts off whatever sound was playing.
            BASSHelper.Play(Path.Combine(Application.StartupPath, PATH_MUSIC, file));
        }

        public static void PlayMusic_Start() { PlayMusic("start.wav"); }
        public static void PlayMusic_Going() { PlayMusic("going.wav"); }
        public static void PlayMusic_Stop() { PlayMusic("stop.wav"); }
        public static void PlayMusic_Lucky() { PlayMusic("lucky.wav"); }
        #endregion

        #region 名单
        static List<string> GetNumbers(string where, params object[] args)
        {
            List<string> list = new List<string>();
            using (DataTable dt = DBHelper.GetDataTable(new StringBuilder(" select Number from tb_Employee " + where), args))
            {
                foreach (DataRow row in dt.Rows) list.Add(row["Number"].ToString());
            }
            return list;
        }

        /// <summary>
        /// 所有名单，和其中已中奖的名单
        /// </summary>
        public static void GetEmployeeList()
        {
            // Both lists are replaced with new instances on every call. AllLuckyList comes from a
            // separate query and holds only rows whose PrizeId is already set.
            Flash.AllEmployeeList = GetNumbers("");
            Flash.AllLuckyList = GetNumbers(" where PrizeId is not null ");
        }

        /// <summary>
        /// 指定了中奖、还没有中奖的名单
        /// </summary>
        public static void GetAllVipList()
        {
            // A designated person drops out of this list as soon as their PrizeId is set, that is,
            // once they have won anything.
            Flash.AllVIPList = GetNumbers(" where VipPrizeId is not null and PrizeId is null ");
        }

        /// <summary>
        /// 指定中当前奖项、还没有中奖的名单
        /// </summary>
        public static void GetCurVipList()
        {
            // Prize.Id is bound to @p0, so the current prize must be chosen before this runs.
            Flash.CurVIPList = GetNumbers(" where VipPrizeId = @p0 and PrizeId is null ", Prize.Id);
        }
        #endregion

        #region 中奖结果
        /// <summary>
        /// The inner join skips people who have not won. Ordering by Sort descending, then prize
        /// Id, then employee Id keeps each prize's winners together, and GetAllLuckyString relies
        /// on that grouping to detect a new heading. The caller disposes the returned table.
        /// </summary>
        static DataTable GetLucky()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select p.Title, p.PrizeName, e.Number       ");
            sb.Append(" from tb_Employee e                            ");
            sb.Append(" join tb_Prize p on p.Id = e.PrizeId          ");
            sb.Append(" order by p.Sort desc, p.Id, e.Id             ");
            return DBHelper.GetDataTable(sb);
        }

        /// <summary>
        /// 所有中奖结果：按抽奖顺序，每个奖项的标题和奖品下面是中奖名单
        /// </summary>
        public static string GetAllLuckyString()
        {
            // A heading is written whenever Title plus PrizeName changes, with a blank line
            // between groups. Numbers follow, separated by two spaces, with a line break before
            // every Flash.Columns-th number after the first. With Columns = 5 and 7 winners, the
            // heading row resets count to 0 and then appends number 1, making count 1. Counts 1 to
            // 4 add no break, and at count 5 a newline starts the second line, so the layout is 5
            // numbers then 2. No winners gives an empty string.
            StringBuilder sb = new StringBuilder();
            string prize = null;
            int count = 0;
            using (DataTable dt = GetLucky())
            {
                foreach (DataRow row in dt.Rows)
                {
                    string title = row["Title"] + "  " + row["PrizeName"];
                    if (title != prize)
                    {
                        sb.Append((prize == null ? "" : "\n\n") + title + "\n");
                        prize = title;
                        count = 0;
                    }
                    else if (count % Flash.Columns == 0) sb.Append("\n");
                    sb.Append(row["Number"] + "  ");
                    count++;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 导出中奖名单到用户选择的 CSV 文件
        /// </summary>
        public static void ExportLucky()
        {
            // Cancelling the dialog returns before any query runs and before the confirmation
            // message is shown.
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "CSV 文件|*.csv";
                dlg.FileName = "中奖名单.csv";
                if (dlg.ShowDialog() != DialogResult.OK) return;

                StringBuilder sb = new StringBuilder("奖项,奖品,中奖名单\r\n");
                using (DataTable dt = GetLucky())
                {
                    foreach (DataRow row in dt.Rows)
                        sb.AppendFormat("{0},{1},{2}\r\n", Csv(row["Title"]), Csv(row["PrizeName"]), Csv(row["Number"]));
                }
                // Encoding.UTF8 writes a byte-order mark ahead of the text, so the Chinese header
                // is read as UTF-8.
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
            }
            MT.Ok("中奖名单已导出！");
        }

        /// <summary>
        /// The value is wrapped in quotes and embedded quotes are doubled, so commas and quotes
        /// stay inside one field; A"B becomes "A""B".
        /// </summary>
        static string Csv(object value)
        {
            return "\"" + value.ToString().Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 清空所有中奖记录
        /// </summary>
        public static void CleanAllLucky()
        {
            // Only PrizeId is cleared. VipPrizeId designations and the employee rows stay, so
            // designated people show up again in GetAllVipList.
            DBHelper.Update(new ArrayList { " update tb_Employee set PrizeId = null; " });
        }
        #endregion
    }
}
