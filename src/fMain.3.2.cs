/*
 * Builds the main window's layout. A bar manager owns a toolbar, a main menu and a status bar. A
 * navigation frame stacks three pages, each filled by one user control, and a white logo panel
 * sits above the status bar. Captions and names come from StringTable.LookupString, and clicks go
 * to handlers defined elsewhere in the partial class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraRichEdit;
using DevExpress.LookAndFeel.Design;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using System.Windows.Forms.VisualStyles;
using welrizo.Business;
using Devart.Data.Universal;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Drawing;
using System.Data.Common;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using welrizo.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using welrizo.Business.Libraries.Gpib.Agilent;
using welrizo.Business.Libraries.Gpib.Keysight;
using welrizo.Business.Libraries.Gpib.Keithley2450;
using welrizo.Business.Libraries.Gpib.Keithley2280;
using welrizo.View.Usercontrol;
using welrizo.Business.Drivers;
using welrizo.Views;
using welrizo.Business.Plugins;
using welrizo.View.Form;

namespace welrizo
{
    public partial class fMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Docking runs in reverse of the order controls are added, so the top and bottom bar areas
        /// claim space first, then the logo panel, and the frame fills what is left: 634 − 53 − 22
        /// − 80 = 479. Layout stays suspended and BeginInit stays open until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::welrizo.View.Form.fSplash), false, false);
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.checkUpdateItem = new DevExpress.XtraBars.BarButtonItem();
            this.toolItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.newToolItem = new DevExpress.XtraBars.BarButtonItem();
            this.openToolItem = new DevExpress.XtraBars.BarButtonItem();
            this.connectItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.relayItem = new DevExpress.XtraBars.BarButtonItem();
            this.connectionMenu = new DevExpress.XtraBars.BarSubItem();
            this.deviceMenu = new DevExpress.XtraBars.BarSubItem();
            this.deviceItem = new DevExpress.XtraBars.BarButtonItem();
            this.firmwareItem = new DevExpress.XtraBars.BarButtonItem();
            this.curveItem = new DevExpress.XtraBars.BarButtonItem();
            this.mainMenuBar = new DevExpress.XtraBars.Bar();
            this.fileMenu = new DevExpress.XtraBars.BarSubItem();
            this.newItem = new DevExpress.XtraBars.BarButtonItem();
            this.openItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileItem = new DevExpress.XtraBars.BarButtonItem();
            this.fileItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.fileItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.printItem = new DevExpress.XtraBars.BarButtonItem();
            this.fileSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.exitItem = new DevExpress.XtraBars.BarButtonItem();
            this.secondMenu = new DevExpress.XtraBars.BarSubItem();
            this.secondMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.thirdMenu = new DevExpress.XtraBars.BarSubItem();
            this.thresholdItem = new DevExpress.XtraBars.BarButtonItem();
            this.thirdMenuItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.thirdMenuItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.fourthMenu = new DevExpress.XtraBars.BarSubItem();
            this.fourthMenuItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.fourthMenuItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.syncItem = new DevExpress.XtraBars.BarButtonItem();
            this.disconnectItem = new DevExpress.XtraBars.BarButtonItem();
            this.hiddenItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpMenu = new DevExpress.XtraBars.BarSubItem();
            this.helpItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.helpItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.importItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.progressItem = new DevExpress.XtraBars.BarEditItem();
            this.marqueeProgressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.spareItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.spareItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.statusItem = new DevExpress.XtraBars.BarButtonItem();
            this.spareItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.spareItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.connectionCaptionItem = new DevExpress.XtraBars.BarButtonItem();
            this.projectItem = new DevExpress.XtraBars.BarButtonItem();
            this.spareItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.textEditItem = new DevExpress.XtraBars.BarEditItem();
            this.textEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.spareItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.mainPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.homeControl = new welrizo.View.Usercontrol.ucHome();
            this.projectPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.projectControl = new welrizo.View.Usercontrol.ucProject();
            this.onlinePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.onlineControl = new welrizo.View.Usercontrol.ucOnline();
            this.adornerUIManager = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guide = new DevExpress.Utils.VisualEffects.Guide();
            this.logoPanel = new DevExpress.XtraEditors.PanelControl();
            this.logoPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).BeginInit();
            this.navigationFrame.SuspendLayout();
            this.mainPage.SuspendLayout();
            this.projectPage.SuspendLayout();
            this.onlinePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPanel)).BeginInit();
            this.logoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager
            // 
            splashScreenManager.ClosingDelay = 500;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.mainMenuBar,
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.fileMenu,
            this.newItem,
            this.openItem,
            this.saveItem,
            this.saveFileItem,
            this.fileItem5,
            this.spareItem6,
            this.exitItem,
            this.secondMenu,
            this.secondMenuItem,
            this.spareItem10,
            this.thirdMenu,
            this.statusItem,
            this.thirdMenuItem3,
            this.fourthMenu,
            this.fourthMenuItem1,
            this.fourthMenuItem2,
            this.syncItem,
            this.disconnectItem,
            this.hiddenItem,
            this.helpMenu,
            this.helpItem,
            this.helpItem2,
            this.spareItem23,
            this.importItem,
            this.helpItem5,
            this.spareItem44,
            this.checkUpdateItem,
            this.toolItem2,
            this.newToolItem,
            this.openToolItem,
            this.connectItem,
            this.refreshItem,
            this.connectionCaptionItem,
            this.projectItem,
            this.deviceItem,
            this.curveItem,
            this.spareItem37,
            this.fileItem6,
            this.fileSubMenu,
            this.exportReportItem,
            this.printItem,
            this.statusItem2,
            this.deviceMenu,
            this.relayItem,
            this.thresholdItem,
            this.firmwareItem,
            this.textEditItem,
            this.progressItem,
            this.thirdMenuItem2,
            this.connectionMenu,
            this.spareItem56,
            this.helpItem3});
            this.barManager.MainMenu = this.mainMenuBar;
            this.barManager.MaxItemId = 59;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textEditRepository,
            this.marqueeProgressRepository});
            this.barManager.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = StringTable.LookupString(19134);
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 1;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.checkUpdateItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.newToolItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.openToolItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.connectItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportReportItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.relayItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.connectionMenu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deviceMenu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.deviceItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.firmwareItem, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.curveItem)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.Text = StringTable.LookupString(19134);
            // 
            // checkUpdateItem
            // 
            this.checkUpdateItem.Caption = StringTable.LookupString(19126);
            this.checkUpdateItem.Id = 27;
            this.checkUpdateItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap076;
            this.checkUpdateItem.Name = StringTable.LookupString(19083);
            this.checkUpdateItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCheckUpdateClick);
            // 
            // toolItem2
            // 
            this.toolItem2.Caption = StringTable.LookupString(19089);
            this.toolItem2.Enabled = false;
            this.toolItem2.Id = 28;
            this.toolItem2.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap154;
            this.toolItem2.Name = StringTable.LookupString(19171);
            this.toolItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolItem2Click);
            // 
            // newToolItem
            // 
            this.newToolItem.Caption = StringTable.LookupString(19146);
            this.newToolItem.Id = 29;
            this.newToolItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap085;
            this.newToolItem.Name = StringTable.LookupString(19160);
            this.newToolItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewToolClick);
            // 
            // openToolItem
            // 
            this.openToolItem.Caption = StringTable.LookupString(18983);
            this.openToolItem.Id = 30;
            this.openToolItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap039;
            this.openToolItem.Name = StringTable.LookupString(18999);
            this.openToolItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenToolClick);
            // 
            // connectItem
            // 
            this.connectItem.Caption = StringTable.LookupString(18973);
            this.connectItem.Enabled = false;
            this.connectItem.Id = 31;
            this.connectItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap043;
            this.connectItem.Name = StringTable.LookupString(19049);
            this.connectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnImportProjectClick);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = StringTable.LookupString(19057);
            this.refreshItem.Enabled = false;
            this.refreshItem.Id = 32;
            this.refreshItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap038;
            this.refreshItem.Name = StringTable.LookupString(19011);
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            // 
            // exportReportItem
            // 
            this.exportReportItem.Caption = StringTable.LookupString(19881);
            this.exportReportItem.Enabled = false;
            this.exportReportItem.Id = 40;
            this.exportReportItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap088;
            this.exportReportItem.Name = StringTable.LookupString(19873);
            this.exportReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExportReportClick);
            // 
            // relayItem
            // 
            this.relayItem.Caption = StringTable.LookupString(19854);
            this.relayItem.Enabled = false;
            this.relayItem.Id = 45;
            this.relayItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap141;
            this.relayItem.Name = StringTable.LookupString(19870);
            this.relayItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRelayClick);
            // 
            // connectionMenu
            // 
            this.connectionMenu.Enabled = false;
            this.connectionMenu.Id = 55;
            this.connectionMenu.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap031;
            this.connectionMenu.Name = StringTable.LookupString(19940);
            this.connectionMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDisconnectClick);
            // 
            // deviceMenu
            // 
            this.deviceMenu.Enabled = false;
            this.deviceMenu.Id = 43;
            this.deviceMenu.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap152;
            this.deviceMenu.Name = StringTable.LookupString(19954);
            this.deviceMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOverviewClick);
            // 
            // deviceItem
            // 
            this.deviceItem.Caption = StringTable.LookupString(19929);
            this.deviceItem.Enabled = false;
            this.deviceItem.Id = 35;
            this.deviceItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap034;
            this.deviceItem.Name = StringTable.LookupString(19759);
            this.deviceItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnScanClick);
            // 
            // firmwareItem
            // 
            this.firmwareItem.Caption = StringTable.LookupString(19764);
            this.firmwareItem.Enabled = false;
            this.firmwareItem.Id = 47;
            this.firmwareItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap153;
            this.firmwareItem.Name = StringTable.LookupString(19722);
            this.firmwareItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPlaceholderClick);
            // 
            // curveItem
            // 
            this.curveItem.Caption = StringTable.LookupString(19730);
            this.curveItem.Enabled = false;
            this.curveItem.Id = 36;
            this.curveItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap042;
            this.curveItem.Name = StringTable.LookupString(19810);
            this.curveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFirmwareUpdateClick);
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.BarName = StringTable.LookupString(19780);
            this.mainMenuBar.DockCol = 0;
            this.mainMenuBar.DockRow = 0;
            this.mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fileMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.secondMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.thirdMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.fourthMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpMenu)});
            this.mainMenuBar.OptionsBar.AllowQuickCustomization = false;
            this.mainMenuBar.OptionsBar.DrawDragBorder = false;
            this.mainMenuBar.OptionsBar.MultiLine = true;
            this.mainMenuBar.OptionsBar.UseWholeRow = true;
            this.mainMenuBar.Text = StringTable.LookupString(19780);
            // 
            // fileMenu
            // 
            this.fileMenu.Caption = StringTable.LookupString(19801);
            this.fileMenu.Id = 0;
            this.fileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.openItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveFileItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.fileItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.fileItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.fileSubMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.exitItem, true)});
            this.fileMenu.Name = StringTable.LookupString(19799);
            // 
            // newItem
            // 
            this.newItem.Caption = StringTable.LookupString(19146);
            this.newItem.Id = 1;
            this.newItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.newItem.Name = StringTable.LookupString(19620);
            this.newItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewClick);
            // 
            // openItem
            // 
            this.openItem.Caption = StringTable.LookupString(18983);
            this.openItem.Id = 2;
            this.openItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.openItem.Name = StringTable.LookupString(19635);
            this.openItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenClick);
            // 
            // saveItem
            // 
            this.saveItem.Caption = StringTable.LookupString(18973);
            this.saveItem.Enabled = false;
            this.saveItem.Id = 3;
            this.saveItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.saveItem.Name = StringTable.LookupString(19609);
            this.saveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveClick);
            // 
            // saveFileItem
            // 
            this.saveFileItem.Caption = StringTable.LookupString(19681);
            this.saveFileItem.Enabled = false;
            this.saveFileItem.Id = 4;
            this.saveFileItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveFileItem.Name = StringTable.LookupString(19707);
            this.saveFileItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveFileClick);
            // 
            // fileItem5
            // 
            this.fileItem5.Caption = StringTable.LookupString(19649);
            this.fileItem5.Enabled = false;
            this.fileItem5.Id = 5;
            this.fileItem5.Name = StringTable.LookupString(19665);
            this.fileItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileItem5Click);
            // 
            // fileItem6
            // 
            this.fileItem6.Caption = StringTable.LookupString(19513);
            this.fileItem6.Enabled = false;
            this.fileItem6.Id = 38;
            this.fileItem6.Name = StringTable.LookupString(19466);
            this.fileItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileItem6Click);
            // 
            // printItem
            // 
            this.printItem.Caption = StringTable.LookupString(19881);
            this.printItem.Enabled = false;
            this.printItem.Id = 41;
            this.printItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.printItem.Name = StringTable.LookupString(19475);
            // 
            // fileSubMenu
            // 
            this.fileSubMenu.Caption = StringTable.LookupString(19576);
            this.fileSubMenu.Id = 39;
            this.fileSubMenu.Name = StringTable.LookupString(19548);
            // 
            // exitItem
            // 
            this.exitItem.Caption = StringTable.LookupString(20395);
            this.exitItem.Id = 7;
            this.exitItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4));
            this.exitItem.Name = StringTable.LookupString(20387);
            this.exitItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitClick);
            // 
            // secondMenu
            // 
            this.secondMenu.Caption = StringTable.LookupString(20356);
            this.secondMenu.Id = 8;
            this.secondMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.secondMenuItem)});
            this.secondMenu.Name = StringTable.LookupString(20380);
            // 
            // secondMenuItem
            // 
            this.secondMenuItem.Caption = StringTable.LookupString(20462);
            this.secondMenuItem.Enabled = false;
            this.secondMenuItem.Id = 9;
            this.secondMenuItem.Name = StringTable.LookupString(20476);
            this.secondMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSecondMenuItemClick);
            // 
            // thirdMenu
            // 
            this.thirdMenu.Caption = StringTable.LookupString(20419);
            this.thirdMenu.Id = 11;
            this.thirdMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.thresholdItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.thirdMenuItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.thirdMenuItem3)});
            this.thirdMenu.Name = StringTable.LookupString(20433);
            // 
            // thresholdItem
            // 
            this.thresholdItem.Caption = StringTable.LookupString(19854);
            this.thresholdItem.Enabled = false;
            this.thresholdItem.Id = 46;
            this.thresholdItem.Name = StringTable.LookupString(20281);
            this.thresholdItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnThresholdClick);
            // 
            // thirdMenuItem2
            // 
            this.thirdMenuItem2.Caption = StringTable.LookupString(20254);
            this.thirdMenuItem2.Id = 54;
            this.thirdMenuItem2.Name = StringTable.LookupString(20246);
            this.thirdMenuItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnThirdMenuItem2Click);
            // 
            // thirdMenuItem3
            // 
            this.thirdMenuItem3.Caption = StringTable.LookupString(20343);
            this.thirdMenuItem3.Id = 13;
            this.thirdMenuItem3.Name = StringTable.LookupString(20289);
            this.thirdMenuItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnThirdMenuItem3Click);
            // 
            // fourthMenu
            // 
            this.fourthMenu.Caption = StringTable.LookupString(20157);
            this.fourthMenu.Id = 14;
            this.fourthMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fourthMenuItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.fourthMenuItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.syncItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.disconnectItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.hiddenItem)});
            this.fourthMenu.Name = StringTable.LookupString(20149);
            // 
            // fourthMenuItem1
            // 
            this.fourthMenuItem1.Caption = StringTable.LookupString(19126);
            this.fourthMenuItem1.Id = 15;
            this.fourthMenuItem1.Name = StringTable.LookupString(20106);
            this.fourthMenuItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFourthMenuItem1Click);
            // 
            // fourthMenuItem2
            // 
            this.fourthMenuItem2.Caption = StringTable.LookupString(19089);
            this.fourthMenuItem2.Enabled = false;
            this.fourthMenuItem2.Id = 16;
            this.fourthMenuItem2.Name = StringTable.LookupString(20112);
            this.fourthMenuItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFourthMenuItem2Click);
            // 
            // syncItem
            // 
            this.syncItem.Caption = StringTable.LookupString(20219);
            this.syncItem.Enabled = false;
            this.syncItem.Id = 17;
            this.syncItem.Name = StringTable.LookupString(20171);
            this.syncItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSyncClick);
            // 
            // disconnectItem
            // 
            this.disconnectItem.Caption = StringTable.LookupString(19929);
            this.disconnectItem.Enabled = false;
            this.disconnectItem.Id = 18;
            this.disconnectItem.Name = StringTable.LookupString(20008);
            this.disconnectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDisconnectItemClick);
            // 
            // hiddenItem
            // 
            this.hiddenItem.Caption = StringTable.LookupString(20017);
            this.hiddenItem.Enabled = false;
            this.hiddenItem.Id = 19;
            this.hiddenItem.Name = StringTable.LookupString(19969);
            this.hiddenItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.hiddenItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHiddenItemClick);
            // 
            // helpMenu
            // 
            this.helpMenu.Caption = StringTable.LookupString(20075);
            this.helpMenu.Id = 20;
            this.helpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.helpItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.importItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpItem5, true)});
            this.helpMenu.Name = StringTable.LookupString(20067);
            // 
            // helpItem
            // 
            this.helpItem.Caption = StringTable.LookupString(20045);
            this.helpItem.Id = 21;
            this.helpItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.helpItem.Name = StringTable.LookupString(20032);
            this.helpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpClick);
            // 
            // helpItem2
            // 
            this.helpItem2.Caption = StringTable.LookupString(29096);
            this.helpItem2.Id = 22;
            this.helpItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.helpItem2.Name = StringTable.LookupString(29113);
            this.helpItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpItem2Click);
            // 
            // helpItem3
            // 
            this.helpItem3.Caption = StringTable.LookupString(29085);
            this.helpItem3.Id = 57;
            this.helpItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.helpItem3.Name = StringTable.LookupString(29075);
            this.helpItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpItem3Click);
            // 
            // importItem
            // 
            this.importItem.Caption = StringTable.LookupString(29173);
            this.importItem.Enabled = false;
            this.importItem.Id = 24;
            this.importItem.Name = StringTable.LookupString(29120);
            this.importItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnImportClick);
            // 
            // helpItem5
            // 
            this.helpItem5.Caption = StringTable.LookupString(28970);
            this.helpItem5.Id = 25;
            this.helpItem5.Name = StringTable.LookupString(28982);
            this.helpItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpItem5Click);
            // 
            // statusBar
            // 
            this.statusBar.BarName = StringTable.LookupString(28959);
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.progressItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = StringTable.LookupString(28959);
            // 
            // statusItem2
            // 
            this.statusItem2.Id = 42;
            this.statusItem2.Name = StringTable.LookupString(28946);
            // 
            // progressItem
            // 
            this.progressItem.Edit = this.marqueeProgressRepository;
            this.progressItem.Id = 53;
            this.progressItem.Name = StringTable.LookupString(29046);
            toolTipTitleItem.Text = StringTable.LookupString(29022);
            superToolTip.Items.Add(toolTipTitleItem);
            this.progressItem.SuperTip = superToolTip;
            // 
            // marqueeProgressRepository
            // 
            this.marqueeProgressRepository.LookAndFeel.UseDefaultLookAndFeel = false;
            this.marqueeProgressRepository.MarqueeWidth = 40;
            this.marqueeProgressRepository.Name = StringTable.LookupString(28837);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1093, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 612);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1093, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 559);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1093, 53);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 559);
            // 
            // spareItem6
            // 
            this.spareItem6.Caption = StringTable.LookupString(19576);
            this.spareItem6.Id = 6;
            this.spareItem6.Name = StringTable.LookupString(28828);
            this.spareItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSpareItem6Click);
            // 
            // spareItem10
            // 
            this.spareItem10.Caption = StringTable.LookupString(28900);
            this.spareItem10.Enabled = false;
            this.spareItem10.Id = 10;
            this.spareItem10.Name = StringTable.LookupString(28923);
            this.spareItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSpareItem10Click);
            // 
            // statusItem
            // 
            this.statusItem.Caption = StringTable.LookupString(28891);
            this.statusItem.Enabled = false;
            this.statusItem.Id = 12;
            this.statusItem.Name = StringTable.LookupString(28705);
            this.statusItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStatusItemClick);
            // 
            // spareItem23
            // 
            this.spareItem23.Caption = StringTable.LookupString(28675);
            this.spareItem23.Id = 23;
            this.spareItem23.Name = StringTable.LookupString(28780);
            this.spareItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSpareItem23Click);
            // 
            // spareItem44
            // 
            this.spareItem44.Id = 44;
            this.spareItem44.Name = StringTable.LookupString(28790);
            // 
            // connectionCaptionItem
            // 
            this.connectionCaptionItem.Id = 58;
            this.connectionCaptionItem.Name = StringTable.LookupString(28765);
            // 
            // projectItem
            // 
            this.projectItem.Caption = StringTable.LookupString(20219);
            this.projectItem.Enabled = false;
            this.projectItem.Id = 34;
            this.projectItem.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap152;
            this.projectItem.Name = StringTable.LookupString(29604);
            this.projectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnShowOnlinePageClick);
            // 
            // spareItem37
            // 
            this.spareItem37.Caption = StringTable.LookupString(29573);
            this.spareItem37.Id = 37;
            this.spareItem37.Name = StringTable.LookupString(29568);
            // 
            // textEditItem
            // 
            this.textEditItem.Caption = StringTable.LookupString(29586);
            this.textEditItem.Edit = this.textEditRepository;
            this.textEditItem.Id = 49;
            this.textEditItem.Name = StringTable.LookupString(29586);
            // 
            // textEditRepository
            // 
            this.textEditRepository.AutoHeight = false;
            this.textEditRepository.Name = StringTable.LookupString(29665);
            // 
            // spareItem56
            // 
            this.spareItem56.Caption = StringTable.LookupString(29641);
            this.spareItem56.Id = 56;
            this.spareItem56.Name = StringTable.LookupString(29641);
            // 
            // navigationFrame
            // 
            this.navigationFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.navigationFrame.Controls.Add(this.mainPage);
            this.navigationFrame.Controls.Add(this.projectPage);
            this.navigationFrame.Controls.Add(this.onlinePage);
            this.navigationFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame.Location = new System.Drawing.Point(0, 53);
            this.navigationFrame.Name = StringTable.LookupString(29662);
            this.navigationFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.mainPage,
            this.projectPage,
            this.onlinePage});
            this.navigationFrame.SelectedPage = this.mainPage;
            this.navigationFrame.Size = new System.Drawing.Size(1093, 479);
            this.navigationFrame.TabIndex = 4;
            this.navigationFrame.Text = StringTable.LookupString(29482);
            // 
            // mainPage
            // 
            this.mainPage.Controls.Add(this.homeControl);
            this.mainPage.Name = StringTable.LookupString(29493);
            this.mainPage.Size = new System.Drawing.Size(1093, 479);
            // 
            // homeControl
            // 
            this.homeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homeControl.Location = new System.Drawing.Point(0, 0);
            this.homeControl.Name = StringTable.LookupString(29446);
            this.homeControl.Size = new System.Drawing.Size(1093, 479);
            this.homeControl.TabIndex = 0;
            // 
            // projectPage
            // 
            this.projectPage.Controls.Add(this.projectControl);
            this.projectPage.Name = StringTable.LookupString(29471);
            this.projectPage.Size = new System.Drawing.Size(1093, 479);
            // 
            // projectControl
            // 
            this.projectControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectControl.Location = new System.Drawing.Point(0, 0);
            this.projectControl.Name = StringTable.LookupString(29541);
            this.projectControl.Size = new System.Drawing.Size(1093, 479);
            this.projectControl.TabIndex = 0;
            // 
            // onlinePage
            // 
            this.onlinePage.Controls.Add(this.onlineControl);
            this.onlinePage.Name = StringTable.LookupString(29567);
            this.onlinePage.Size = new System.Drawing.Size(1093, 479);
            // 
            // onlineControl
            // 
            this.onlineControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onlineControl.Location = new System.Drawing.Point(0, 0);
            this.onlineControl.Name = StringTable.LookupString(29514);
            this.onlineControl.Size = new System.Drawing.Size(1093, 479);
            this.onlineControl.TabIndex = 0;
            // 
            // adornerUIManager
            // 
            this.adornerUIManager.Elements.Add(this.guide);
            this.adornerUIManager.GuideProperties.ShowGuidesShortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2);
            this.adornerUIManager.Owner = this;
            // 
            // guide
            // 
            this.guide.Properties.AllowFlyoutPanel = DevExpress.Utils.DefaultBoolean.True;
            // 
            // logoPanel
            // 
            this.logoPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.logoPanel.Appearance.Options.UseBackColor = true;
            this.logoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoPanel.Controls.Add(this.logoPictureEdit);
            this.logoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logoPanel.Location = new System.Drawing.Point(0, 532);
            this.logoPanel.Name = StringTable.LookupString(29533);
            this.logoPanel.Size = new System.Drawing.Size(1093, 80);
            this.logoPanel.TabIndex = 9;
            // 
            // logoPictureEdit
            // 
            this.logoPictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPictureEdit.EditValue = global::welrizo.Properties.Resources.Bitmap040;
            this.logoPictureEdit.Location = new System.Drawing.Point(0, 0);
            this.logoPictureEdit.MenuManager = this.barManager;
            this.logoPictureEdit.Name = StringTable.LookupString(29354);
            this.logoPictureEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.logoPictureEdit.Properties.AppearanceDisabled.Image = global::welrizo.Properties.Resources.Bitmap040;
            this.logoPictureEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.logoPictureEdit.Properties.AppearanceDisabled.Options.UseImage = true;
            this.logoPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoPictureEdit.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.logoPictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.logoPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.logoPictureEdit.Size = new System.Drawing.Size(1093, 80);
            this.logoPictureEdit.TabIndex = 0;
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 634);
            this.Controls.Add(this.navigationFrame);
            this.Controls.Add(this.logoPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.LookupString(29364))));
            this.KeyPreview = true;
            this.Name = StringTable.LookupString(29341);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.LookupString(29339);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).EndInit();
            this.navigationFrame.ResumeLayout(false);
            this.mainPage.ResumeLayout(false);
            this.projectPage.ResumeLayout(false);
            this.onlinePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPanel)).EndInit();
            this.logoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
