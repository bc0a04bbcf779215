namespace Avatar
{
    partial class FrmMain
    {
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barBtnStep2;
        private DevExpress.XtraBars.BarButtonItem barBtnStep3;
        private DevExpress.XtraBars.BarButtonItem barBtnStep4;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barBtnExportLucky;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarButtonItem barBtnRegister;
        private DevExpress.XtraBars.BarButtonItem barBtnHome;
        private DevExpress.XtraBars.BarButtonItem barBtnWeixin;
        private DevExpress.XtraBars.BarButtonItem barBtnExit;
        private DevExpress.XtraBars.BarButtonItem barBtnCleanLucky;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private System.Windows.Forms.Timer tmrFlash;
        private DevExpress.XtraBars.Bar bar1;
        private System.Windows.Forms.Timer tmrStop;
        private System.Windows.Forms.Timer tmrScrollLucky;
        private DevExpress.XtraBars.BarButtonItem barBtnStep1;
        private DevExpress.XtraEditors.LabelControl lblUnReg;
        private System.Windows.Forms.Panel pnlUnReg;
        public DevExpress.XtraEditors.LabelControl lblTitle;
        public DevExpress.XtraEditors.LabelControl lblSubTitle;
        public DevExpress.XtraEditors.LabelControl lblLucky;
        public DevExpress.XtraEditors.LabelControl lblCurrentPrize;
        public DevExpress.XtraEditors.LabelControl lblAutoStop;
        private System.Windows.Forms.PictureBox picPrizePic;
        private DevExpress.XtraEditors.LabelControl lblPrizeName;
        public DevExpress.XtraEditors.PanelControl pnlPrize;
        private DevExpress.XtraBars.BarButtonItem barBtnBuy;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTipTitle = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemTitle = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipSubTitle = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemSubTitle = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SuperToolTip superToolTipLucky = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemLucky = new DevExpress.Utils.ToolTipItem();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSubTitle = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnStep1 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnStep2 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnStep3 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnStep4 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnExportLucky = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCleanLucky = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnBuy = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRegister = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnWeixin = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHome = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.tmrFlash = new System.Windows.Forms.Timer();
            this.lblLucky = new DevExpress.XtraEditors.LabelControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tmrStop = new System.Windows.Forms.Timer();
            this.lblCurrentPrize = new DevExpress.XtraEditors.LabelControl();
            this.tmrScrollLucky = new System.Windows.Forms.Timer();
            this.lblUnReg = new DevExpress.XtraEditors.LabelControl();
            this.pnlUnReg = new System.Windows.Forms.Panel();
            this.lblAutoStop = new DevExpress.XtraEditors.LabelControl();
            this.pnlPrize = new DevExpress.XtraEditors.PanelControl();
            this.picPrizePic = new System.Windows.Forms.PictureBox();
            this.lblPrizeName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            this.pnlUnReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrize)).BeginInit();
            this.pnlPrize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrizePic)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("黑体", 25F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(460, 64);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(258, 42);
            superToolTipTitle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemTitle.Text = "<color=red>选中文字</color>：可上下拖动位置\r\n<color=red>中间滚轮</color>：可上下放大缩小字体\r\n";
            superToolTipTitle.Items.Add(toolTipItemTitle);
            this.lblTitle.SuperTip = superToolTipTitle;
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "zalridex";
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.Appearance.Font = new System.Drawing.Font("黑体", 18F);
            this.lblSubTitle.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblSubTitle.Appearance.Options.UseFont = true;
            this.lblSubTitle.Appearance.Options.UseForeColor = true;
            this.lblSubTitle.Location = new System.Drawing.Point(507, 141);
            this.lblSubTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Size = new System.Drawing.Size(120, 30);
            superToolTipSubTitle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemSubTitle.Text = "<color=red>选中文字</color>：可上下拖动位置\r\n<color=red>中间滚轮</color>：可上下放大缩小字体\r\n";
            superToolTipSubTitle.Items.Add(toolTipItemSubTitle);
            this.lblSubTitle.SuperTip = superToolTipSubTitle;
            this.lblSubTitle.TabIndex = 2;
            this.lblSubTitle.Text = "抽奖仪式";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnStep1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnStep2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnStep3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnStep4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExportLucky),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCleanLucky),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBuy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRegister),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnWeixin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnHome),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExit)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "抽奖 4 步骤";
            this.barHeaderItem1.Id = 11;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barBtnStep1
            // 
            this.barBtnStep1.Caption = "第 1 步——设置标题";
            this.barBtnStep1.Id = 19;
            this.barBtnStep1.ImageOptions.Image = Avatar.Properties.Resources.step1;
            this.barBtnStep1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnStep1.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnStep1.Name = "barBtnStep1";
            this.barBtnStep1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStep1_ItemClick);
            // 
            // barBtnStep2
            // 
            this.barBtnStep2.Caption = "第 2 步——设置奖项";
            this.barBtnStep2.Id = 0;
            this.barBtnStep2.ImageOptions.Image = Avatar.Properties.Resources.step2;
            this.barBtnStep2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnStep2.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnStep2.Name = "barBtnStep2";
            this.barBtnStep2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStep2_ItemClick);
            // 
            // barBtnStep3
            // 
            this.barBtnStep3.Caption = "第 3 步——设置名单";
            this.barBtnStep3.Id = 1;
            this.barBtnStep3.ImageOptions.Image = Avatar.Properties.Resources.step3;
            this.barBtnStep3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnStep3.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnStep3.Name = "barBtnStep3";
            this.barBtnStep3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStep3_ItemClick);
            // 
            // barBtnStep4
            // 
            this.barBtnStep4.Caption = "第 4 步——开始抽奖";
            this.barBtnStep4.Id = 2;
            this.barBtnStep4.ImageOptions.Image = Avatar.Properties.Resources.step4;
            this.barBtnStep4.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnStep4.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnStep4.Name = "barBtnStep4";
            this.barBtnStep4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStep4_ItemClick);
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "抽奖结果";
            this.barHeaderItem2.Id = 12;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barBtnExportLucky
            // 
            this.barBtnExportLucky.Caption = "导出中奖名单";
            this.barBtnExportLucky.Id = 6;
            this.barBtnExportLucky.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnExportLucky.ImageOptions.Image")));
            this.barBtnExportLucky.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnExportLucky.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnExportLucky.Name = "barBtnExportLucky";
            this.barBtnExportLucky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportLucky_ItemClick);
            // 
            // barBtnCleanLucky
            // 
            this.barBtnCleanLucky.Caption = "清空抽奖结果，重新开始抽奖";
            this.barBtnCleanLucky.Id = 14;
            this.barBtnCleanLucky.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnCleanLucky.ImageOptions.Image")));
            this.barBtnCleanLucky.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnCleanLucky.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnCleanLucky.Name = "barBtnCleanLucky";
            this.barBtnCleanLucky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCleanLucky_ItemClick);
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Caption = "关于";
            this.barHeaderItem3.Id = 13;
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // barBtnBuy
            // 
            this.barBtnBuy.Caption = "购买软件";
            this.barBtnBuy.Id = 21;
            this.barBtnBuy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnBuy.ImageOptions.Image")));
            this.barBtnBuy.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnBuy.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnBuy.Name = "barBtnBuy";
            this.barBtnBuy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBuy_ItemClick);
            // 
            // barBtnRegister
            // 
            this.barBtnRegister.Caption = "注册软件";
            this.barBtnRegister.Id = 7;
            this.barBtnRegister.ImageOptions.Image = Avatar.Properties.Resources.key;
            this.barBtnRegister.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnRegister.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnRegister.Name = "barBtnRegister";
            this.barBtnRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRegister_ItemClick);
            // 
            // barBtnWeixin
            // 
            this.barBtnWeixin.Caption = "官方公众号";
            this.barBtnWeixin.Id = 9;
            this.barBtnWeixin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnWeixin.ImageOptions.Image")));
            this.barBtnWeixin.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnWeixin.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnWeixin.Name = "barBtnWeixin";
            this.barBtnWeixin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnWeixin_ItemClick);
            // 
            // barBtnHome
            // 
            this.barBtnHome.Caption = "官方网站";
            this.barBtnHome.Id = 8;
            this.barBtnHome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnHome.ImageOptions.Image")));
            this.barBtnHome.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnHome.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnHome.Name = "barBtnHome";
            this.barBtnHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHome_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "退出软件";
            this.barBtnExit.Id = 10;
            this.barBtnExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnExit.ImageOptions.Image")));
            this.barBtnExit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.barBtnExit.ItemAppearance.Normal.Options.UseFont = true;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnStep2,
            this.barBtnStep3,
            this.barBtnStep4,
            this.barBtnExportLucky,
            this.barBtnRegister,
            this.barBtnHome,
            this.barBtnWeixin,
            this.barBtnExit,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barHeaderItem3,
            this.barBtnCleanLucky,
            this.barBtnStep1,
            this.barBtnBuy});
            this.barManager1.MaxItemId = 22;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1,
            this.repositoryItemRadioGroup2});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1175, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 547);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1175, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 547);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1175, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 547);
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "工"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "了"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "以"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "在")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // tmrFlash
            // 
            this.tmrFlash.Tick += new System.EventHandler(this.tmrFlash_Tick);
            // 
            // lblLucky
            // 
            this.lblLucky.Appearance.Font = new System.Drawing.Font("黑体", 32F, System.Drawing.FontStyle.Bold);
            this.lblLucky.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLucky.Appearance.Options.UseFont = true;
            this.lblLucky.Appearance.Options.UseForeColor = true;
            this.lblLucky.Appearance.Options.UseTextOptions = true;
            this.lblLucky.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLucky.Location = new System.Drawing.Point(306, 288);
            this.lblLucky.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLucky.Name = "lblLucky";
            this.lblLucky.Size = new System.Drawing.Size(495, 54);
            superToolTipLucky.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItemLucky.Text = "<color=red>选中文字</color>：可上下拖动位置\r\n<color=red>中间滚轮</color>：可上下放大缩小字体\r\n";
            superToolTipLucky.Items.Add(toolTipItemLucky);
            this.lblLucky.SuperTip = superToolTipLucky;
            this.lblLucky.TabIndex = 9;
            this.lblLucky.Text = "请按空格键开始抽奖";
            this.lblLucky.MouseLeave += new System.EventHandler(this.lblLucky_MouseLeave);
            this.lblLucky.MouseHover += new System.EventHandler(this.lblLucky_MouseHover);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 2";
            // 
            // tmrStop
            // 
            this.tmrStop.Tick += new System.EventHandler(this.tmrStop_Tick);
            // 
            // lblCurrentPrize
            // 
            this.lblCurrentPrize.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblCurrentPrize.Appearance.Font = new System.Drawing.Font("黑体", 14F);
            this.lblCurrentPrize.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrentPrize.Appearance.Options.UseFont = true;
            this.lblCurrentPrize.Appearance.Options.UseForeColor = true;
            this.lblCurrentPrize.Location = new System.Drawing.Point(486, 522);
            this.lblCurrentPrize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCurrentPrize.Name = "lblCurrentPrize";
            this.lblCurrentPrize.Size = new System.Drawing.Size(216, 24);
            this.lblCurrentPrize.TabIndex = 14;
            this.lblCurrentPrize.Text = "请按空格键开始抽奖";
            // 
            // tmrScrollLucky
            // 
            this.tmrScrollLucky.Interval = 20;
            this.tmrScrollLucky.Tick += new System.EventHandler(this.tmrScrollLucky_Tick);
            // 
            // lblUnReg
            // 
            this.lblUnReg.Appearance.Font = new System.Drawing.Font("黑体", 18F);
            this.lblUnReg.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblUnReg.Appearance.Options.UseFont = true;
            this.lblUnReg.Appearance.Options.UseForeColor = true;
            this.lblUnReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnReg.Location = new System.Drawing.Point(3, 2);
            this.lblUnReg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUnReg.Name = "lblUnReg";
            this.lblUnReg.Size = new System.Drawing.Size(930, 30);
            this.lblUnReg.TabIndex = 19;
            this.lblUnReg.Text = "提示：本软件未注册，请注册购买正版软件，注册后不再显示此内容。";
            // 
            // pnlUnReg
            // 
            this.pnlUnReg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUnReg.BackColor = System.Drawing.Color.Fuchsia;
            this.pnlUnReg.Controls.Add(this.lblUnReg);
            this.pnlUnReg.Location = new System.Drawing.Point(0, 0);
            this.pnlUnReg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlUnReg.Name = "pnlUnReg";
            this.pnlUnReg.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlUnReg.Size = new System.Drawing.Size(1178, 29);
            this.pnlUnReg.TabIndex = 20;
            this.pnlUnReg.Visible = false;
            // 
            // lblAutoStop
            // 
            this.lblAutoStop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblAutoStop.Appearance.Font = new System.Drawing.Font("黑体", 18F);
            this.lblAutoStop.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblAutoStop.Appearance.Options.UseFont = true;
            this.lblAutoStop.Appearance.Options.UseForeColor = true;
            this.lblAutoStop.Location = new System.Drawing.Point(576, 494);
            this.lblAutoStop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAutoStop.Name = "lblAutoStop";
            this.lblAutoStop.Size = new System.Drawing.Size(45, 30);
            this.lblAutoStop.TabIndex = 25;
            this.lblAutoStop.Text = "200";
            this.lblAutoStop.Visible = false;
            // 
            // pnlPrize
            // 
            this.pnlPrize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pnlPrize.Controls.Add(this.picPrizePic);
            this.pnlPrize.Controls.Add(this.lblPrizeName);
            this.pnlPrize.Location = new System.Drawing.Point(10, 182);
            this.pnlPrize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlPrize.Name = "pnlPrize";
            this.pnlPrize.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.pnlPrize.Size = new System.Drawing.Size(260, 250);
            this.pnlPrize.TabIndex = 34;
            this.pnlPrize.Visible = false;
            // 
            // picPrizePic
            // 
            this.picPrizePic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPrizePic.Location = new System.Drawing.Point(12, 40);
            this.picPrizePic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picPrizePic.Name = "picPrizePic";
            this.picPrizePic.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.picPrizePic.Size = new System.Drawing.Size(236, 200);
            this.picPrizePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPrizePic.TabIndex = 32;
            this.picPrizePic.TabStop = false;
            // 
            // lblPrizeName
            // 
            this.lblPrizeName.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblPrizeName.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPrizeName.Appearance.Options.UseFont = true;
            this.lblPrizeName.Appearance.Options.UseForeColor = true;
            this.lblPrizeName.Appearance.Options.UseTextOptions = true;
            this.lblPrizeName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPrizeName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrizeName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrizeName.Location = new System.Drawing.Point(12, 10);
            this.lblPrizeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPrizeName.Name = "lblPrizeName";
            this.lblPrizeName.Size = new System.Drawing.Size(236, 30);
            this.lblPrizeName.TabIndex = 31;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(1175, 547);
            this.Controls.Add(this.pnlPrize);
            this.Controls.Add(this.lblAutoStop);
            this.Controls.Add(this.pnlUnReg);
            this.Controls.Add(this.lblCurrentPrize);
            this.Controls.Add(this.lblLucky);
            this.Controls.Add(this.lblSubTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "zalridex";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Click += new System.EventHandler(this.FrmMain_Click);
            this.DoubleClick += new System.EventHandler(this.FrmMain_DoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseUp);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            this.pnlUnReg.ResumeLayout(false);
            this.pnlUnReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrize)).EndInit();
            this.pnlPrize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPrizePic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
