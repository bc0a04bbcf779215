using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Avatar;
using DevExpress.XtraBars;
using Xunit;

public class RegisterTests : App
{
    [Fact]
    public void WrongAndEmptyCodesAreRefusedAndTheProgramStaysUnregistered()
    {
        Start();
        string machineCode = null;
        Expect(f =>
        {
            machineCode = Field<TextBox>(f, "txtMachineCode").Text;
            Field<TextBox>(f, "txtRegCode").Text = "0123456789ABCDEF";
            Field<Button>(f, "btnReg").PerformClick();
            Field<TextBox>(f, "txtRegCode").Text = "";
            Field<Button>(f, "btnReg").PerformClick();
            f.Close();
        }, Reply(DialogResult.OK), Reply(DialogResult.OK));
        Raise(main, "barBtnRegister_ItemClick", new ItemClickEventArgs(null));

        Assert.Equal(RegMachineHelper.GetMachineCode(), machineCode);
        // An empty RegCode shows that neither attempt was saved.
        Assert.Equal("", IniHelper.ReadString("Reg", "RegCode", ""));
        Assert.False(ALLHelper.IsLoveDollars);
        Assert.True(Field<Panel>(main, "pnlUnReg").Visible);
    }

    [Fact]
    public void AccountDialogShowsItsPictureAndTheLinksReachTheBrowser()
    {
        Start();
        Image qrCode = null;
        Expect(f => { qrCode = Field<PictureBox>(f, "picQRCode").Image; f.Close(); });
        Raise(main, "barBtnWeixin_ItemClick", new ItemClickEventArgs(null));
        Assert.NotNull(qrCode);

        // xdg-open hands the link to $BROWSER, here a script that writes it down.
        string log = Path.Combine(Application.StartupPath, "browser.log");
        string browser = Path.Combine(Application.StartupPath, "browser.sh");
        File.Delete(log);
        File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
        // The script needs execute permission before xdg-open can run it as $BROWSER.
        Process.Start("chmod", "+x " + browser).WaitForExit();
        System.Environment.SetEnvironmentVariable("BROWSER", browser);
        Raise(main, "barBtnBuy_ItemClick", new ItemClickEventArgs(null));
        Raise(main, "barBtnHome_ItemClick", new ItemClickEventArgs(null));
        // Both links open outside this process, so the test waits until the log holds one line for
        // each.
        Pump(() => File.Exists(log) && File.ReadAllLines(log).Length == 2);
        Assert.Contains("https://lottery-vendor.example", File.ReadAllLines(log));
        Assert.Contains("https://item.taobao.com/item.htm?id=000000000000", File.ReadAllLines(log));
    }
}
