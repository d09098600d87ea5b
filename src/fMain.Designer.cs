using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using System.Collections.Generic;
using System;

namespace welrizo
{
    public partial class fMain
    {
        #region m
        void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::welrizo.View.Form.fSplash), false, false);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.ribbonStatusBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControltop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barNew1 = new DevExpress.XtraBars.BarButtonItem();
            this.barTextEdit1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barMore2 = new DevExpress.XtraBars.BarButtonItem();
            this.barsubmenu = new DevExpress.XtraBars.BarSubItem();
            this.barMarqueeProgress = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.homePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tileControixm1 = new DevExpress.XtraEditors.LabelControl();
            this.deviceListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.projectPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.projectControl = new global::welrizo.View.Usercontrol.ucProject();
            this.onlinePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.onlineControl = new welrizo.View.Usercontrol.ucOnline();
            this.adornerManager = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.adornerGuide = new DevExpress.Utils.VisualEffects.Guide();
            this.footerPanel = new DevExpress.XtraEditors.PanelControl();
            this.footerImage = new DevExpress.XtraEditors.PictureEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.connectItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonEMNewFile = new DevExpress.XtraBars.BarButtonItem();
            this.editProjectItem = new DevExpress.XtraBars.BarButtonItem();
            this.configButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonEMPrint = new DevExpress.XtraBars.BarButtonItem();
            this.recentProjectsItem = new DevExpress.XtraBars.BarSubItem();
            this.ribbonHMHome = new DevExpress.XtraBars.BarButtonItem();
            this.deviceItem = new DevExpress.XtraBars.BarButtonItem();
            this.bluetoothItem = new DevExpress.XtraBars.BarButtonItem();
            this.searchItem = new DevExpress.XtraBars.BarEditItem();
            this.exportCurveItem = new DevExpress.XtraBars.BarButtonItem();
            this.disconnectItem = new DevExpress.XtraBars.BarButtonItem();
            this.scanItem = new DevExpress.XtraBars.BarButtonItem();
            this.diagnosticsButton = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonHMLabelEdit = new DevExpress.XtraBars.BarButtonItem();
            this.infoItem = new DevExpress.XtraBars.BarButtonItem();
            this.firmwareItem = new DevExpress.XtraBars.BarButtonItem();
            this.barHMVersionSoftware = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.ribbonMSTSoftware = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.homePage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.editPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.diagnosticsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.settingsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageFMenu = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.storeDiagRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMarqueeProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).BeginInit();
            this.navigationFrame.SuspendLayout();
            this.homePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceListBox)).BeginInit();
            this.projectPage.SuspendLayout();
            this.onlinePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adornerManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.footerImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ribbonStatusBar});
            this.barManager.DockControls.Add(this.barDockControltop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNew1,          
            this.statusItem,
            this.barTextEdit1,
            this.barMore2,          
            this.barsubmenu});
            this.barManager.MaxItemId = 65;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.barMarqueeProgress});
            this.barManager.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.BarName = "Status bar";
            this.ribbonStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.ribbonStatusBar.DockCol = 0;
            this.ribbonStatusBar.DockRow = 0;
            this.ribbonStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.ribbonStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem)});
            this.ribbonStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.ribbonStatusBar.OptionsBar.DrawDragBorder = false;
            this.ribbonStatusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.ribbonStatusBar, "barStatus");
            // 
            // statusItem
            // 
            this.statusItem.Id = 42;
            this.statusItem.Name = "xtraTabbedMdiManager";
            // 
            // barDockControltop
            // 
            this.barDockControltop.CausesValidation = false;
            resources.ApplyResources(this.barDockControltop, "barDockControltop");
            this.barDockControltop.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barNew1
            // 
            resources.ApplyResources(this.barNew1, "barNew1");
            this.barNew1.Id = 37;
            this.barNew1.Name = "barNew1";
            // 
            // barTextEdit1
            // 
            resources.ApplyResources(this.barTextEdit1, "barTextEdit1");
            this.barTextEdit1.Edit = this.repositoryItemTextEdit1;
            this.barTextEdit1.Id = 49;
            this.barTextEdit1.Name = "barTextEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barMore2
            // 
            resources.ApplyResources(this.barMore2, "barMore2");
            this.barMore2.Id = 56;
            this.barMore2.Name = "barMore2";
            // 
            // barsubmenu
            // 
            this.barsubmenu.Id = 64;
            this.barsubmenu.Name = "barsubmenu";
            // 
            // barMarqueeProgress
            // 
            this.barMarqueeProgress.EndColor = System.Drawing.Color.Empty;
            this.barMarqueeProgress.MarqueeWidth = 40;
            this.barMarqueeProgress.Name = "barMarqueeProgress";
            this.barMarqueeProgress.StartColor = System.Drawing.Color.Empty;
            // 
            // navigationFrame
            // 
            this.navigationFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.navigationFrame.Controls.Add(this.homePage);
            this.navigationFrame.Controls.Add(this.projectPage);
            this.navigationFrame.Controls.Add(this.onlinePage);
            resources.ApplyResources(this.navigationFrame, "tabNavigationPage");
            this.navigationFrame.Name = "tabNavigationPage";
            this.navigationFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.homePage,
            this.projectPage,
            this.onlinePage});
            // 
            // homePage
            // 
            this.homePage.Controls.Add(this.panelControl3);
            this.homePage.Name = "tabWelcome";
            resources.ApplyResources(this.homePage, "tabWelcome");
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tileControixm1);
            this.panelControl3.Controls.Add(this.deviceListBox);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // tileControixm1
            // 
            resources.ApplyResources(this.tileControixm1, "tileControixm1");
            this.tileControixm1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tileControixm1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tileControixm1.Appearance.Font")));
            this.tileControixm1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tileControixm1.Appearance.Options.UseBackColor = true;
            this.tileControixm1.Appearance.Options.UseFont = true;
            this.tileControixm1.Appearance.Options.UseForeColor = true;
            this.tileControixm1.Appearance.Options.UseTextOptions = true;
            this.tileControixm1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileControixm1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControixm1.Name = "tileControixm1";
            // 
            // deviceListBox
            // 
            resources.ApplyResources(this.deviceListBox, "listProject");
            this.deviceListBox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("listProject.Appearance.Font")));
            this.deviceListBox.Appearance.Options.UseFont = true;
            this.deviceListBox.Appearance.Options.UseTextOptions = true;
            this.deviceListBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deviceListBox.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.deviceListBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deviceListBox.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.deviceListBox.ItemHeight = 66;
            this.deviceListBox.ItemPadding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.deviceListBox.Name = "listProject";
            this.deviceListBox.ShowFocusRect = false;
            itemTemplateBase.Columns.Add(tableColumnDefinition1);
            itemTemplateBase.Columns.Add(tableColumnDefinition2);
            itemTemplateBase.Columns.Add(tableColumnDefinition3);
            templatedItemElement1.FieldName = "name";
            templatedItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            resources.ApplyResources(templatedItemElement1, "templatedItemElement1");
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("templatedItemElement2.Appearance.Normal.Font")));
            templatedItemElement2.Appearance.Normal.Options.UseFont = true;
            templatedItemElement2.ColumnIndex = 1;
            templatedItemElement2.FieldName = "status";
            templatedItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            resources.ApplyResources(templatedItemElement2, "templatedItemElement2");
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplateBase.Elements.Add(templatedItemElement1);
            itemTemplateBase.Elements.Add(templatedItemElement2);
            itemTemplateBase.Name = "listProjectTemplate";
            itemTemplateBase.Rows.Add(tableRowDefinition1);
            tableSpan1.ColumnIndex = 1;
            tableSpan1.ColumnSpan = 2;
            itemTemplateBase.Spans.Add(tableSpan1);
            this.deviceListBox.Templates.Add(itemTemplateBase);
            this.deviceListBox.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.drawDeviceListItem);
            this.deviceListBox.DoubleClick += new System.EventHandler(this.connectToDevice);
            // 
            // projectPage
            // 
            this.projectPage.Controls.Add(this.projectControl);
            this.projectPage.Name = "tabProject";
            resources.ApplyResources(this.projectPage, "tabProject");
            // 
            // projectControl
            // 
            resources.ApplyResources(this.projectControl, "ucProject1");
            this.projectControl.Name = "ucProject1";
            // 
            // onlinePage
            // 
            this.onlinePage.Controls.Add(this.onlineControl);
            this.onlinePage.Name = "tabOnline";
            resources.ApplyResources(this.onlinePage, "tabOnline");
            // 
            // onlineControl
            // 
            resources.ApplyResources(this.onlineControl, "ucOnline");
            this.onlineControl.Name = "ucOnline";
            // 
            // adornerManager
            // 
            this.adornerManager.Elements.Add(this.adornerGuide);
            this.adornerManager.GuideProperties.ShowGuidesShortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2);
            this.adornerManager.Owner = this;
            // 
            // adornerGuide
            // 
            this.adornerGuide.Properties.AllowFlyoutPanel = DevExpress.Utils.DefaultBoolean.True;
            // 
            // footerPanel
            // 
            this.footerPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.footerPanel.Appearance.Options.UseBackColor = true;
            this.footerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.footerPanel.Controls.Add(this.footerImage);
            resources.ApplyResources(this.footerPanel, "footerPanel");
            this.footerPanel.Name = "footerPanel";
            // 
            // footerImage
            // 
            resources.ApplyResources(this.footerImage, "footerImage");
            this.footerImage.EditValue = global::welrizo.Properties.Resources.footer;
            this.footerImage.MenuManager = this.barManager;
            this.footerImage.Name = "footerImage";
            this.footerImage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.footerImage.Properties.AppearanceDisabled.Image = global::welrizo.Properties.Resources.footer;
            this.footerImage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.footerImage.Properties.AppearanceDisabled.Options.UseImage = true;
            this.footerImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.footerImage.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.footerImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.footerImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.connectItem,
            this.ribbonEMNewFile,
            this.editProjectItem,
            this.configButton,
            this.closeItem,
            this.exportItem,
            this.ribbonEMPrint,
            this.recentProjectsItem,
            this.ribbonHMHome,
            this.deviceItem,
            this.bluetoothItem,
            this.searchItem,
            this.exportCurveItem,
            this.disconnectItem,
            this.scanItem,
            this.diagnosticsButton,
            this.ribbonHMLabelEdit,
            this.infoItem,
            this.firmwareItem,
            this.barHMVersionSoftware,
            this.ribbonMSTSoftware});
            resources.ApplyResources(this.ribbonControl, "ribbon");
            this.ribbonControl.MaxItemId = 24;
            this.ribbonControl.Name = "ribbon";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homePage2,
            this.editPage,
            this.diagnosticsPage,
            this.settingsPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribbonStatus,
            this.repositoryItemImageComboBox1});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // connectItem
            // 
            resources.ApplyResources(this.connectItem, "ribbonEMNewFolder");
            this.connectItem.Id = 1;
            this.connectItem.ImageOptions.Image = global::welrizo.Properties.Resources.add_file;
            this.connectItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.add_file;
            this.connectItem.Name = "ribbonEMNewFolder";
            this.connectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshDeviceList);
            // 
            // ribbonEMNewFile
            // 
            resources.ApplyResources(this.ribbonEMNewFile, "ribbonEMNewFile");
            this.ribbonEMNewFile.Id = 2;
            this.ribbonEMNewFile.ImageOptions.Image = global::welrizo.Properties.Resources.text_file;
            this.ribbonEMNewFile.ImageOptions.LargeImage = global::welrizo.Properties.Resources.text_file;
            this.ribbonEMNewFile.Name = "ribbonEMNewFile";
            this.ribbonEMNewFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openEmptyProject);
            // 
            // editProjectItem
            // 
            resources.ApplyResources(this.editProjectItem, "ribbonEMDelete");
            this.editProjectItem.Enabled = false;
            this.editProjectItem.Id = 3;
            this.editProjectItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.delete_file;
            this.editProjectItem.Name = "ribbonEMDelete";
            this.editProjectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onDisconnectClick);
            // 
            // configButton
            // 
            resources.ApplyResources(this.configButton, "ribbonEMDownload");
            this.configButton.Enabled = false;
            this.configButton.Id = 4;
            this.configButton.ImageOptions.Image = global::welrizo.Properties.Resources.file_download;
            this.configButton.ImageOptions.LargeImage = global::welrizo.Properties.Resources.file_download;
            this.configButton.Name = "ribbonEMDownload";
            this.configButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importProjectWithPassword);
            // 
            // closeItem
            // 
            resources.ApplyResources(this.closeItem, "ribbonEMSave");
            this.closeItem.Enabled = false;
            this.closeItem.Id = 5;
            this.closeItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.save;
            this.closeItem.Name = "ribbonEMSave";
            this.closeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onProjectActionClick);
            // 
            // exportItem
            // 
            resources.ApplyResources(this.exportItem, "ribbonEMSaveAs");
            this.exportItem.Enabled = false;
            this.exportItem.Id = 6;
            this.exportItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.save_as;
            this.exportItem.Name = "ribbonEMSaveAs";
            this.exportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onSettingsClick);
            // 
            // ribbonEMPrint
            // 
            resources.ApplyResources(this.ribbonEMPrint, "ribbonEMPrint");
            this.ribbonEMPrint.Id = 7;
            this.ribbonEMPrint.ImageOptions.LargeImage = global::welrizo.Properties.Resources.printer;
            this.ribbonEMPrint.Name = "ribbonEMPrint";
            // 
            // recentProjectsItem
            // 
            resources.ApplyResources(this.recentProjectsItem, "ribbonEMFileOption");
            this.recentProjectsItem.Id = 8;
            this.recentProjectsItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.pages;
            this.recentProjectsItem.Name = "ribbonEMFileOption";
            // 
            // ribbonHMHome
            // 
            resources.ApplyResources(this.ribbonHMHome, "ribbonHMHome");
            this.ribbonHMHome.Id = 9;
            this.ribbonHMHome.ImageOptions.LargeImage = global::welrizo.Properties.Resources.home;
            this.ribbonHMHome.Name = "ribbonHMHome";
            this.ribbonHMHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createNewProject);
            // 
            // deviceItem
            // 
            resources.ApplyResources(this.deviceItem, "ribbonHMLabelConnect");
            this.deviceItem.Enabled = false;
            this.deviceItem.Id = 10;
            this.deviceItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.printer;
            this.deviceItem.Name = "ribbonHMLabelConnect";
            this.deviceItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportProjectReport);
            // 
            // bluetoothItem
            // 
            resources.ApplyResources(this.bluetoothItem, "ribbonHMBluetooth");
            this.bluetoothItem.Id = 11;
            this.bluetoothItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.bluetooth;
            this.bluetoothItem.Name = "ribbonHMBluetooth";
            this.bluetoothItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onDisconnectAndClearClick);
            // 
            // searchItem
            // 
            resources.ApplyResources(this.searchItem, "ribbonHMBluetoothStatus");
            this.searchItem.Edit = this.barMarqueeProgress;
            this.searchItem.Id = 12;
            this.searchItem.Name = "ribbonHMBluetoothStatus";
            this.searchItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // exportCurveItem
            // 
            resources.ApplyResources(this.exportCurveItem, "ribbonHMLabelSend");
            this.exportCurveItem.Enabled = false;
            this.exportCurveItem.Id = 13;
            this.exportCurveItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.workflow;
            this.exportCurveItem.Name = "ribbonHMLabelSend";
            this.exportCurveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onHelpClick);
            // 
            // disconnectItem
            // 
            resources.ApplyResources(this.disconnectItem, "ribbonHMLabelWorkFlow");
            this.disconnectItem.Enabled = false;
            this.disconnectItem.Id = 14;
            this.disconnectItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.move_file;
            this.disconnectItem.Name = "ribbonHMLabelWorkFlow";
            this.disconnectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onSyncDevicesClick);
            // 
            // scanItem
            // 
            resources.ApplyResources(this.scanItem, "ribbonHMLabelMove");
            this.scanItem.Enabled = false;
            this.scanItem.Id = 15;
            this.scanItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.screen;
            this.scanItem.Name = "ribbonHMLabelMove";
            this.scanItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onAsyncCommandClick);
            // 
            // diagnosticsButton
            // 
            resources.ApplyResources(this.diagnosticsButton, "ribbonHMLabelNew");
            this.diagnosticsButton.Enabled = false;
            this.diagnosticsButton.Id = 17;
            this.diagnosticsButton.ImageOptions.LargeImage = global::welrizo.Properties.Resources.diagnostic;
            this.diagnosticsButton.Name = "ribbonHMLabelNew";
            this.diagnosticsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onDiagnosticsClick);
            // 
            // ribbonHMLabelEdit
            // 
            resources.ApplyResources(this.ribbonHMLabelEdit, "ribbonHMLabelEdit");
            this.ribbonHMLabelEdit.Id = 18;
            this.ribbonHMLabelEdit.ImageOptions.LargeImage = global::welrizo.Properties.Resources.how_to;
            this.ribbonHMLabelEdit.Name = "ribbonHMLabelEdit";
            this.ribbonHMLabelEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showInfoDialog);
            // 
            // infoItem
            // 
            resources.ApplyResources(this.infoItem, "ribbonHMLabelView");
            this.infoItem.Id = 19;
            this.infoItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.chat;
            this.infoItem.Name = "ribbonHMLabelView";
            this.infoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onTutorialClick);
            // 
            // firmwareItem
            // 
            resources.ApplyResources(this.firmwareItem, "ribbonHMDiagnostic");
            this.firmwareItem.Enabled = false;
            this.firmwareItem.Id = 20;
            this.firmwareItem.ImageOptions.LargeImage = global::welrizo.Properties.Resources.text_file;
            this.firmwareItem.Name = "ribbonHMDiagnostic";
            this.firmwareItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showProjectPage);
            // 
            // barHMVersionSoftware
            // 
            resources.ApplyResources(this.barHMVersionSoftware, "barHMVersionSoftware");
            this.barHMVersionSoftware.Id = 21;
            this.barHMVersionSoftware.Name = "barHMVersionSoftware";
            // 
            // ribbonMSTSoftware
            // 
            this.ribbonMSTSoftware.Edit = this.repositoryItemImageComboBox1;
            resources.ApplyResources(this.ribbonMSTSoftware, "ribbonMSTSoftware");
            this.ribbonMSTSoftware.Id = 23;
            this.ribbonMSTSoftware.Name = "ribbonMSTSoftware";
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // homePage2
            // 
            this.homePage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            resources.ApplyResources(this.homePage2, "ribbonPageEMenu");
            this.homePage2.Name = "ribbonPageEMenu";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.connectItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ribbonEMNewFile);
            this.ribbonPageGroup1.ItemLinks.Add(this.editProjectItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.configButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.recentProjectsItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.closeItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.exportItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.deviceItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // editPage
            // 
            this.editPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup6});
            this.editPage.Name = "ribbonPageHHelp";
            resources.ApplyResources(this.editPage, "ribbonPageHHelp");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.ribbonHMHome);
            this.ribbonPageGroup4.ItemLinks.Add(this.scanItem);
            this.ribbonPageGroup4.ItemLinks.Add(this.firmwareItem);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.AllowTextClipping = false;
            this.ribbonPageGroup6.ItemLinks.Add(this.bluetoothItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.searchItem);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // diagnosticsPage
            // 
            this.diagnosticsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            resources.ApplyResources(this.diagnosticsPage, "ribbonPageHMenu");
            this.diagnosticsPage.Name = "ribbonPageHMenu";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.exportCurveItem);
            this.ribbonPageGroup7.ItemLinks.Add(this.disconnectItem);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
            // 
            // settingsPage
            // 
            this.settingsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageFMenu,
            this.storeDiagRibbonPageGroup,
            this.ribbonPageGroup9});
            resources.ApplyResources(this.settingsPage, "ribbonPage2");
            this.settingsPage.Name = "ribbonPage2";
            // 
            // ribbonPageFMenu
            // 
            this.ribbonPageFMenu.ItemLinks.Add(this.ribbonHMLabelEdit);
            this.ribbonPageFMenu.ItemLinks.Add(this.infoItem);
            resources.ApplyResources(this.ribbonPageFMenu, "ribbonPageFMenu");
            this.ribbonPageFMenu.Name = "ribbonPageFMenu";
            // 
            // storeDiagRibbonPageGroup
            // 
            this.storeDiagRibbonPageGroup.ItemLinks.Add(this.diagnosticsButton);
            resources.ApplyResources(this.storeDiagRibbonPageGroup, "storeDiagRibbonPageGroup");
            this.storeDiagRibbonPageGroup.Name = "storeDiagRibbonPageGroup";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.ribbonMSTSoftware);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
            // 
            // ribbonStatus
            // 
            resources.ApplyResources(this.ribbonStatus, "ribbonStatus");
            this.ribbonStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribbonStatus.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ribbonStatus.Name = "ribbonStatus";
            // 
            // fMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navigationFrame);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControltop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("fMain.IconOptions.Icon")));
            this.IconOptions.Image = global::welrizo.Properties.Resources.Software_Icon_2_180px;
            this.KeyPreview = true;
            this.Name = "fMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fMain_FormClosed);
            this.Load += new System.EventHandler(this.fMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMarqueeProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).EndInit();
            this.navigationFrame.ResumeLayout(false);
            this.homePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceListBox)).EndInit();
            this.projectPage.ResumeLayout(false);
            this.onlinePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adornerManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
            this.footerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.footerImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
