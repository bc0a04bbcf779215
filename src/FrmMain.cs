/*
 * The main lottery screen. On load it reads settings, starts audio, creates the shared Flash
 * lists, and applies saved fonts, colours and positions to the title, subtitle, winners label and
 * prize panel. Space steps a state machine kept in AHelper.CurGameStatus. OpenPrizeTask picks the
 * next prize that still has places and sets GamePrepare. Space then loads the name lists and
 * starts tmrFlash, which redraws random names on each tick. When CurStopInterval reaches zero (by
 * Space or by tmrStop), the next tick draws the final winners, adds the designated names and saves
 * them. With no prize left, ShowAllLuckyName lists every winner and tmrScrollLucky scrolls them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using System.Text;
using Microsoft.VisualBasic;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Collections;

namespace Avatar
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class FrmMain : XtraForm
    {
        /// <summary>
        /// Static handle to the form, set in the constructor so that code holding no reference,
        /// including Load, can reach the running main form.
        /// </summary>
        public static FrmMain Instance;
        /// <summary>
        /// Shared helper that is attached to pnlPrize in load and detached when the form background
        /// is clicked.
        /// </summary>
        PickBoxHelper pickBoxHelper = new PickBoxHelper();

        #region 主程序
        public FrmMain()
        {
            // Assigned before InitializeComponent, so Instance is already set when any handler
            // wired there runs.
            Instance = this;

            InitializeComponent();

        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Fills the Setting values that every step below reads, so it has to come first.
            AHelper.GetSetting();
            // BASS must be initialized with this window's handle before the first PlayMusic call
            // on the next line.
            BASSHelper.BassInit(-1, 44100, Un4seen.Bass.BASSInit.BASS_DEVICE_LATENCY, Handle);        //初始化         
            AHelper.PlayMusic_Start();

            // Every list is new on each load; the name lists are filled later by the AHelper.Get
            // calls made when Space starts a round.
            Flash.AllEmployeeList = new List<string>();
            Flash.AllLuckyList = new List<string>();
            Flash.AllVIPList = new List<string>();
            Flash.CurVIPList = new List<string>();
            Flash.FlashList = new List<string>();
            // One Random is shared by all draws, so quick successive ticks do not reuse the same
            // seed.
            Flash.random = new Random();

            #region 标题等参数设置
            // Text, font and colour come from Setting. The drag and wheel handlers below write the
            // label's top and size back to the ini file as they change.
            lblTitle.Text = Setting.Title;
            lblTitle.Font = new Font(Setting.TitleFamily, Setting.TitleSize);
            lblTitle.ForeColor = Setting.TitleColor;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.MouseDown += new MouseEventHandler(lblTitle_MouseDown);
            lblTitle.MouseMove += new MouseEventHandler(lblTitle_MouseMove);
            lblTitle.MouseWheel += new MouseEventHandler(lblTitle_MouseWheel);

            // Centres horizontally; for example, a form width of 1175 and a label width of 259
            // give Left = 458. Only Top is taken from Setting.
            lblTitle.Left = (Width - lblTitle.Width) / 2;
            lblTitle.Top = Setting.TitleTop;


            lblSubTitle.Text = Setting.SubTitle;
            lblSubTitle.Font = new Font(Setting.SubTitleFamily, Setting.SubTitleSize);
            lblSubTitle.ForeColor = Setting.SubTitleColor;
            lblSubTitle.BackColor = Color.Transparent;
            lblSubTitle.MouseDown += new MouseEventHandler(lblSubTitle_MouseDown);
            lblSubTitle.MouseMove += new MouseEventHandler(lblSubTitle_MouseMove);
            lblSubTitle.MouseWheel += new MouseEventHandler(lblSubTitle_MouseWheel);

            lblSubTitle.Left = (Width - lblSubTitle.Width) / 2;
            lblSubTitle.Top = Setting.SubTitleTop;


            lblLucky.Text = Setting.Lucky;
            lblLucky.Font = new Font(Setting.LuckyFamily, Setting.LuckySize);
            lblLucky.ForeColor = Setting.LuckyColor;
            lblLucky.BackColor = Color.Transparent;
            lblLucky.MouseDown += new MouseEventHandler(lblLucky_MouseDown);
            lblLucky.MouseMove += new MouseEventHandler(lblLucky_MouseMove);
            lblLucky.MouseWheel += new MouseEventHandler(lblLucky_MouseWheel);

            lblLucky.Left = (Width - lblLucky.Width) / 2;
            lblLucky.Top = Setting.LuckyTop;

            // If the configured background file is missing, the image set in the designer stays in
            // place.
            string imgPath = Path.Combine(Application.StartupPath, AHelper.PATH_BACKGROUND, Setting.Background);
            if (File.Exists(imgPath))
            {
                Instance.BackgroundImage = Image.FromFile(imgPath);
            }            
            #endregion

            // The panel's size and place come from the values that FrmMain_FormClosing writes to
            // the ini file.
            pickBoxHelper.WireControl(pnlPrize);
            pnlPrize.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlPrize.BackColor = Color.Transparent;
            pnlPrize.Width = Setting.PrizeWidth;
            pnlPrize.Height = Setting.PrizeHeight;
            pnlPrize.Top = Setting.PrizeTop;
            pnlPrize.Left = Setting.PrizeLeft;

            #region 设置奖品名称样式
            lblPrizeName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPrizeName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
            #endregion

            // Runs last, so a registration dialog opened here appears over a fully set-up form.
            CheckLoveDollars();
        }

        /// <summary>
        /// 调整主窗体大小，整个界面同步调整
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Only the horizontal centre follows the new width; the tops keep their user-set
            // values.
            lblTitle.Left = (Width - lblTitle.Width) / 2;
            lblSubTitle.Left = (Width - lblSubTitle.Width) / 2;
            lblLucky.Left = (Width - lblLucky.Width) / 2;
        }

        /// <summary>
        /// 双击全屏
        /// </summary>
        private void FrmMain_DoubleClick(object sender, EventArgs e)
        {
            // At startup the window is maximized, so the first double-click switches to a bordered
            // window with the height of the working area. The next one makes it borderless,
            // screen-sized and TopMost.
            if (WindowState == FormWindowState.Maximized)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Normal;
                this.TopMost = false;
                this.Height = Screen.FromControl(this).WorkingArea.Height;
                this.Top = 0;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.None;
                Width  = Screen.FromControl(this).Bounds.Width;   //设备屏幕宽度
                Height = Screen.FromControl(this).Bounds.Height;  //设备屏幕高度
                WindowState = FormWindowState.Maximized;
                TopMost = true;
            }
        }

        /// <summary>
        /// 按键操作
        /// </summary>
        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            //ESC 退窗口化
            if (e.KeyCode == Keys.Escape && FormBorderStyle == FormBorderStyle.None)
            {
                // Escape only leaves full screen (borderless), through the double-click toggle.
                FrmMain_DoubleClick(sender, e);
            }

            //空格键 开始抽奖
            if (e.KeyCode == Keys.Space)
            { 
                //开始抽奖
                if (AHelper.CurGameStatus == GameStatus.GamePrepare)
                {
                    // The prompt built by OpenPrizeTask starts with the word for preparing; it is
                    // swapped for the word for in progress once the draw begins. The form receives
                    // this key first because KeyPreview is set in the designer.
                    lblCurrentPrize.Text = lblCurrentPrize.Text.Replace("准备", "正在");
                    // The lists are reloaded on every start, so edits made in FrmEmployee between
                    // rounds are taken into account.
                    AHelper.GetEmployeeList();
                    AHelper.GetAllVipList();
                    AHelper.GetCurVipList();

                    //没有名单数据，弹框让录入名单
                    if (Flash.AllEmployeeList.Count == 0)
                    { 
                        lblLucky.Text = "当前没有名单，请先设置好名单！";
                        lblLucky.Left = (Width - lblLucky.Width) / 2;

                        // Full screen sets TopMost, which would keep a modal dialog behind the
                        // form. It is cleared while the dialog is open and restored afterwards.
                        bool topMost = this.TopMost;
                        this.TopMost = false;
                        FrmEmployee frm = new FrmEmployee();
                        frm.ShowDialog();
                        this.TopMost = topMost;
                    }
                    else
                    {                        
                        // GameGoing is set only here, when the round really starts; with no names the
                        // status stays GamePrepare, so the next Space starts the round.
                        AHelper.CurGameStatus = GameStatus.GameGoing;
                        // tmrFlash has no interval set in the designer, so it ticks at the Timer
                        // default and reshuffles the shown names on each tick.
                        AHelper.PlayMusic_Going();
                        tmrFlash.Enabled = true;
                        //自动停止 用定时器 停止动画 展示中奖用户
                        if (Setting.IsAutoStop) tmrStop.Enabled = true;
                        else Setting.CurStopInterval = 1;
                    }

                }
                else if (!Setting.IsAutoStop && AHelper.CurGameStatus == GameStatus.GameGoing)//停止动画 展示中奖用户（需要手动 按空格 ）
                {
                    // Setting the countdown to zero makes the next tmrFlash tick the final one: it
                    // fixes the winners and saves them.
                    Setting.CurStopInterval = 0;
                    // Moving off GameGoing means the next Space reaches the last branch and
                    // prepares the following round through OpenPrizeTask.
                    AHelper.CurGameStatus = GameStatus.GamePause;
                    AHelper.PlayMusic_Stop();
                }
                else if (AHelper.CurGameStatus == GameStatus.ShowLucky)
                {
                    // The result list may still be scrolling; only the flash timer is stopped
                    // here.
                    tmrFlash.Enabled = false;
                    // ShowAllLuckyName runs only when MB.Ask returns true.
                    if (MB.Ask("已经抽奖完毕，是否显示抽奖结果？"))
                    {
                        ShowAllLuckyName();                        
                    }
                }
                else if (AHelper.CurGameStatus != GameStatus.GameGoing)
                {
                    // Covers GamePause after a round and GameOver, so Space either advances to the
                    // next prize or asks again about showing the results.
                    OpenPrizeTask();
                }
            }
        }

        /// <summary>
        /// 右键显示菜单
        /// </summary>
        private void FrmMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates, which ShowPopup takes.
            if (e.Button == MouseButtons.Right)
                popupMenu1.ShowPopup(Cursor.Position);
        }

        private void FrmMain_Click(object sender, EventArgs e)
        {
            pickBoxHelper.Remove();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //保存位置
            IniHelper.WriteInt("Main", "PrizeTop", pnlPrize.Top);
            // Only the prize panel is saved at closing; the labels save their position and size
            // while they are dragged or scrolled.
            IniHelper.WriteInt("Main", "PrizeLeft", pnlPrize.Left);
            IniHelper.WriteInt("Main", "PrizeWidth", pnlPrize.Width);
            IniHelper.WriteInt("Main", "PrizeHeight", pnlPrize.Height);
        }

        /// <summary>
        /// 没有注册，显示警示；注册了，标题显示已注册日期
        /// </summary>
        public void CheckLoveDollars()
        {
            // The result is stored in ALLHelper.IsLoveDollars and chooses the window caption and
            // whether the banner shows.
            ALLHelper.IsLoveDollars = RegMachineHelper.CheckRegResult();
            if (ALLHelper.IsLoveDollars)
            {
                Text = string.Format("{0}-已注册 {1}({2})", AHelper.SOFTNAME, "3.7", "2022-07-01");
                pnlUnReg.Visible = false;
            }
            else
            {
                Text = string.Format("{0}-未注册 {1}({2})", AHelper.SOFTNAME, "3.7", "2022-07-01");
                // The banner is stretched to the form width once; its left and right anchors keep
                // it stretched after later resizes.
                pnlUnReg.Width = Width;
                pnlUnReg.Visible = true;

                //直接弹窗
                FrmRegMachine frm = new FrmRegMachine();
                // Opened modally, so this method, and with it FrmMain_Load, waits until the dialog
                // closes.
                frm.ShowDialog();
            }
        }
        #endregion

        #region 标题 和 副标题 的 事件
        //======= 标题 ================

        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus puts keyboard focus on the label, which is where Windows Forms sends the
            // MouseWheel events handled below.
            lblTitle.Focus();
            if (e.Button == MouseButtons.Left)
            {
                // The grab point, relative to the label, is shared by all three draggable labels;
                // only one of them is dragged at a time.
                AHelper.MovePoint = e.Location;
            }
        }
        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only Y changes. Example: grabbed at y 10, the mouse moves to y 15, so the label
                // drops 5 pixels and the grab point is again 10 under the cursor.
                lblTitle.Location = new Point(lblTitle.Location.X, (lblTitle.Location.Y + e.Y - AHelper.MovePoint.Y));
                // Written on every move event, so the saved top always matches the last drag step.
                IniHelper.WriteInt("Main", "TitleTop", lblTitle.Top);

            }
        }

        private void lblTitle_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel event changes the size by exactly one point, whatever the Delta value;
            // the size is saved truncated to an int.
            if (e.Delta > 0)
                lblTitle.Font = new Font(lblTitle.Font.FontFamily, lblTitle.Font.Size + 1);
            else
                lblTitle.Font = new Font(lblTitle.Font.FontFamily, lblTitle.Font.Size - 1);

            // The width follows the new font, so the label is centred again.
            lblTitle.Left = (Width - lblTitle.Width) / 2;
            IniHelper.WriteInt("Main", "TitleSize", (int)lblTitle.Font.Size);
        }
        //======= 副标题 ================

        private void lblSubTitle_MouseDown(object sender, MouseEventArgs e)
        {
            lblSubTitle.Focus();
            if (e.Button == MouseButtons.Left)
            {
                AHelper.MovePoint = e.Location;
            }
        }

        private void lblSubTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same vertical-only drag as the title, using the shared AHelper.MovePoint.
                lblSubTitle.Location = new Point(lblSubTitle.Location.X, (lblSubTitle.Location.Y + e.Y - AHelper.MovePoint.Y));
                IniHelper.WriteInt("Main", "SubTitleTop", lblSubTitle.Top);

            }
        }
        private void lblSubTitle_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
                lblSubTitle.Font = new Font(lblSubTitle.Font.FontFamily, lblSubTitle.Font.Size + 1);
            else
                lblSubTitle.Font = new Font(lblSubTitle.Font.FontFamily, lblSubTitle.Font.Size - 1);

            // Re-centre after the size change, then save the truncated size.
            lblSubTitle.Left = (Width - lblSubTitle.Width) / 2;
            IniHelper.WriteInt("Main", "SubTitleSize", (int)lblSubTitle.Font.Size);
        }

        
        private void lblLucky_MouseDown(object sender, MouseEventArgs e)
        {
            lblLucky.Focus();
            if (e.Button == MouseButtons.Left)
            {
                AHelper.MovePoint = e.Location;
            }

        }
        private void lblLucky_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Dragging moves the winners label vertically, like the two titles.
                lblLucky.Location = new Point(lblLucky.Location.X, (lblLucky.Location.Y + e.Y - AHelper.MovePoint.Y));
                // Saved only while the top is more than 30 pixels from both edges; with a height
                // of 547, Top 20 is not saved but Top 300 is.
                if (lblLucky.Top - 30 > 0 && lblLucky.Top + 30 < Height)
                IniHelper.WriteInt("Main", "LuckyTop", lblLucky.Top);
            }
        }

        private void lblLucky_MouseHover(object sender, EventArgs e)
        {
            // Hovering pauses the result scroll; tmrScrollLucky_Tick checks this flag on each
            // tick.
            AHelper.StopLuckyScroll = true;
        }

        private void lblLucky_MouseLeave(object sender, EventArgs e)
        {
            AHelper.StopLuckyScroll = false;
        }

        private void lblLucky_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
                lblLucky.Font = new Font(lblLucky.Font.FontFamily, lblLucky.Font.Size + 1);
            else
                lblLucky.Font = new Font(lblLucky.Font.FontFamily, lblLucky.Font.Size - 1);

            //整个界面同步调整
            lblLucky.Left = (Width - lblLucky.Width) / 2;
            IniHelper.WriteInt("Main", "LuckySize", (int)lblLucky.Font.Size);
        }
        
        #endregion

        #region 右键菜单的 点击事件

        private void barBtnStep1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Full screen sets TopMost. It is cleared while the modal dialog is open so the dialog
            // is not hidden behind the form, then restored; the same pattern is used in the other
            // menu handlers.
            bool topMost = this.TopMost;
            this.TopMost = false;


            FrmSetting frm = new FrmSetting();
            frm.ShowDialog();

            this.TopMost = topMost;            
        }

        private void barBtnStep2_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool topMost = this.TopMost;
            this.TopMost = false;

            FrmPrize frm = new FrmPrize();
            frm.ShowDialog();            

            this.TopMost = topMost;        
        }

        private void barBtnStep3_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool topMost = this.TopMost;
            this.TopMost = false;

            FrmEmployee frm = new FrmEmployee();
            frm.ShowDialog();            

            this.TopMost = topMost;        
        }

        private void barBtnStep4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both animations stop and the winners label returns to its configured text and top
            // before the next prize is loaded.
            tmrScrollLucky.Enabled = false;
            tmrFlash.Enabled = false;
            lblLucky.Text = Setting.Lucky;
            lblLucky.Left = (Width - lblLucky.Width) / 2;
            lblLucky.Top = Setting.LuckyTop;

            OpenPrizeTask();
        }

        private void barBtnExportLucky_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.ExportLucky();
        }

        private void barBtnCleanLucky_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Two separate prompts must both return true through MB.Ask before anything is
            // deleted.
            if (!MB.Ask("执行此操作将清除所有中奖记录，且不能恢复，只能重新抽奖！\n\n第一次提醒：是否继续执行？")) return;
            if (!MB.Ask("执行此操作将清除所有中奖记录，且不能恢复，只能重新抽奖！\n\n第二次提醒：是否继续执行？")) return;

            tmrScrollLucky.Enabled = false;
            tmrFlash.Enabled = false;
            lblLucky.Text = Setting.Lucky;
            lblLucky.Left = (Width - lblLucky.Width) / 2;
            lblLucky.Top = Setting.LuckyTop;

            // After clearing, OpenPrizeTask starts again from the first prize in sort order.
            AHelper.CleanAllLucky();
            MT.Ok("已经清空全部中奖记录，请重新抽奖！");

            OpenPrizeTask();
            // ShowAllLuckyName hides this label, and OpenPrizeTask shows it only when it finds a
            // prize, so it is shown here in every case.
            lblCurrentPrize.Visible = true;
        }        

        private void barBtnRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool topMost = this.TopMost;
            this.TopMost = false;

            FrmRegMachine frm = new FrmRegMachine();
            frm.ShowDialog();            

            this.TopMost = topMost;
        }

        private void barBtnWeixin_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool topMost = this.TopMost;
            this.TopMost = false;

            FrmWeixin frm = new FrmWeixin();
            frm.ShowDialog();            

            this.TopMost = topMost;
        }

        private void barBtnBuy_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://item.taobao.com/item.htm?id=000000000000");
        }
           
        private void barBtnHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://lottery-vendor.example");
        }

        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Application.Exit still raises FormClosing, so the prize panel bounds are saved.
            Application.Exit();
        }
        #endregion
        
        #region 业务代码

        /// <summary>
        /// 打开 获取奖项信息 的任务
        /// </summary>
        private void OpenPrizeTask()
        {
            #region 如果没有奖项，弹框让录入奖项
            // A first query checks that any prize exists at all. If none does, FrmPrize opens and
            // the method returns with the game status unchanged.
            StringBuilder sb = new StringBuilder();
            sb.Append(" select * ");
            sb.Append(" from tb_Prize ");
            using (DataTable dt = DBHelper.GetDataTable(sb))
            {
                if (dt.Rows.Count == 0)
                {
                    lblLucky.Text = "当前没有奖项，请先设置好奖项！";
                    lblLucky.Left = (Width - lblLucky.Width) / 2;

                    bool topMost = this.TopMost;
                    this.TopMost = false;


                    FrmPrize frm = new FrmPrize();
                    frm.ShowDialog();

                    this.TopMost = topMost;
                    return;
                }
            }
            #endregion

            //执行任务
            //获取指定数量的员工
            sb.Length = 0;
            // The next prize is one row from vb_Prize_HadNum that still has free places, with the
            // highest Sort first.
            sb.Append(" select *              ");
            sb.Append(" from  vb_Prize_HadNum ");
            sb.Append(" where AllNum > HadNum ");
            sb.Append(" order by Sort desc    ");
            sb.Append(" limit 1               ");
            using (DataTable dt = DBHelper.GetDataTable(sb))
            {
                if (dt.Rows.Count > 0)
                {
                    // GamePrepare is set only when a prize is found; this lets the next Space
                    // start the draw.
                    AHelper.CurGameStatus = GameStatus.GamePrepare;
                    Prize.Id = dt.Rows[0]["Id"].ToString();
                    Prize.Title = dt.Rows[0]["Title"].ToString();
                    Prize.PrizeName = dt.Rows[0]["PrizeName"].ToString();

                    if (Setting.IsShowPrizePic)
                    {
                        // The picture is decoded again only when the prize name changes, so later
                        // rounds of the same prize keep the loaded image.
                        if (Prize.PrizeName != lblPrizeName.Text)
                        {
                            lblPrizeName.Text = Prize.PrizeName;
                            picPrizePic.Image = ImageHelper.BytesToImage(dt.Rows[0]["PrizePic"]); 
                        }
                        if (!pnlPrize.Visible) pnlPrize.Visible = true;
                    }
                    else
                    {
                        if (pnlPrize.Visible) pnlPrize.Visible = false;
                    }


                    #region 计算已抽取的数量
                    Prize.AllNum = Convert.ToInt32(dt.Rows[0]["AllNum"]); //奖品总数
                    Prize.HadNum = Convert.ToInt32(dt.Rows[0]["HadNum"]);//已中奖数

                    // Example: AllNum 10, HadNum 8, PerNum 4 gives UnNum 2. Because 2 is below 4,
                    // CurNum becomes 2, and CurTimes = Truncate(8 / 4) + 1 = 3.
                    Prize.UnNum = Prize.AllNum - Prize.HadNum;    //剩余奖品数 
                    Prize.PerNum = Convert.ToInt32(dt.Rows[0]["PerNum"]);//一次中奖数

                    if (Prize.UnNum >= Prize.PerNum) Prize.CurNum = Prize.PerNum;
                    else Prize.CurNum = Prize.UnNum;  //设置当前截止人数    
                    Prize.AllTimes = Math.Ceiling(Prize.AllNum / Prize.PerNum);//计算总次数
                    Prize.CurTimes = Math.Truncate(Prize.HadNum / Prize.PerNum) + 1; //计算当前次数
                    #endregion

                    // This text begins with the prepare word that FrmMain_KeyDown replaces when
                    // Space is pressed.
                    lblCurrentPrize.Text = string.Format("准备抽取 {0}，本轮抽取 {1} 名，（第 {2} 轮 / 总 {3} 轮，已抽 {4} 名 / 共 {5} 名）",
                        Prize.Title, Prize.CurNum, Prize.CurTimes, Prize.AllTimes, Prize.HadNum, Prize.AllNum);
                    lblCurrentPrize.Left = (Width - lblCurrentPrize.Width) / 2;

                    lblTitle.Visible = true;
                    lblSubTitle.Visible = true;
                    lblCurrentPrize.Visible = true;
                    // Cleared so no names from the last round stay on screen while waiting for
                    // Space.
                    lblLucky.Text = "";
                    lblLucky.Top = Setting.LuckyTop;


                    if (Setting.IsAutoStop)
                    {
                        // With auto stop, the countdown is reset for each round; in manual mode
                        // Space sets it to 1 when the draw starts.
                        Setting.CurStopInterval = Setting.StopInterval;
                    }


                }
                else
                {
                    // No prize has free places left; CurNum is zeroed and the status stays
                    // GameOver unless the results are shown.
                    AHelper.CurGameStatus = GameStatus.GameOver;
                    Prize.CurNum = 0;

                    pnlPrize.Visible = false;
                    if (MB.Ask("已经抽奖完毕，是否显示所有抽奖结果？"))
                    {
                        // ShowLucky makes the next Space ask again, and keeps the result music
                        // looping in tmrScrollLucky_Tick.
                        AHelper.CurGameStatus = GameStatus.ShowLucky;
                        ShowAllLuckyName();                        
                    }
                }
            }

        }

        private void ShowAllLuckyName()
        {
            // The results are shown under the title text as one tall label, which tmrScrollLucky
            // then moves upward.
            lblLucky.Text = lblTitle.Text + "\n抽奖结果\n__________________________________\n\n" + AHelper.GetAllLuckyString();
            lblLucky.Left = (Width - lblLucky.Width) / 2;

            // Everything else is hidden so only the scrolling list is on screen; OpenPrizeTask
            // makes these labels visible again.
            lblTitle.Visible = false;
            lblSubTitle.Visible = false;
            lblCurrentPrize.Visible = false;

            tmrScrollLucky.Enabled = true;
            AHelper.PlayMusic_Lucky();
        }


        #region 定时器的事件
        /// <summary>
        /// 自动停止 定时器 
        /// </summary>
        void tmrStop_Tick(object sender, EventArgs e)
        {
            // Counts the time left in milliseconds. With the default 100 ms interval and a
            // CurStopInterval of 3000, zero is reached after 30 ticks.
            if (Setting.CurStopInterval == 0)
            {
                tmrStop.Enabled = false;
                // Stops the countdown only. The running tmrFlash sees the zero on its next tick
                // and draws and saves the winners.
                AHelper.CurGameStatus = GameStatus.GamePause;
                AHelper.PlayMusic_Stop();
            }
            else
            { 
                Setting.CurStopInterval -= tmrStop.Interval;   
            }
        }

        private void tmrFlash_Tick(object sender, EventArgs e)
        {
            ShowFlashName(); //显示闪烁的名字
        }

        /// <summary>
        /// 显示闪烁的名单
        /// </summary>
        private void ShowFlashName()
        {
            // Each tick starts an empty list, so every tick shows a fresh random set.
            Flash.FlashList.Clear(); //清空临时集合

            string num = "";
            // On the final tick the designated names take their places first. Example: CurNum 5
            // with 2 names in CurVIPList leaves 3 random draws, and the 2 are added after.
            if (Setting.CurStopInterval == 0) //停止时才检测关闭定时器，否则需要用来继续滚动
            {
                tmrFlash.Enabled = false;
                Prize.CurNum -= Flash.CurVIPList.Count; //如果有指定中奖的员工，先减少 指定抽奖数量 在普通人员中的抽奖数量
            }


            // Only names that can still win are drawn; with fewer of them than places, the round
            // takes the ones there are.
            int free = new HashSet<string>(Flash.AllEmployeeList.FindAll(n => !Flash.AllLuckyList.Contains(n) && !Flash.AllVIPList.Contains(n))).Count;
            // The inner loop retries random indexes until it finds an unused name. Capping the
            // count at free makes sure such a name is always left; for example 3 free names and
            // CurNum 5 give 3 names.
            for (int i = 0; i < Prize.CurNum && i < free; i++)
            {
                //获取随机 名单 号码
                while (true)
                {
                    // The index ranges over the whole list, winners and designated names included;
                    // those picks are rejected below and drawn again.
                    Flash.RndNum = Flash.random.Next(Flash.AllEmployeeList.Count);

                    num = Flash.AllEmployeeList[Flash.RndNum];//通过随机号码获取 员工的编号

                    //已经没有该名单才加入新的名单
                    if (!Flash.AllLuckyList.Contains(num) && !Flash.FlashList.Contains(num) && !Flash.AllVIPList.Contains(num))
                    {
                        Flash.FlashList.Add(num);
                        break; //获取到名单之后 ,跳出循环
                    }
                }
            }

            //如果是停止状态，最后添加 所有指定的人
            if (Setting.CurStopInterval == 0)//有VIP名单，最后停止时才展示出来VIP中奖的员工
            {
                // Designated names are added only on the final tick, so they never appear during
                // the flashing.
                for (int i = 0; i < Flash.CurVIPList.Count; i++)
                {
                    Flash.FlashList.Add(Flash.CurVIPList[i]);
                }
            }

            //最后打乱集合
            if (Flash.CurVIPList.Count > 0 && Setting.CurStopInterval == 0)//有指定名单，打乱抽奖显示的非指定人员，位置
            {
                // Shuffled so the designated names do not always show up at the end of the line.
                RandomList(Flash.FlashList); //随机这几个名单的 位置顺序
            }

            //展示随机的名单
            string str = "";
            for (int i = 0; i < Flash.FlashList.Count; i++)
            {
                // Every Columns-th name starts a new line; with Columns 3, seven names give lines
                // of 3, 3 and 1. Trim removes the leading newline from the first name.
                if (i % Flash.Columns != 0) str += Flash.FlashList[i] + "  ";
                else str += "\n" + Flash.FlashList[i] + "  ";
            }

            lblLucky.Text = str.Trim();
            lblLucky.Left = (Width - lblLucky.Width) / 2;

            // Runs only on the final tick, after the list holds both the random and the designated
            // winners.
            if (Setting.CurStopInterval == 0) SaveLucky(); //停止时 才保存中奖名单
        }
        #region 滚动
        /// <summary>
        /// 滚动显示所有中奖名单
        /// </summary>
        void tmrScrollLucky_Tick(object sender, EventArgs e)
        {
            if (!AHelper.StopLuckyScroll)
            {
                // Moves up one pixel per 20 ms tick, about 50 pixels per second, unless hovering
                // has paused it.
                lblLucky.Top--;
                // Once the label is fully above the form, it restarts from the bottom edge, so the
                // list loops.
                if (lblLucky.Top < -lblLucky.Height) lblLucky.Top = Height;
            }

            if (AHelper.CurGameStatus == GameStatus.ShowLucky)
            {
                // The result music restarts whenever it has finished while the results are shown.
                if (BASSHelper.PlayState == PlayStates.Stopped)
                    AHelper.PlayMusic_Lucky();
            }
        }
        #endregion
        #endregion



        /// <summary>
        /// 随机List
        /// </summary>
        /// <param name="list"></param>
        private void RandomList(List<string> list)
        {
            // A new Random on each call; each position is swapped with a randomly chosen one,
            // which may be itself.
            Random rd = new Random();

            for (int i = 0; i < list.Count; i++)
            {
                int m = rd.Next(list.Count);
                string tem = list[i];
                list[i] = list[m];
                list[m] = tem;
            }
        }

        /// <summary>
        /// 保存中奖名单
        /// </summary>
        private void SaveLucky()
        {
            try
            {
                //记录当前抽奖结果到 数据库
                StringBuilder sb = new StringBuilder();
                ArrayList arr = new ArrayList();
                for (int i = 0; i < Flash.FlashList.Count; i++)
                {
                    // Quotes are stripped from the prize id and doubled in each name before they
                    // are built into the SQL text.
                    Prize.Id = Prize.Id.Replace("'", "");
                    sb.Length = 0;
                    sb.Append(" update tb_Employee   ");
                    sb.Append(" set    PrizeId ='" + Prize.Id + "'");
                    sb.Append(" where  Number  ='" + Flash.FlashList[i].Replace("'", "''") + "';");
                    // One update statement per winner sets that employee's PrizeId; all of them
                    // are sent together to DBHelper.Update.
                    arr.Add(sb.ToString());
                }
                //插入更新员工 中奖信息
                DBHelper.Update(arr);


                sb.Length = 0;
                arr.Clear();
            }
            catch (Exception ex)
            {
                // Any failure is passed to MB.ErrorLog with this method's name as a prefix and is
                // not rethrown, so the flash tick goes on.
                MB.ErrorLog("SaveLucky: " + ex.Message);
            }
        }
        #endregion

    }
}
