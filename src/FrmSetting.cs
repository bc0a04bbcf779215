/*
 * Edits the three text lines of the main screen (title, subtitle, prompt), each with its own font
 * and colour, plus the background image, auto-stop and prize-picture options. The constructor
 * copies the current values from Setting into the controls and into parallel arrays, and the font
 * and colour buttons change only those arrays. Save writes everything to the [Main] ini section
 * and reloads Setting through AHelper.GetSetting. It then applies the texts, fonts, colours and
 * background straight to FrmMain.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 第 1 步：设置标题、副标题、提示的文字、字体和颜色，背景，自动停止，奖品图片
    /// </summary>
    public partial class FrmSetting : XtraForm
    {
        /// <summary>
        /// keys, texts, fontButtons, colorButtons, fonts and colors share one index: 0 Title, 1
        /// SubTitle, 2 Lucky. Reordering one array alone pairs the texts with the wrong ini keys
        /// and labels.
        /// </summary>
        static readonly string[] keys = { "Title", "SubTitle", "Lucky" };
        readonly TextBox[] texts;
        readonly Button[] fontButtons, colorButtons;
        readonly Font[] fonts;
        readonly Color[] colors;

        public FrmSetting()
        {
            InitializeComponent();

            texts = new[] { txtTitle, txtSubTitle, txtLucky };
            fontButtons = new[] { btnTitleFont, btnSubTitleFont, btnLuckyFont };
            colorButtons = new[] { btnTitleColor, btnSubTitleColor, btnLuckyColor };
            fonts = new[] { new Font(Setting.TitleFamily, Setting.TitleSize), new Font(Setting.SubTitleFamily, Setting.SubTitleSize), new Font(Setting.LuckyFamily, Setting.LuckySize) };
            colors = new[] { Setting.TitleColor, Setting.SubTitleColor, Setting.LuckyColor };

            txtTitle.Text = Setting.Title;
            txtSubTitle.Text = Setting.SubTitle;
            txtLucky.Text = Setting.Lucky;
            txtBackground.Text = Setting.Background;
            chkAutoStop.Checked = Setting.IsAutoStop;
            // StopInterval is kept in milliseconds but shown in seconds with one decimal, so 3000
            // shows as 3.0. Setting Value throws unless the result lies between 0.1 and 3600.
            nudStopInterval.Value = Setting.StopInterval / 1000m;
            chkShowPrizePic.Checked = Setting.IsShowPrizePic;
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            // The designer wires this handler only to the three font buttons, so i is the clicked
            // button's slot. A cancelled dialog keeps the previous font.
            int i = Array.IndexOf(fontButtons, sender);
            using (FontDialog dlg = new FontDialog { Font = fonts[i] })
            {
                if (dlg.ShowDialog() == DialogResult.OK) fonts[i] = dlg.Font;
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            int i = Array.IndexOf(colorButtons, sender);
            using (ColorDialog dlg = new ColorDialog { Color = colors[i] })
            {
                if (dlg.ShowDialog() == DialogResult.OK) colors[i] = dlg.Color;
            }
        }

        /// <summary>
        /// 选中的图片复制到程序的背景目录
        /// </summary>
        private void btnBackground_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The file is copied into this folder under its own name, overwriting any file
                // with that name. Only the bare name is kept, because the main screen combines it
                // with the folder again.
                string dir = Path.Combine(Application.StartupPath, AHelper.PATH_BACKGROUND);
                Directory.CreateDirectory(dir);
                File.Copy(dlg.FileName, Path.Combine(dir, Path.GetFileName(dlg.FileName)), true);
                txtBackground.Text = Path.GetFileName(dlg.FileName);
            }
        }

        /// <summary>
        /// 保存到设置文件，主界面马上显示
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                IniHelper.WriteString("Main", keys[i], texts[i].Text);
                IniHelper.WriteString("Main", keys[i] + "Family", fonts[i].FontFamily.Name);
                // Size is truncated to whole points, so 10.5 becomes 10. Colours are saved as
                // signed ARGB ints.
                IniHelper.WriteInt("Main", keys[i] + "Size", (int)fonts[i].Size);
                IniHelper.WriteInt("Main", keys[i] + "Color", colors[i].ToArgb());
            }
            IniHelper.WriteString("Main", "Background", txtBackground.Text);
            IniHelper.WriteInt("Main", "IsAutoStop", chkAutoStop.Checked ? 1 : 0);
            IniHelper.WriteInt("Main", "StopInterval", (int)(nudStopInterval.Value * 1000));
            IniHelper.WriteInt("Main", "IsShowPrizePic", chkShowPrizePic.Checked ? 1 : 0);
            // Reloads Setting from the file just written, which is why Setting.Background below
            // already holds the new name.
            AHelper.GetSetting();

            FrmMain main = FrmMain.Instance;
            LabelControl[] labels = { main.lblTitle, main.lblSubTitle, main.lblLucky };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i].Text;
                // Only the family and the whole-point size are applied, the same two values the
                // file keeps; the style picked in the dialog is not used.
                labels[i].Font = new Font(fonts[i].FontFamily, (int)fonts[i].Size);
                labels[i].ForeColor = colors[i];
                // Centres each label from its current width: a form width of 1000 and a label
                // width of 300 give Left 350.
                labels[i].Left = (main.Width - labels[i].Width) / 2;
            }
            string imgPath = Path.Combine(Application.StartupPath, AHelper.PATH_BACKGROUND, Setting.Background);
            if (File.Exists(imgPath)) main.BackgroundImage = Image.FromFile(imgPath);

            Close();
        }
    }
}
