using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Avatar;
using Xunit;

public class DrawTests : App
{
    /// <summary>
    /// 3 prizes drawn third, second, first (Sort), 12 names, N01 preset to win the first prize.
    /// </summary>
    void AddPrizesAndNames()
    {
        ArrayList sqls = new ArrayList
        {
            "insert into tb_Prize (Title, PrizeName, AllNum, PerNum, Sort) values ('一等奖', '电脑', 1, 1, 1);",
            "insert into tb_Prize (Title, PrizeName, AllNum, PerNum, Sort) values ('二等奖', '手机', 2, 2, 2);",
            "insert into tb_Prize (Title, PrizeName, AllNum, PerNum, Sort) values ('三等奖', '水杯', 5, 3, 3);",
        };
        for (int i = 1; i <= 12; i++) sqls.Add("insert into tb_Employee (Number) values ('N" + i.ToString("00") + "');");
        sqls.Add("update tb_Employee set VipPrizeId = (select Id from tb_Prize where Title = '一等奖') where Number = 'N01';");
        DBHelper.Update(sqls);
    }

    static Dictionary<string, string> Winners()
    {
        DataTable dt = DBHelper.GetDataTable(new StringBuilder(" select e.Number, p.Title from tb_Employee e join tb_Prize p on p.Id = e.PrizeId "));
        return dt.Rows.Cast<DataRow>().ToDictionary(r => (string)r["Number"], r => (string)r["Title"]);
    }

    /// <summary>
    /// Runs every round with Space, stopping each one by itself (auto stop) or by Space.
    /// </summary>
    void DrawAll(bool autoStop)
    {
        Timer tmrFlash = Field<Timer>(main, "tmrFlash");
        int[] counts = { 3, 2, 2, 1 };
        foreach (int count in counts)
        {
            int before = Winners().Count;
            Key(Keys.Space);
            Assert.Equal(GameStatus.GamePrepare, AHelper.CurGameStatus);
            Key(Keys.Space);
            Assert.Equal(GameStatus.GameGoing, AHelper.CurGameStatus);
            if (!autoStop) Key(Keys.Space);
            Pump(() => AHelper.CurGameStatus == GameStatus.GamePause && !tmrFlash.Enabled);
            Assert.Equal(before + count, Winners().Count);
            Assert.Equal(count, main.lblLucky.Text.Split(new[] { ' ', '\n' }, System.StringSplitOptions.RemoveEmptyEntries).Length);
        }
        Expect(Reply(DialogResult.Yes));
        Key(Keys.Space);
        Assert.Equal(GameStatus.ShowLucky, AHelper.CurGameStatus);
        Assert.True(Field<Timer>(main, "tmrScrollLucky").Enabled);
        Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);

        Dictionary<string, string> winners = Winners();
        Assert.Equal(8, winners.Count);
        Assert.Equal("一等奖", winners["N01"]);
        Assert.Equal(5, winners.Values.Count(t => t == "三等奖"));
    }

    [Fact]
    public void DrawsEveryRoundWithAutoStop()
    {
        IniHelper.WriteInt("Main", "StopInterval", 200);
        AddPrizesAndNames();
        Start();
        DrawAll(true);
    }

    [Fact]
    public void DrawsEveryRoundStoppedBySpace()
    {
        IniHelper.WriteInt("Main", "IsAutoStop", 0);
        AddPrizesAndNames();
        Start();
        DrawAll(false);
    }
}
