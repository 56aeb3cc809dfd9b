namespace SolbeLio
{
    partial class FormNateonBizMemoKeeper
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNateonBizMemoKeeper));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.imageListBoxControlResult = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageCollectionMemo = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.imageComboBoxEditCond = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemPassword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLock = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemTargetFolder = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemTargetFilder = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemViewInExplorer = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemMemoFromTo = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemPrevYear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteMemo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnlock = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollectionCond = new DevExpress.Utils.ImageCollection(this.components);
            this.buttonEditButtons = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditContent = new DevExpress.XtraEditors.TextEdit();
            this.mruEditRefer = new DevExpress.XtraEditors.MRUEdit();
            this.webBrowserSelectedMemo = new System.Windows.Forms.WebBrowser();
            this.mruEditReceive = new DevExpress.XtraEditors.MRUEdit();
            this.mruEditSend = new DevExpress.XtraEditors.MRUEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSend = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReceive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRefer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerLogout = new System.Windows.Forms.Timer(this.components);
            this.richTextBoxFack = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditButtons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditRefer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCond)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListBoxControlResult
            // 
            this.imageListBoxControlResult.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.imageListBoxControlResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageListBoxControlResult.Appearance.BackColor = System.Drawing.Color.White;
            this.imageListBoxControlResult.Appearance.Options.UseBackColor = true;
            this.imageListBoxControlResult.DisplayMember = "DisplayText";
            this.imageListBoxControlResult.ImageIndexMember = "StateImageIndex";
            this.imageListBoxControlResult.ImageList = this.imageCollectionMemo;
            this.imageListBoxControlResult.Location = new System.Drawing.Point(12, 37);
            this.imageListBoxControlResult.Name = "imageListBoxControlResult";
            this.imageListBoxControlResult.Size = new System.Drawing.Size(760, 107);
            this.imageListBoxControlResult.StyleController = this.layoutControlMain;
            this.imageListBoxControlResult.TabIndex = 6;
            this.imageListBoxControlResult.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.imageListBoxControlResult.SelectedIndexChanged += new System.EventHandler(this.imageListBoxControlResult_SelectedIndexChanged);
            // 
            // imageCollectionMemo
            // 
            this.imageCollectionMemo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMemo.ImageStream")));
            this.imageCollectionMemo.Images.SetKeyName(0, "undo_32.png");
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditCond);
            this.layoutControlMain.Controls.Add(this.buttonEditButtons);
            this.layoutControlMain.Controls.Add(this.textEditContent);
            this.layoutControlMain.Controls.Add(this.mruEditRefer);
            this.layoutControlMain.Controls.Add(this.webBrowserSelectedMemo);
            this.layoutControlMain.Controls.Add(this.mruEditReceive);
            this.layoutControlMain.Controls.Add(this.mruEditSend);
            this.layoutControlMain.Controls.Add(this.imageListBoxControlResult);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 26);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(784, 317);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // imageComboBoxEditCond
            // 
            this.imageComboBoxEditCond.EditValue = "A";
            this.imageComboBoxEditCond.Location = new System.Drawing.Point(642, 12);
            this.imageComboBoxEditCond.MenuManager = this.barManagerMain;
            this.imageComboBoxEditCond.Name = "imageComboBoxEditCond";
            this.imageComboBoxEditCond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditCond.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("And", "A", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Or", "O", 1)});
            this.imageComboBoxEditCond.Properties.SmallImages = this.imageCollectionCond;
            this.imageComboBoxEditCond.Size = new System.Drawing.Size(67, 21);
            this.imageComboBoxEditCond.StyleController = this.layoutControlMain;
            this.imageComboBoxEditCond.TabIndex = 4;
            this.imageComboBoxEditCond.ToolTip = "Space로 구분되는 단어를 찾기위한 조건";
            // 
            // barManagerMain
            // 
            this.barManagerMain.AllowCustomization = false;
            this.barManagerMain.AllowMoveBarOnToolbar = false;
            this.barManagerMain.AllowQuickCustomization = false;
            this.barManagerMain.AllowShowToolbarsPopup = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManagerMain.CloseButtonAffectAllTabs = false;
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemTargetFolder,
            this.barStaticItemTargetFilder,
            this.barButtonItemViewInExplorer,
            this.barButtonItemAbout,
            this.barButtonItemUnlock,
            this.barButtonItemDeleteMemo,
            this.barButtonItemLock,
            this.barButtonItemPassword,
            this.barStaticItemMemoFromTo,
            this.barButtonItemPrevYear});
            this.barManagerMain.MainMenu = this.bar2;
            this.barManagerMain.MaxItemId = 22;
            this.barManagerMain.StatusBar = this.bar3;
            this.barManagerMain.UseF10KeyForMenu = false;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPassword, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLock),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbout)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItemPassword
            // 
            this.barButtonItemPassword.Caption = "Key";
            this.barButtonItemPassword.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPassword.Glyph")));
            this.barButtonItemPassword.Hint = "비밀번호를 설정합니다.";
            this.barButtonItemPassword.Id = 19;
            this.barButtonItemPassword.Name = "barButtonItemPassword";
            this.barButtonItemPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPassword_ItemClick);
            // 
            // barButtonItemLock
            // 
            this.barButtonItemLock.Caption = "Password";
            this.barButtonItemLock.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemLock.Glyph")));
            this.barButtonItemLock.Hint = "화면을 잠굼니다.";
            this.barButtonItemLock.Id = 18;
            this.barButtonItemLock.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control));
            this.barButtonItemLock.Name = "barButtonItemLock";
            this.barButtonItemLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLock_ItemClick);
            // 
            // barButtonItemAbout
            // 
            this.barButtonItemAbout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemAbout.Caption = "About";
            this.barButtonItemAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemAbout.Glyph")));
            this.barButtonItemAbout.Id = 5;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTargetFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTargetFilder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewInExplorer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemMemoFromTo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrevYear),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteMemo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnlock, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barButtonItemTargetFolder
            // 
            this.barButtonItemTargetFolder.Caption = "Target Folder";
            this.barButtonItemTargetFolder.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemTargetFolder.Glyph")));
            this.barButtonItemTargetFolder.Hint = "쪽지를 저장 할 폴더를 설정합니다.";
            this.barButtonItemTargetFolder.Id = 1;
            this.barButtonItemTargetFolder.Name = "barButtonItemTargetFolder";
            this.barButtonItemTargetFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTargetFolder_ItemClick);
            // 
            // barStaticItemTargetFilder
            // 
            this.barStaticItemTargetFilder.Caption = "Target Folder : ";
            this.barStaticItemTargetFilder.Id = 2;
            this.barStaticItemTargetFilder.Name = "barStaticItemTargetFilder";
            this.barStaticItemTargetFilder.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemViewInExplorer
            // 
            this.barButtonItemViewInExplorer.Caption = "View In Explorer";
            this.barButtonItemViewInExplorer.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewInExplorer.Glyph")));
            this.barButtonItemViewInExplorer.Hint = "쪽지를 저장하는 폴더를 담색기에서 봄니다.";
            this.barButtonItemViewInExplorer.Id = 3;
            this.barButtonItemViewInExplorer.Name = "barButtonItemViewInExplorer";
            this.barButtonItemViewInExplorer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewInExplorer_ItemClick);
            // 
            // barStaticItemMemoFromTo
            // 
            this.barStaticItemMemoFromTo.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemMemoFromTo.Caption = "2018-01-02부터 오늘까지 쪽지입니다.";
            this.barStaticItemMemoFromTo.Id = 20;
            this.barStaticItemMemoFromTo.Name = "barStaticItemMemoFromTo";
            this.barStaticItemMemoFromTo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemPrevYear
            // 
            this.barButtonItemPrevYear.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemPrevYear.Caption = "Old Memo";
            this.barButtonItemPrevYear.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrevYear.Glyph")));
            this.barButtonItemPrevYear.Id = 21;
            this.barButtonItemPrevYear.Name = "barButtonItemPrevYear";
            this.barButtonItemPrevYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrevYear_ItemClick);
            // 
            // barButtonItemDeleteMemo
            // 
            this.barButtonItemDeleteMemo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemDeleteMemo.Caption = "Delete Memo";
            this.barButtonItemDeleteMemo.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteMemo.Glyph")));
            this.barButtonItemDeleteMemo.Hint = "선택한 쪽지를 삭제합니다.";
            this.barButtonItemDeleteMemo.Id = 13;
            this.barButtonItemDeleteMemo.Name = "barButtonItemDeleteMemo";
            this.barButtonItemDeleteMemo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteMemo_ItemClick);
            // 
            // barButtonItemUnlock
            // 
            this.barButtonItemUnlock.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemUnlock.Caption = "Unlock";
            this.barButtonItemUnlock.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemUnlock.Glyph")));
            this.barButtonItemUnlock.Hint = "쪽지를 특정 폴더에 저장합니다.";
            this.barButtonItemUnlock.Id = 7;
            this.barButtonItemUnlock.Name = "barButtonItemUnlock";
            this.barButtonItemUnlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnlock_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 533);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 28);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 507);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 507);
            // 
            // imageCollectionCond
            // 
            this.imageCollectionCond.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionCond.ImageStream")));
            this.imageCollectionCond.Images.SetKeyName(0, "fcgroupand.png");
            this.imageCollectionCond.Images.SetKeyName(1, "fcgroupor.png");
            // 
            // buttonEditButtons
            // 
            this.buttonEditButtons.Location = new System.Drawing.Point(713, 12);
            this.buttonEditButtons.MenuManager = this.barManagerMain;
            this.buttonEditButtons.Name = "buttonEditButtons";
            this.buttonEditButtons.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEditButtons.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditButtons.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject2.Options.UseBackColor = true;
            this.buttonEditButtons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditButtons.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditButtons.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.buttonEditButtons.Properties.ReadOnly = true;
            this.buttonEditButtons.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditButtons.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditButtons_Properties_ButtonClick);
            this.buttonEditButtons.Size = new System.Drawing.Size(59, 20);
            this.buttonEditButtons.StyleController = this.layoutControlMain;
            this.buttonEditButtons.TabIndex = 5;
            // 
            // textEditContent
            // 
            this.textEditContent.Location = new System.Drawing.Point(543, 12);
            this.textEditContent.MenuManager = this.barManagerMain;
            this.textEditContent.Name = "textEditContent";
            this.textEditContent.Size = new System.Drawing.Size(95, 21);
            this.textEditContent.StyleController = this.layoutControlMain;
            this.textEditContent.TabIndex = 3;
            this.textEditContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditContent_KeyDown);
            // 
            // mruEditRefer
            // 
            this.mruEditRefer.Location = new System.Drawing.Point(383, 12);
            this.mruEditRefer.Name = "mruEditRefer";
            this.mruEditRefer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditRefer.Properties.MaxItemCount = 30;
            this.mruEditRefer.Size = new System.Drawing.Size(105, 21);
            this.mruEditRefer.StyleController = this.layoutControlMain;
            this.mruEditRefer.TabIndex = 2;
            this.mruEditRefer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mruEditRefer_KeyDown);
            // 
            // webBrowserSelectedMemo
            // 
            this.webBrowserSelectedMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserSelectedMemo.Location = new System.Drawing.Point(12, 171);
            this.webBrowserSelectedMemo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserSelectedMemo.Name = "webBrowserSelectedMemo";
            this.webBrowserSelectedMemo.Size = new System.Drawing.Size(760, 134);
            this.webBrowserSelectedMemo.TabIndex = 7;
            // 
            // mruEditReceive
            // 
            this.mruEditReceive.Location = new System.Drawing.Point(223, 12);
            this.mruEditReceive.Name = "mruEditReceive";
            this.mruEditReceive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditReceive.Properties.MaxItemCount = 30;
            this.mruEditReceive.Size = new System.Drawing.Size(105, 21);
            this.mruEditReceive.StyleController = this.layoutControlMain;
            this.mruEditReceive.TabIndex = 1;
            this.mruEditReceive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mruEditReceive_KeyDown);
            // 
            // mruEditSend
            // 
            this.mruEditSend.EditValue = "";
            this.mruEditSend.Location = new System.Drawing.Point(63, 12);
            this.mruEditSend.MenuManager = this.barManagerMain;
            this.mruEditSend.Name = "mruEditSend";
            this.mruEditSend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditSend.Properties.MaxItemCount = 30;
            this.mruEditSend.Size = new System.Drawing.Size(105, 21);
            this.mruEditSend.StyleController = this.layoutControlMain;
            this.mruEditSend.TabIndex = 0;
            this.mruEditSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mruEditSend_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItemSend,
            this.layoutControlItemReceive,
            this.layoutControlItem6,
            this.layoutControlItemRefer,
            this.layoutControlItem7,
            this.splitterItem1,
            this.layoutControlItemCond});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 317);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.webBrowserSelectedMemo;
            this.layoutControlItem2.CustomizationFormText = "쪽지";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(764, 155);
            this.layoutControlItem2.Text = "쪽지";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.imageListBoxControlResult;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(764, 111);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemSend
            // 
            this.layoutControlItemSend.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemSend.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemSend.Control = this.mruEditSend;
            this.layoutControlItemSend.CustomizationFormText = "보낸사람";
            this.layoutControlItemSend.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSend.MaxSize = new System.Drawing.Size(160, 25);
            this.layoutControlItemSend.MinSize = new System.Drawing.Size(160, 25);
            this.layoutControlItemSend.Name = "layoutControlItemSend";
            this.layoutControlItemSend.Size = new System.Drawing.Size(160, 25);
            this.layoutControlItemSend.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSend.Text = "보낸사람";
            this.layoutControlItemSend.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemReceive
            // 
            this.layoutControlItemReceive.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemReceive.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemReceive.Control = this.mruEditReceive;
            this.layoutControlItemReceive.CustomizationFormText = "받는사람";
            this.layoutControlItemReceive.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItemReceive.MaxSize = new System.Drawing.Size(160, 25);
            this.layoutControlItemReceive.MinSize = new System.Drawing.Size(160, 25);
            this.layoutControlItemReceive.Name = "layoutControlItemReceive";
            this.layoutControlItemReceive.Size = new System.Drawing.Size(160, 25);
            this.layoutControlItemReceive.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReceive.Text = "받는사람";
            this.layoutControlItemReceive.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.textEditContent;
            this.layoutControlItem6.CustomizationFormText = "내용";
            this.layoutControlItem6.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 25);
            this.layoutControlItem6.Text = "내용";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemRefer
            // 
            this.layoutControlItemRefer.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemRefer.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemRefer.Control = this.mruEditRefer;
            this.layoutControlItemRefer.CustomizationFormText = "참조";
            this.layoutControlItemRefer.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItemRefer.MaxSize = new System.Drawing.Size(160, 25);
            this.layoutControlItemRefer.MinSize = new System.Drawing.Size(160, 25);
            this.layoutControlItemRefer.Name = "layoutControlItemRefer";
            this.layoutControlItemRefer.Size = new System.Drawing.Size(160, 25);
            this.layoutControlItemRefer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRefer.Text = "참조";
            this.layoutControlItemRefer.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.buttonEditButtons;
            this.layoutControlItem7.CustomizationFormText = " ";
            this.layoutControlItem7.Location = new System.Drawing.Point(701, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(63, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(63, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(63, 25);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = " ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 136);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(764, 6);
            // 
            // layoutControlItemCond
            // 
            this.layoutControlItemCond.Control = this.imageComboBoxEditCond;
            this.layoutControlItemCond.CustomizationFormText = "Cond";
            this.layoutControlItemCond.Location = new System.Drawing.Point(630, 0);
            this.layoutControlItemCond.MaxSize = new System.Drawing.Size(71, 25);
            this.layoutControlItemCond.MinSize = new System.Drawing.Size(71, 25);
            this.layoutControlItemCond.Name = "layoutControlItemCond";
            this.layoutControlItemCond.Size = new System.Drawing.Size(71, 25);
            this.layoutControlItemCond.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCond.Text = "Cond";
            this.layoutControlItemCond.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCond.TextToControlDistance = 0;
            this.layoutControlItemCond.TextVisible = false;
            // 
            // timerLogout
            // 
            this.timerLogout.Interval = 60000;
            this.timerLogout.Tick += new System.EventHandler(this.timerLogout_Tick);
            // 
            // richTextBoxFack
            // 
            this.richTextBoxFack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxFack.Location = new System.Drawing.Point(0, 343);
            this.richTextBoxFack.Name = "richTextBoxFack";
            this.richTextBoxFack.Size = new System.Drawing.Size(784, 190);
            this.richTextBoxFack.TabIndex = 1;
            this.richTextBoxFack.Text = resources.GetString("richTextBoxFack.Text");
            // 
            // FormNateonBizMemoKeeper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.richTextBoxFack);
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormNateonBizMemoKeeper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "I4NBMK";
            this.Load += new System.EventHandler(this.FormNateonBizMemoKeeper_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormNateonBizMemoKeeper_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditButtons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditRefer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCond)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlResult;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTargetFolder;
        private System.Windows.Forms.WebBrowser webBrowserSelectedMemo;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTargetFilder;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewInExplorer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnlock;
        private DevExpress.Utils.ImageCollection imageCollectionMemo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteMemo;
        private DevExpress.XtraEditors.MRUEdit mruEditRefer;
        private DevExpress.XtraEditors.MRUEdit mruEditReceive;
        private DevExpress.XtraEditors.MRUEdit mruEditSend;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReceive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefer;
        private DevExpress.XtraEditors.ButtonEdit buttonEditButtons;
        private DevExpress.XtraEditors.TextEdit textEditContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLock;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPassword;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemMemoFromTo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrevYear;
        private System.Windows.Forms.Timer timerLogout;
        private System.Windows.Forms.RichTextBox richTextBoxFack;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditCond;
        private DevExpress.Utils.ImageCollection imageCollectionCond;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCond;
    }
}
