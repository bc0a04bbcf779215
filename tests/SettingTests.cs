using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Avatar;
using DevExpress.XtraBars;
using Xunit;

/// <summary>
/// Checks the settings and the label layout. The first settings step changes the title, its colour,
/// the background and auto stop, both at once and after a restart. Dragged and wheel-resized labels
/// keep their place and size across a restart. Escape leaves a normal window as it is.
/// </summary>
public class SettingTests : App
{
    static MouseEventArgs Mouse(int y, int delta = 0)
    {
        // A left-button event at x 5. Only the height y and the wheel delta vary between calls.
        return new MouseEventArgs(MouseButtons.Left, 1, 5, y, delta);
    }

    [Fact]
    public void StepOneSavesTitleColourAndBackgroundShownAtOnceAndAfterRestart()
    {
        Start();
        string dir = Path.Combine(Application.StartupPath, AHelper.PATH_BACKGROUND);
        Directory.CreateDirectory(dir);
        new Bitmap(4, 4).Save(Path.Combine(dir, "bg.png"));
        Image designerBackground = main.BackgroundImage;

        Expect(f =>
        {
            Field<TextBox>(f, "txtTitle").Text = "年会";
            // colors[0] is the colour that the title label takes, as the asserts below show.
            Field<Color[]>(f, "colors")[0] = Color.Red;
            // The background is named relative to the PATH_BACKGROUND folder, where bg.png was
            // just written.
            Field<TextBox>(f, "txtBackground").Text = "bg.png";
            Field<CheckBox>(f, "chkAutoStop").Checked = false;
            Field<Button>(f, "btnSave").PerformClick();
        });
        Raise(main, "barBtnStep1_ItemClick", new ItemClickEventArgs(null));
        Assert.Equal("年会", main.lblTitle.Text);
        Assert.Equal(Color.Red.ToArgb(), main.lblTitle.ForeColor.ToArgb());
        Assert.NotSame(designerBackground, main.BackgroundImage);
        Assert.False(Setting.IsAutoStop);

        Start();
        Assert.Equal("年会", main.lblTitle.Text);
        Assert.Equal(Color.Red.ToArgb(), main.lblTitle.ForeColor.ToArgb());
        Assert.Equal(new Size(4, 4), main.BackgroundImage.Size);
        Assert.False(Setting.IsAutoStop);
    }

    [Fact]
    public void DraggedAndResizedLabelsComeBackAfterRestart()
    {
        Start();
        Raise(main, "lblTitle_MouseDown", Mouse(10));
        Raise(main, "lblTitle_MouseMove", Mouse(40));
        Raise(main, "lblTitle_MouseWheel", Mouse(0, 120));
        Raise(main, "lblSubTitle_MouseDown", Mouse(10));
        Raise(main, "lblSubTitle_MouseMove", Mouse(0));
        Raise(main, "lblSubTitle_MouseWheel", Mouse(0, -120));
        Raise(main, "lblLucky_MouseDown", Mouse(10));
        Raise(main, "lblLucky_MouseMove", Mouse(30));
        Raise(main, "lblLucky_MouseWheel", Mouse(0, 120));

        Start();
        // The title was pressed at y 10 and moved to y 40, so it is 30 lower than its starting 64.
        // One wheel step up gives size 26.
        Assert.Equal(64 + 30, main.lblTitle.Top);
        Assert.Equal(26, main.lblTitle.Font.Size);
        // The subtitle was dragged from 10 to 0, which takes 10 off its starting 141, and one
        // wheel step down gives 17. The lucky label was dragged by +20 from 288.
        Assert.Equal(141 - 10, main.lblSubTitle.Top);
        Assert.Equal(17, main.lblSubTitle.Font.Size);
        Assert.Equal(288 + 20, main.lblLucky.Top);
        Assert.Equal(33, main.lblLucky.Font.Size);
    }

    [Fact]
    public void EscapeDoesNothingInAWindow()
    {
        Start();
        Key(Keys.Escape);
        // A Sizable border and TopMost off mean that the window did not switch to full screen.
        Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);
        Assert.False(main.TopMost);
    }
}
