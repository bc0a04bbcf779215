/*
 * Checks the state of the main form after Start: the unregistered title and panel, the designer's
 * texts, the centred title, the background and the music. Checks that a right click opens the
 * context menu, with its labels and items, and that its exit item asks the application to close.
 */
using System.Linq;
using System.Windows.Forms;
using Avatar;
using DevExpress.XtraBars;
using Xunit;

public class StartTests : App
{
    [Fact]
    public void StartsUnregisteredWithTheDesignersTitlesCentred()
    {
        Start();

        Assert.Equal("zalridex-未注册 3.7(2022-07-01)", main.Text);
        Assert.True(Field<Panel>(main, "pnlUnReg").Visible);
        Assert.False(ALLHelper.IsLoveDollars);
        Assert.Equal("zalridex", main.lblTitle.Text);
        Assert.Equal("抽奖仪式", main.lblSubTitle.Text);
        Assert.Equal("请按空格键开始抽奖", main.lblLucky.Text);
        Assert.Equal(64, main.lblTitle.Top);
        // Left × 2 + Width − form width is the left margin minus the right margin. Keeping it
        // within ±1 means the title is centred to a pixel.
        Assert.InRange(main.lblTitle.Left * 2 + main.lblTitle.Width - main.Width, -1, 1);
        Assert.NotNull(main.BackgroundImage);
        Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);
    }

    [Fact]
    public void RightClickShowsTheMenuAndExitCloses()
    {
        Start();
        Raise(main, "FrmMain_MouseUp", new MouseEventArgs(MouseButtons.Right, 1, 100, 100, 0));

        // The popup menu's ContextMenuStrip is read from its menu field, so the items it actually
        // shows can be counted.
        ContextMenuStrip menu = Field<ContextMenuStrip>(Field<PopupMenu>(main, "popupMenu1"), "menu");
        Assert.True(menu.Visible);
        Assert.Equal(3, menu.Items.OfType<ToolStripLabel>().Count());
        Assert.Equal(11, menu.Items.OfType<ToolStripMenuItem>().Count());
        Assert.Equal("抽奖 4 步骤", menu.Items[0].Text);

        // The exit is cancelled once asked for, so that the message loop goes on for the other tests.
        CloseReason reason = CloseReason.None;
        // Cancelling the close while recording its reason leaves the main form open for later
        // tests. It also shows that the exit item asked the application to close.
        main.FormClosing += (s, e) => { reason = e.CloseReason; e.Cancel = true; };
        menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "退出软件").PerformClick();
        Assert.Equal(CloseReason.ApplicationExitCall, reason);
    }
}
