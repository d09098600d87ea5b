/*
 * Runs the main window's startup and shutdown and its Bluetooth LE link. Loading prepares folders,
 * the database and the user settings, then starts a repeating search that fills the device list
 * until a device connects. On connect, the first GATT service's characteristics are read: one
 * writable characteristic is kept for output and the notifiable ones are subscribed, after which
 * BeginConnect takes over. Commands go out as ASCII lines through SendCommand, and each accepted
 * write starts a one-shot timer whose expiry resets pendingMode to 0 and reports the missing
 * reply. A second timer watches incoming text during a network scan (mode 12) and, once it stops
 * growing, starts reading serial numbers device by device (mode 10). Timer callbacks run off the
 * UI thread and reach the form only through BeginInvoke.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using wclBluetooth;
using welrizo.Model.Object;
using welrizo.Properties;
using welrizo.Protocol;
using welrizo.Model.Service;
using welrizo.View.Form;
using Timer = System.Timers.Timer;

namespace welrizo
{
    public partial class fMain : XtraForm
    {
        /// <summary>
        /// Wires each handler once, right after the designer controls exist: the response timeout,
        /// the firmware worker's work and completion steps, and the tutorial flyout content.
        /// Bluetooth events are not wired here; startDeviceScan adds them when it opens the
        /// manager.
        /// </summary>
        public fMain()
        {
            InitializeComponent();
            responseTimer.Elapsed += OnResponseTimeout;
            flashWorker.DoWork += runFirmwareTransfer;
            flashWorker.RunWorkerCompleted += onFirmwareInstallCompleted;
            adornerManager.QueryGuideFlyoutControl += provideGuideControl;
        }

        // Command chains: the command awaited, the device it is for and the mode that routes replies.
        private int commandId;
        /// <summary>
        /// Index of the device whose serial number is being read; HandleScanLoopTimer resets it to
        /// 0 and sends it as the command's first argument.
        /// </summary>
        private int deviceIndex;
        /// <summary>
        /// Routes replies: 0 ends any chain, 12 collects network ids and 10 reads serials.
        /// </summary>
        private int pendingMode;
        private int chartDevice;
        private int runtimeReset;
        private int lastReportedStateId;
        private bool ignoreReplies;
        private bool isConnected;
        private bool isDisconnecting;
        private bool addressUpdated;
        public bool allowTextboxLogging;
        public bool xProjectSave;
        private string pendingCommand = "";
        private string lastAddress = "";
        /// <summary>
        /// HandleScanLoopTimer compares only the length of this text between ticks, to tell when
        /// input has stopped coming.
        /// </summary>
        private string lastInput = "";
        private string projectPath = "";
        public Project xProject = new Project();
        public LiveProject xConnected = new LiveProject();
        private DeviceState deviceState = new DeviceState();
        private List<int> completedDevices = new List<int>();
        private List<string> curveData = new List<string>();
        private byte[] firmwareBytes = new byte[] { };

        // Bluetooth LE: the GATT client and its characteristic are used by the static flash steps too.
        private static wclGattClient bluetoothClient = new wclGattClient();
        /// <summary>
        /// It is static like the client, so it stays shared. OnGattConnect sets it to the last
        /// write-without-response characteristic of the first service, and every write uses it.
        /// </summary>
        private static wclGattCharacteristic writeCharacteristic;
        private wclBluetoothManager bluetoothManager = new wclBluetoothManager();
        private wclGattService[] gattServices;
        private wclGattCharacteristic[] gattCharacteristics;
        private List<string> deviceAddresses = new List<string>();
        private List<DeviceSummary> deviceItems = new List<DeviceSummary>();

        /// <summary>
        /// AutoReset false makes this timer one-shot: Elapsed is raised once, 5000 ms after Start.
        /// SendCommand starts it after each accepted write.
        /// </summary>
        private Timer responseTimer = new Timer(5000) { AutoReset = false };
        /// <summary>
        /// Created elsewhere and may be null, hence the null check in fMain_FormClosing;
        /// HandleScanLoopTimer stops it.
        /// </summary>
        private Timer chartTimer;
        private System.Threading.Timer callbackTimer;
        private BackgroundWorker flashWorker = new BackgroundWorker();
        private ApiClient serviceClient = new ApiClient();
        private fSync syncForm;
        private fTeachin teachinForm;
        private GuideControl guideControl = new GuideControl();
        /// <summary>
        /// Number of tutorial lessons. GuideControl treats 0 to lessonCount - 1 as valid, so with 5
        /// lessons a click on lesson 4 ends the tutorial.
        /// </summary>
        private int lessonCount = 5;

        private void fMain_Load(object sender, EventArgs e)
        {
            // Any exception in these steps skips the rest of them, including the device scan and
            // the update check, and is only logged.
            try
            {
                // CreateDirectory does nothing for a folder that already exists, so this is
                // repeatable on every start.
                Directory.CreateDirectory(Session.DataPath);
                Directory.CreateDirectory(Session.UserPath);
                database.Init();
                // When CompareDatabaseVersion reports true, the database is updated before
                // anything else reads it.
                if (database.CompareDatabaseVersion())
                {
                    database.UpdateDatabase();
                }

                // Without a settings file the user registers first; the wizard writes it.
                string settingsFile = Session.DataPath + Properties.Resources.settingFile;
                // The path is built by plain concatenation, so Session.DataPath must end in a
                // directory separator for the file to land inside it.
                if (!File.Exists(settingsFile))
                {
                    CloseSplashScreen("fMain_Load");
                    new fRegistration().ShowDialog(this);
                }
                // The file is checked again rather than in an else, so a file the registration
                // dialog has just written is read now. If the dialog closes without writing one,
                // startup goes on without reading any settings.
                if (File.Exists(settingsFile))
                {
                    welrizo.Model.Object.Settings settings = JsonConvert.DeserializeObject<welrizo.Model.Object.Settings>(File.ReadAllText(settingsFile));
                    Session.UserName = settings.name;
                    Session.UserEmail = settings.email;
                    Session.UserOrganisation = settings.organisation;
                    if (settings.tutorial)
                    {
                        AdornerStartTutorial();
                    }
                }

                loadRecentProjects();
                DisableConnectedItems();
                // A project opened from the command line (Program.Main) stays on its page.
                if (!String.IsNullOrEmpty(projectPath))
                {
                    navigationFrame.SelectedPage = projectPage;
                }
                CloseSplashScreen("fMain_Load");
                startDeviceScan();
                StartUpdateCheck();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "fMain_Load", ex.Message);
            }
        }

        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Timers stop first, so no timeout or chart tick posts work to the form while it
                // closes; chartTimer may never have been created.
                responseTimer.Stop();
                if (chartTimer != null)
                {
                    chartTimer.Stop();
                }
                StopTimeoutTimer();
                if (isConnected)
                {
                    disconnectAndClear();
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "fMain_FormClosing", ex.Message);
            }
        }

        private void fMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The GATT client is static: a closed window takes no more of its events.
            bluetoothClient.OnConnect -= OnGattConnect;
            bluetoothClient.OnCharacteristicChanged -= OnDataReceived;
            // Closing the manager ends the radio events, and with them the rediscovery loop of
            // OnDiscoveringCompleted.
            bluetoothManager.Close();
        }

        #region Bluetooth LE
        private wclBluetoothRadio findAdapter()
        {
            // Returns the first radio that reports Available, skipping the others. When none is
            // available it logs this and returns null.
            for (int i = 0; i < bluetoothManager.Count; i++)
            {
                if (!bluetoothManager[i].Available) continue;
                return bluetoothManager[i];
            }
            Helper.Log(Session.DataPath, "findAdapter", "No Radio");
            return null;
        }

        // The radio, while the manager is open.
        private wclBluetoothRadio getBluetoothRadioInstance()
        {
            // The Active check means no radio is looked up before startDeviceScan has opened the
            // manager; callers get null in that case and must test for it.
            return bluetoothManager.Active ? findAdapter() : null;
        }

        // Lists the devices in range: every device found is added once, and discovery starts again
        // when it completes while no device is connected.
        private void startDeviceScan()
        {
            try
            {
                // Handlers are added only while the manager is not yet open, so repeated scans
                // from the rediscovery loop don't subscribe twice. fMain_FormClosed removes the
                // client's two handlers.
                if (!bluetoothManager.Active)
                {
                    bluetoothManager.OnDeviceFound += OnDeviceFound;
                    bluetoothManager.OnDiscoveringCompleted += OnDiscoveringCompleted;
                    bluetoothClient.OnConnect += OnGattConnect;
                    bluetoothClient.OnCharacteristicChanged += OnDataReceived;
                    bluetoothManager.Open();
                }
                wclBluetoothRadio radio = findAdapter();
                if (radio != null)
                {
                    // Searches for BLE devices only, with 10 passed as the discovery timeout;
                    // OnDiscoveringCompleted follows when the search ends.
                    radio.Discover(10, wclBluetoothDiscoverKind.dkBle);
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "startDeviceScan", ex.Message);
            }
        }

        private void OnDeviceFound(object sender, wclBluetoothRadio radio, long address)
        {
            // X12 gives 12 upper-case hex digits with leading zeros, so 0x00A1B2C3D4E5 becomes
            // "00A1B2C3D4E5". With this key, a device found again in a later round is skipped.
            string mac = address.ToString("X12");
            if (deviceAddresses.Contains(mac)) return;
            string name;
            radio.GetRemoteName(address, out name);
            DeviceSummary item = new DeviceSummary() { name = name, status = Helper.FormatMacAddress(mac) };
            // deviceAddresses, deviceItems and the list box grow together, so one index names the
            // same device in all three; closeDevice clears all three together.
            deviceAddresses.Add(mac);
            deviceItems.Add(item);
            deviceListBox.Items.Add(item);
        }

        private void OnDiscoveringCompleted(object sender, wclBluetoothRadio radio, int error)
        {
            // Rediscovery runs only while nothing is connected. Once OnGattConnect sets
            // isConnected, the loop stops after the current round.
            if (!isConnected && !IsDisposed)
            {
                restartDeviceScan();
            }
        }

        private async void restartDeviceScan()
        {
            // A one-second pause between rounds. The checks are repeated because a connection or
            // the form's disposal may happen during it.
            await Task.Delay(1000);
            if (!isConnected && !IsDisposed)
            {
                startDeviceScan();
            }
        }

        private void OnGattConnect(object sender, int error)
        {
            try
            {
                // A nonzero code is shown as four hex digits, for example 81 as "0051", and the
                // link is not set up.
                if (error != 0)
                {
                    CloseSplashScreen("OnGattConnect");
                    XtraMessageBox.Show("error code: " + error.ToString("X4"));
                    return;
                }
                bluetoothClient.ReadServices(out gattServices);
                // Only the first service is read. An empty service array throws at index 0; the
                // catch logs it and isConnected stays false.
                bluetoothClient.ReadCharacteristics(gattServices[0], out gattCharacteristics);
                foreach (wclGattCharacteristic characteristic in gattCharacteristics)
                {
                    // When several characteristics allow writes without response, the last one
                    // wins. Every notifiable one is subscribed, so its values reach
                    // OnDataReceived.
                    if (characteristic.IsWritableWithoutResponse) writeCharacteristic = characteristic;
                    if (characteristic.IsNotifiable) bluetoothClient.Subscribe(characteristic);
                }
                // Set only after the characteristics are ready; this also stops the rediscovery
                // loop and lets replies through again.
                isConnected = true;
                ignoreReplies = false;
                // Kept as 12 hex digits, like the scan keys; SendCommand passes it with each
                // write.
                lastAddress = bluetoothClient.Address.ToString("X12");
                BeginConnect();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "OnGattConnect", ex.Message);
            }
        }

        public void SendCommand(string s)
        {
            try
            {
                // Each command is an ASCII line ending in CR LF, and characters outside ASCII
                // become '?'. For example, "AB" is sent as 41 42 0D 0A, or with isNewModule as 01
                // 41 42 0D 0A.
                byte[] data = Encoding.ASCII.GetBytes(s + "\r\n");
                if (isNewModule)
                    data = new byte[] { 0x01 }.Concat(data).ToArray();
                int result = GattWriteCharacteristicValue(s, lastAddress, data).Status;
                // A failed write does not start the response timer, so no timeout follows it; only
                // an accepted write waits for an answer.
                if (result != 0)
                {
                    onlineControl.statusMemo("write error: " + result.ToString("X4"));
                }
                else
                {
                    responseTimer.Start();
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "SendCommand", ex.Message);
            }
        }

        private wclGattOperationStatus GattWriteCharacteristicValue(string inCommand, string inAddress, byte[] inData)
        {
            // Writes without response and without protection to the characteristic chosen in
            // OnGattConnect. The library's int result is wrapped so callers read Status, which
            // SendCommand treats as an error when nonzero.
            return new wclGattOperationStatus(bluetoothClient.WriteCharacteristicValue(writeCharacteristic, inData, wclGattProtectionLevel.plNone, wclGattWriteKind.woWithoutResponse));
        }

        private Task DisconnectGatt()
        {
            // Disconnect runs on a pool thread, so awaiting the returned task doesn't block the UI
            // thread.
            return Task.Run(() => bluetoothClient.Disconnect());
        }

        // Leaves the device list empty and stops the radio, so a new search starts from nothing.
        private void closeDevice()
        {
            try
            {
                deviceItems.Clear();
                deviceAddresses.Clear();
                deviceListBox.Items.Clear();
                wclBluetoothRadio radio = getBluetoothRadioInstance();
                if (radio != null)
                {
                    // getBluetoothRadioInstance gives null while the manager is closed, so nothing
                    // is terminated then. With no device connected, a new scan starts at once.
                    radio.Terminate();
                }
                if (!isConnected)
                {
                    startDeviceScan();
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "closeDevice", ex.Message);
            }
        }

        // A device that does not answer in time: the running sequence ends.
        private void OnResponseTimeout(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed is raised on a pool thread, since no synchronizing object is set, so the
            // reset runs on the UI thread through BeginInvoke.
            BeginInvoke(new VoidHandler(delegate
            {
                pendingMode = 0;
                CloseSplashScreen("OnResponseTimeout");
                onlineControl.statusMemo(Strings.main_welrizo_response_error);
            }));
        }

        // Ticks while the ids of a network come in (mode 12); the first tick without new text ends
        // the collection, and the serials are then read device by device (mode 10).
        private int scanLoopLength = -1;
        /// <summary>
        /// Called on each chartTimer tick, and it stops chartTimer itself once collection ends.
        /// </summary>
        private void HandleScanLoopTimer(object sender, System.Timers.ElapsedEventArgs e)
        {
            // scanLoopLength starts at -1, so the first tick always records a length and waits.
            // For example, lengths of 0, 40, 80 and 80 on four ticks end collection at the fourth
            // tick.
            if (pendingMode == 12 && lastInput.Length != scanLoopLength)
            {
                scanLoopLength = lastInput.Length;
                return;
            }
            chartTimer.Stop();
            scanLoopLength = -1;
            // A tick that comes after the mode has changed only stops the timer and sends nothing.
            if (pendingMode != 12) return;
            // The first serial request goes out on the UI thread for device 0, and commandId
            // records which command's reply is awaited.
            BeginInvoke(new VoidHandler(delegate
            {
                pendingMode = 10;
                deviceIndex = 0;
                commandId = Command.X_GET_SERIAL_NUMBER;
                SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, deviceIndex.ToString(), "", "", "", ""));
            }));
        }
        #endregion

        // Percent as the two hex digits the device takes.
        private string centToHex(int inCent)
        {
            // X2 pads to at least two upper-case digits: 5 gives "05" and 100 gives "64". Values
            // above 255 give three or more digits, for example 300 gives "12C", and negative
            // values give eight.
            return inCent.ToString("X2");
        }

        // Master functions (teach-in, calibration) are not offered while their commands go out: the
        // status chain ends (mode 0), so their replies start no second chain, and import and sync
        // come back when the wait form shown for them closes.
        private void disableMasterFunction()
        {
            pendingMode = 0;
            configButton.Enabled = false;
            disconnectItem.Enabled = false;
            // Only a wait form that is already open is found. Without one, the two buttons stay
            // disabled until enableMasterFunction is called some other way.
            fWait wait = Application.OpenForms.OfType<fWait>().LastOrDefault();
            if (wait != null) wait.FormClosed += (s, e) => enableMasterFunction();
        }

        private void enableMasterFunction()
        {
            configButton.Enabled = true;
            disconnectItem.Enabled = true;
        }

        private void setLabel(string inText)
        {
            statusItem.Caption = inText;
        }

        private void activeStartValueAndColorTimer()
        {
            // Starts only the one-shot response timer, so a missing reply ends in
            // OnResponseTimeout.
            responseTimer.Start();
        }

        // One device found in range, as the device list shows it.
        public class DeviceSummary
        {
            public string name { get; set; }
            public string status { get; set; }
            /// <summary>
            /// Read-only alias of name. status holds the formatted MAC address set by
            /// OnDeviceFound.
            /// </summary>
            public string device_name { get { return name; } }
        }

        // Lesson text shown beside the tutorial's highlighted item; a click on it leads to the next
        // lesson, and after the last one ends the tutorial.
        private class GuideControl : LabelControl
        {
            public GuideControl() { Cursor = Cursors.Hand; }
            public string LabelText { get { return Text; } set { Text = value; } }
            public int Lesson;

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                // The cast assumes the label sits on an fMain. Lesson indices run from 0 to
                // lessonCount - 1, so with 5 lessons a click on lesson 3 shows lesson 4 and a
                // click on lesson 4 ends the tutorial.
                fMain main = (fMain)FindForm();
                if (Lesson + 1 < main.lessonCount) main.AdornerSetLesson(Lesson + 1);
                else main.AdornerEndTutorial();
            }
        }

        /// <summary>
        /// A concrete delegate type lets the anonymous methods above be passed to BeginInvoke,
        /// which takes a Delegate.
        /// </summary>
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
            SAVE = Protocol.Command.X_SAVE_SETTINGS,
            SET_PASSWORD = Protocol.Command.X_SET_PW,
            GET_RELAY = Protocol.Command.X_GET_B10DWERT,
            DO_MAGNET_CALIBRATION = Protocol.Command.X_START_KALIBRATION,
            /// <summary>
            /// The members after this one take the next numbers in order: SETPOINT_ENABLE is 301,
            /// SETPOINT 302, and so on up to UPDATE_IMPULS at 309. Inserting a member shifts all
            /// later values.
            /// </summary>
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

        /// <summary>
        /// fMain_Load opens it through Init, then updates it when its version check says so.
        /// </summary>
        private welrizo.Model.Database.Datamodul database = new welrizo.Model.Database.Datamodul();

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
        private DevExpress.XtraBars.BarButtonItem diagnosticsButton;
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
