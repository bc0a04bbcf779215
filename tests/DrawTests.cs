/*
 * Drives the main lottery form through complete draws from the keyboard and checks the results in
 * the database. Each test writes its ini settings and SQL rows before Start(), so the form loads
 * them. Rounds move from GamePrepare to GameGoing to GamePause on Space. Winners are read back by
 * joining tb_Employee.PrizeId to tb_Prize. Later tests continue from a full draw to scroll the
 * results, export them, clear them and log a failed save.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Avatar;
using DevExpress.XtraBars;
using Xunit;

public class DrawTests : App
{
    /// <summary>
    /// 3 prizes drawn third, second, first (Sort), 12 names, N01 preset to win the first prize.
    /// </summary>
    void AddPrizesAndNames()
    {
        // Each prize gives ceil(AllNum / PerNum) rounds. The third prize (AllNum 5, PerNum 3)
        // gives rounds of 3 and 2, the second prize gives one round of 2 and the first prize gives
        // one round of 1. That is 8 winners in four rounds.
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
        // Only employees with a PrizeId are returned by the join, so Count is the number of
        // winners so far. ToDictionary throws if a Number appears twice, which would also fail a
        // test that draws one name twice.
        DataTable dt = DBHelper.GetDataTable(new StringBuilder(" select e.Number, p.Title from tb_Employee e join tb_Prize p on p.Id = e.PrizeId "));
        return dt.Rows.Cast<DataRow>().ToDictionary(r => (string)r["Number"], r => (string)r["Title"]);
    }

    /// <summary>
    /// Runs every round with Space, stopping each one by itself (auto stop) or by Space.
    /// </summary>
    void DrawAll(bool autoStop)
    {
        Timer tmrFlash = Field<Timer>(main, "tmrFlash");
        // These are the winners expected in each round, in the order drawn, as traced for
        // AddPrizesAndNames: 3 + 2 + 2 + 1 = 8.
        int[] counts = { 3, 2, 2, 1 };
        foreach (int count in counts)
        {
            int before = Winners().Count;
            Key(Keys.Space);
            Assert.Equal(GameStatus.GamePrepare, AHelper.CurGameStatus);
            Key(Keys.Space);
            Assert.Equal(GameStatus.GameGoing, AHelper.CurGameStatus);
            // When auto stop is off, a third Space is the only thing that ends the round.
            if (!autoStop) Key(Keys.Space);
            // The round has ended only when the status is GamePause and the flashing timer has
            // stopped. Checking the count before then could read a partial save.
            Pump(() => AHelper.CurGameStatus == GameStatus.GamePause && !tmrFlash.Enabled);
            Assert.Equal(before + count, Winners().Count);
            // Numbers such as N01 contain no spaces, so splitting the label text on spaces and
            // newlines counts exactly the names shown for this round.
            Assert.Equal(count, main.lblLucky.Text.Split(new[] { ' ', '\n' }, System.StringSplitOptions.RemoveEmptyEntries).Length);
        }
        // The Space after the last round brings up a confirmation, which is answered Yes. The form
        // then shows all results, scrolling them with music.
        Expect(Reply(DialogResult.Yes));
        Key(Keys.Space);
        Assert.Equal(GameStatus.ShowLucky, AHelper.CurGameStatus);
        Assert.True(Field<Timer>(main, "tmrScrollLucky").Enabled);
        Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);

        Dictionary<string, string> winners = Winners();
        Assert.Equal(8, winners.Count);
        Assert.Equal("一等奖", winners["N01"]);
        // The third prize took all 5 of its places across its two rounds. N01 is kept for the
        // first prize even though the third-prize rounds ran first.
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
        // With auto stop off, DrawAll(false) must stop each round with Space.
        IniHelper.WriteInt("Main", "IsAutoStop", 0);
        AddPrizesAndNames();
        Start();
        DrawAll(false);
    }

    [Fact]
    public void ResultsScrollPauseOnHoverAreExportedAndClearedAfterTwoConfirmations()
    {
        IniHelper.WriteInt("Main", "StopInterval", 100);
        AddPrizesAndNames();
        Start();
        DrawAll(true);

        // All results, prize by prize in the order drawn, each over its winners.
        string text = main.lblLucky.Text;
        // The third prize's heading comes before the second's, and the second's before the
        // first's. The first prize's heading is followed directly by its only winner, N01.
        Assert.True(text.IndexOf("三等奖  水杯") < text.IndexOf("二等奖  手机") && text.IndexOf("二等奖  手机") < text.IndexOf("一等奖  电脑\nN01"));
        int top = main.lblLucky.Top;
        // Waiting for more than 2 pixels of upward movement shows that the scroll timer is moving
        // the label. The later hover check then means something.
        Pump(() => main.lblLucky.Top < top - 2);
        Raise(main, "lblLucky_MouseHover", EventArgs.Empty);
        top = main.lblLucky.Top;
        DateTime until = DateTime.Now.AddMilliseconds(200);
        // Over 200 ms with the mouse hovering, the label must not move at all.
        Pump(() => DateTime.Now > until);
        Assert.Equal(top, main.lblLucky.Top);

        // Export: every winner with their prize, to the file chosen.
        string csv = Path.Combine(Application.StartupPath, "lucky.csv");
        // The old file is deleted so that the read below can only succeed if the export wrote a
        // new one.
        File.Delete(csv);
        Expect(f =>
        {
            // The file name box of the save dialog is found as the combo box whose text ends in
            // .csv, and the full path is typed into it. A message box after the save is answered
            // with OK.
            All(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = csv;
            All(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
        }, Reply(DialogResult.OK));
        Raise(main, "barBtnExportLucky_ItemClick", new ItemClickEventArgs(null));
        string[] lines = File.ReadAllLines(csv);
        // The file has 8 winner lines plus one further line, and each field is quoted.
        Assert.Equal(9, lines.Length);
        Assert.Contains("\"一等奖\",\"电脑\",\"N01\"", lines);

        // No to either confirmation keeps the winners; two Yes clear them and start again.
        Expect(Reply(DialogResult.No));
        Raise(main, "barBtnCleanLucky_ItemClick", new ItemClickEventArgs(null));
        // Yes to the first question and No to the second must still keep all 8 winners.
        Expect(Reply(DialogResult.Yes), Reply(DialogResult.No));
        Raise(main, "barBtnCleanLucky_ItemClick", new ItemClickEventArgs(null));
        Assert.Equal(8, Winners().Count);
        // Two Yes answers clear the winners, and the OK closes the message that follows.
        Expect(Reply(DialogResult.Yes), Reply(DialogResult.Yes), Reply(DialogResult.OK));
        Raise(main, "barBtnCleanLucky_ItemClick", new ItemClickEventArgs(null));
        Assert.Empty(Winners());
        Assert.Equal(GameStatus.GamePrepare, AHelper.CurGameStatus);
        // After clearing, drawing starts again from the first prize in order, the third prize.
        Assert.StartsWith("准备抽取 三等奖", Field<Control>(main, "lblCurrentPrize").Text);
        Key(Keys.Space);
        // A Space after clearing must not bring back any earlier winner list.
        Assert.Empty(Flash.AllLuckyList);
    }

    [Fact]
    public void RoundWithMorePlacesThanNamesLeftDrawsTheNamesThereAre()
    {
        // The single prize asks for 3 places per round, but there are only two names.
        IniHelper.WriteInt("Main", "StopInterval", 100);
        DBHelper.Update(new ArrayList
        {
            "insert into tb_Prize (Title, PrizeName, AllNum, PerNum, Sort) values ('一等奖', '电脑', 3, 3, 1);",
            "insert into tb_Employee (Number) values ('A');",
            "insert into tb_Employee (Number) values ('B');",
        });
        Start();
        Key(Keys.Space);
        Key(Keys.Space);
        Pump(() => AHelper.CurGameStatus == GameStatus.GamePause && !Field<Timer>(main, "tmrFlash").Enabled);
        Assert.Equal(new[] { "A", "B" }, Winners().Keys.OrderBy(n => n));
    }

    /// <summary>
    /// Walks the control tree depth first, giving each control before its children. This reaches
    /// controls nested inside panels of a dialog.
    /// </summary>
    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control child in All(c)) yield return child;
        }
    }

    /// <summary>
    /// The shuffle of a round's winners leaves either of two names first.
    /// </summary>
    [Fact]
    public void ShuffleCanLeaveEitherOfTwoNamesFirst()
    {
        Start();
        HashSet<string> first = new HashSet<string>();
        // With a fair shuffle of two names, one name stays first in all 60 runs with probability 2
        // × 0.5^60, which is practically never.
        for (int i = 0; i < 60; i++)
        {
            List<string> list = new List<string> { "A", "VIP" };
            Call(main, "RandomList", list);
            first.Add(list[0]);
        }
        Assert.Equal(2, first.Count);
    }

    [Fact]
    public void WinnersThatCannotBeSavedAreLoggedWithTheTime()
    {
        Start();
        // Dropping the view and then the table makes the save of the winners fail inside
        // SaveLucky.
        DBHelper.Update(new ArrayList { "drop view vb_Prize_HadNum;", "drop table tb_Employee;" });
        Prize.Id = "1";
        Flash.FlashList = new List<string> { "N01" };
        Call(main, "SaveLucky");
        string log = File.ReadAllText(Path.Combine(Application.StartupPath, "Error.log"));
        // The log must begin with a date and time in yyyy-MM-dd HH:mm:ss form and the method name.
        // The error text after it must mention the missing table. (?s) lets .* run across line
        // breaks.
        Assert.Matches(@"(?s)^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d SaveLucky: .*tb_Employee", log);
    }
}
