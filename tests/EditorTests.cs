/*
 * Goes through the first-run path by keyboard. Space with no prizes opens the prize editor, and
 * the next Space without names opens the name editor. Each editor is filled in through its
 * controls, found by field name, and closed. The test then checks the rows saved, the prize line
 * shown and the round that starts with a preset winner.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Avatar;
using Xunit;

public class EditorTests : App
{
    static void Select(Form f, string list, string text)
    {
        ListBox box = Field<ListBox>(f, list);
        // Selects the first row whose Display column starts with the text. If none matches,
        // FindIndex gives -1 and the selection is cleared.
        box.SelectedIndex = box.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Display"].ToString().StartsWith(text));
    }

    static void Click(Form f, string button)
    {
        Field<Button>(f, button).PerformClick();
    }

    [Fact]
    public void SpaceOpensThePrizeThenTheNameEditorAndTheRoundStartsWithWhatWasEntered()
    {
        Start();
        MemoryStream picture = new MemoryStream();
        new Bitmap(8, 8).Save(picture, System.Drawing.Imaging.ImageFormat.Png);

        // Space with no prize: the prize editor; two prizes added, one changed, one deleted.
        Expect(f =>
        {
            Field<TextBox>(f, "txtTitle").Text = "一等奖";
            Field<TextBox>(f, "txtPrizeName").Text = "电脑";
            Field<NumericUpDown>(f, "nudAllNum").Value = 10;
            Field<NumericUpDown>(f, "nudPerNum").Value = 3;
            Click(f, "btnAdd");
            Field<TextBox>(f, "txtTitle").Text = "二等奖";
            Click(f, "btnAdd");
            Select(f, "lstPrize", "一等奖");
            Field<TextBox>(f, "txtPrizeName").Text = "笔记本";
            // The picture bytes are written straight into the editor's prizePic field, so no file
            // has to be chosen. The change then saves them with the prize.
            f.GetType().GetField("prizePic", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, picture.ToArray());
            Click(f, "btnChange");
            Select(f, "lstPrize", "二等奖");
            Click(f, "btnDelete");
            f.Close();
        });
        Key(Keys.Space);
        DataTable prizes = DBHelper.GetDataTable(new StringBuilder(" select * from tb_Prize "));
        // Two prizes were added and the second was deleted. The one left carries the changed prize
        // name.
        Assert.Equal(1, prizes.Rows.Count);
        Assert.Equal("笔记本", prizes.Rows[0]["PrizeName"]);

        // The next Space shows the prize to draw, with its picture and its round line.
        Key(Keys.Space);
        Assert.Equal(GameStatus.GamePrepare, AHelper.CurGameStatus);
        // With AllNum 10 and PerNum 3 there are ceil(10 / 3) = 4 rounds: 3, 3, 3 and 1.
        Assert.Equal("准备抽取 一等奖，本轮抽取 3 名，（第 1 轮 / 总 4 轮，已抽 0 名 / 共 10 名）", Field<Control>(main, "lblCurrentPrize").Text);
        Assert.Equal("笔记本", Field<Control>(main, "lblPrizeName").Text);
        Assert.NotNull(Field<PictureBox>(main, "picPrizePic").Image);
        Assert.True(main.pnlPrize.Visible);

        // Space with no names: the name editor; names added, one changed, one deleted, one preset.
        Expect(f =>
        {
            foreach (string name in new[] { "A", "B", "C" })
            {
                Field<TextBox>(f, "txtNumber").Text = name;
                Click(f, "btnAdd");
            }
            Select(f, "lstEmployee", "B");
            Field<TextBox>(f, "txtNumber").Text = "Bob";
            // Index 1 of cboPrize picks a prize to preset for Bob. This is why Bob is in
            // CurVIPList when the round starts.
            Field<ComboBox>(f, "cboPrize").SelectedIndex = 1;
            Click(f, "btnChange");
            Select(f, "lstEmployee", "C");
            Click(f, "btnDelete");
            f.Close();
        });
        Key(Keys.Space);
        // C was deleted and B renamed, so A and Bob remain in the order they were added.
        Assert.Equal(new[] { "A", "Bob" }, DBHelper.GetDataTable(new StringBuilder(" select Number from tb_Employee order by Id ")).Rows.Cast<DataRow>().Select(r => r[0]));
        Assert.Equal(GameStatus.GamePrepare, AHelper.CurGameStatus);

        // After the names are entered, the next Space starts the round, with Bob preset.
        Key(Keys.Space);
        Assert.Equal(GameStatus.GameGoing, AHelper.CurGameStatus);
        Assert.True(Field<Timer>(main, "tmrFlash").Enabled);
        Assert.Equal(new[] { "Bob" }, Flash.CurVIPList);
    }
}
