using DevExpress.XtraEditors;

namespace welrizo
{
    public partial class fMain : XtraForm
    {
        public fMain()
        {
            InitializeComponent();
        }

        public delegate void VoidHandler();

        // Actions and modes of the user control calls (setCommand, pendingMode).
        private enum uc
        {
            Start = 2,
            Teachin = 13,
            Status = 14,
            Bluetooth = 15
        }

        // Older command names, kept on the keys of Protocol.Command where the device has that command.
        private enum sCommand
        {
            RESET = Protocol.Command.X_RESET,
            SAVE = Protocol.Command.X_SAVE_SETTINGS,
            SET_PASSWORD = Protocol.Command.X_SET_PW,
            GET_RELAY = Protocol.Command.X_GET_B10DWERT,
            DO_MAGNET_CALIBRATION = Protocol.Command.X_START_KALIBRATION,
            SET_DEVICE_SIZE = 300,
            SETPOINT_ENABLE,
            SETPOINT,
            WRONG_THRESHOLD,
            BATTERIE_TH,
            PULSELENGHT,
            UPDATE_DEVICE,
            UPDATE_MASTER,
            UPDATE_BATTERIE,
            UPDATE_IMPULS
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem statusItem;
        private DevExpress.XtraBars.BarDockControl barDockControltop;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarButtonItem barNew1;
        private DevExpress.XtraBars.BarEditItem barTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barMore2;
        private DevExpress.XtraBars.BarSubItem barsubmenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar barMarqueeProgress;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage homePage;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl tileControixm1;
        private DevExpress.XtraEditors.ListBoxControl deviceListBox;
        private DevExpress.XtraBars.Navigation.NavigationPage projectPage;
        private welrizo.View.Usercontrol.ucProject projectControl;
        private DevExpress.XtraBars.Navigation.NavigationPage onlinePage;
        private welrizo.View.Usercontrol.ucOnline onlineControl;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerManager;
        private DevExpress.Utils.VisualEffects.Guide adornerGuide;
        private DevExpress.XtraEditors.PanelControl footerPanel;
        private DevExpress.XtraEditors.PictureEdit footerImage;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem connectItem;
        private DevExpress.XtraBars.BarButtonItem ribbonEMNewFile;
        private DevExpress.XtraBars.BarButtonItem editProjectItem;
        private DevExpress.XtraBars.BarButtonItem configButton;
        private DevExpress.XtraBars.BarButtonItem closeItem;
        private DevExpress.XtraBars.BarButtonItem exportItem;
        private DevExpress.XtraBars.BarButtonItem ribbonEMPrint;
        private DevExpress.XtraBars.BarSubItem recentProjectsItem;
        private DevExpress.XtraBars.BarButtonItem ribbonHMHome;
        private DevExpress.XtraBars.BarButtonItem deviceItem;
        private DevExpress.XtraBars.BarButtonItem bluetoothItem;
        private DevExpress.XtraBars.BarEditItem searchItem;
        private DevExpress.XtraBars.BarButtonItem exportCurveItem;
        private DevExpress.XtraBars.BarButtonItem disconnectItem;
        private DevExpress.XtraBars.BarButtonItem scanItem;
        private DevExpress.XtraBars.BarButtonItem chartButton;
        private DevExpress.XtraBars.BarButtonItem ribbonHMLabelEdit;
        private DevExpress.XtraBars.BarButtonItem infoItem;
        private DevExpress.XtraBars.BarButtonItem firmwareItem;
        private DevExpress.XtraBars.BarToggleSwitchItem barHMVersionSoftware;
        private DevExpress.XtraBars.BarEditItem ribbonMSTSoftware;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPage homePage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage editPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPage diagnosticsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPage settingsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageFMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup storeDiagRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribbonStatus;
    }
}
