/*
 * Shows the live state of a connected device in tiles spread over the pages of a navigation frame,
 * either for one standalone device or for a network of devices, one master and several slaves.
 * Init must run first: it stores the owning form, picks the start page and fills the device list,
 * and most later methods read the connected devices and the active device through that form.
 * HandleComPortData takes a command number and its payload for the active device, stores the
 * parsed value in the caller's DeviceState and redraws the matching tile. handleComPortDataNetwork
 * does the same for network devices, whose tiles are looked up in DeviceGroup by a name built from
 * a prefix and the device index. A few fields carry state from one command to the next, such as
 * the alarm flags set by the status command and read by the safety output command, and the last
 * LED payload that stops identical LED updates from being redrawn.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using welrizo.Model.Object;
using welrizo.Model.Database;
using welrizo.Protocol;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : XtraUserControl
    {

        #region Vars

        /// <summary>
        /// Owning form, set only by Init. Device names, firmware, the standalone or network mode
        /// and the list of live devices are all read through it, so calling the update methods
        /// before Init fails with a null reference, which each method's catch block logs.
        /// </summary>
        private fMain mainForm;
        /// <summary>
        /// Data module created only outside design mode. It maps device state ids to message type
        /// ids and messages, and tells large devices from small ones for the network images.
        /// </summary>
        private Datamodul deviceLogic;

        /// <summary>
        /// Last LED payload drawn by command 29. An update is parsed and redrawn only when its
        /// payload differs from this one, so a device that repeats the same LED string does not
        /// cause repeated redraws.
        /// </summary>
        private string lastLedData = "";
        private string statusText = "";
        /// <summary>
        /// Set by command 111: false when the magnet state is 0, true for any other value.
        /// </summary>
        private bool isDataAvailable = false;
        /// <summary>
        /// Set by command 51 when the status payload is exactly "OPENED". Command 113 reads this
        /// flag, so the safety output tile depends on the last status received before it.
        /// </summary>
        private bool alarmOne = false;
        /// <summary>
        /// Set by command 51 when the status payload is exactly "CLOSED". Like alarmOne, it makes
        /// command 113 show the outputs as undefined.
        /// </summary>
        private bool alarmTwo = false;
        /// <summary>
        /// Set by command 112. It is false only for the payload "OFF" and true for every other
        /// payload.
        /// </summary>
        private bool isSensorActive = false;
        /// <summary>
        /// Set by command 113 when no alarm flag is set. It is false for "OFF" and true for any
        /// other payload.
        /// </summary>
        private bool isSafetyRelayOn = false;
        /// <summary>
        /// Set by command 51 from the gate state already stored in the DeviceState. That value
        /// comes from the last command 23, so it reflects the gate state received before this
        /// status message.
        /// </summary>
        private bool gateClosed = false;
        private string blankValue = ResourceStrings.GetString(21089);
        /// <summary>
        /// Built once per instance from a command string and resource texts. The constructor shows
        /// it in labelVersion.
        /// </summary>
        private string versionText = Command.Get(Command.X_SET_CAN_GATEWAY, ResourceStrings.GetString(21089), ResourceStrings.GetString(21089), "", "", "");
        private bool isReady = true;

        public System.Timers.Timer timerTimeout;

        /// <summary>
        /// Designer container for components that need disposing with the control.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Hosts every page of this control. Init and activeOnlinePageIndex work with page indexes,
        /// so the page order in the frame decides which page a number passed to Init selects.
        /// </summary>
        private NavigationFrame navigationFrame;
        private NavigationPage pageStart;
        private NavigationPage pageSetup;
        private NavigationPage pageLog;
        private SimpleButton buttonConnect;
        private LabelControl labelConnect;
        private SimpleButton buttonSend;
        private TextEdit textSendInput;
        private SimpleButton buttonClear;
        private LabelControl labelStatus;
        private TextEdit textStatusInput;
        private SimpleButton buttonRefresh;
        private ImageComboBoxEdit imageModeCombo;
        private LabelControl labelMode;
        private MemoEdit memoStatus;
        private NavigationPage pageNetwork;
        private NavigationPage pageStandalone;
        private TileControl tileControlMain;
        private TileGroup groupMainA;
        private TileItem DeviceTile1;
        private TileItem StatusMessageTile;
        private TileGroup groupMainB;
        private TileItem DoorTile;
        private TileItem itemGateStatus;
        private TileItem itemOverviewStatus;
        private TileItem SwitchTile;
        private TileItem itemOutputStatus;
        private TileItem RfidTile;
        private TileItem LedStatusTile;
        private TileItem ActiveDevicesTile;
        private NavigationPage pageTiles;
        private TileControl tileControlTwo;
        private TileGroup groupTwoA;
        private TileItem DeviceTile2;
        private TileGroup groupTwoB;
        private TileItem CycleCountTile;
        private NavigationPage pageThree;
        private TileControl tileControlThree;
        private TileGroup groupThreeA;
        private TileItem DeviceTile3;
        private TileGroup groupThreeB;
        private TileItem MagnetTile;
        private NavigationPage pageFour;
        private TileControl tileControlFour;
        private TileGroup groupFourA;
        private TileItem DeviceTile4;
        private TileGroup groupFourB;
        private TileItem LedStatusDetailTile;
        private NavigationPage pageFive;
        private TileControl tileControlFive;
        private TileGroup groupFiveA;
        private TileItem DeviceTile5;
        private TileGroup groupFiveB;
        private TileItem CounterTile;
        private NavigationPage pageSix;
        private System.Windows.Forms.Label labelHeader;
        private SimpleButton buttonUp;
        private SimpleButton buttonDown;
        private SimpleButton buttonStop;
        private LabelControl labelSix;
        private TextEdit comPortEdit;
        private SimpleButton buttonSeven;
        private DevExpress.XtraCharts.ChartControl chartMain;
        private SimpleButton buttonEight;
        private SimpleButton buttonNine;
        private SimpleButton buttonTen;
        private SimpleButton buttonEleven;
        private TileGroup groupSixA;
        private TileItem MessageTile1;
        private TileItem itemSixB;
        private TileGroup groupSixB;
        private TileGroup groupSixC;
        private TileItem MessageTile2;
        private TileItem BufferTile;
        private TileGroup groupSixD;
        private TileItem MessageTile3;
        private TileItem itemSixF;
        private TileGroup groupSixE;
        private TileItem MessageTile4;
        private TileControl tileControlSix;
        private TileGroup groupSevenA;
        private TileGroup groupSevenB;
        private TileItem SafetyTile;
        private TileGroup groupSevenC;
        private TileItem MessageTile5;
        private TileItem DeviceTile6;
        private TileGroup groupSevenD;
        private TileItem itemSevenD;
        private TileGroup groupSevenE;
        private TileItem itemSevenE;
        private TileControl tileControlSeven;
        private TileControl tileControlEight;
        private TileGroup groupEightA;
        private TileItem DeviceTile7;
        private TileGroup groupEightB;
        private TileItem SafetyDetailTile;
        private TileGroup groupEightC;
        private TileItem MessageTile6;
        private SimpleButton buttonTwelveNine;
        private TileGroup groupNineA;
        private TileItem itemNineA;
        private TileControl MainTileControl;
        /// <summary>
        /// Group holding one tile per network device. The network update methods find a tile by
        /// name, so a device index with no tile of that name leads to a null tile.
        /// </summary>
        private TileGroup DeviceGroup;
        private TileItem itemNineB;
        private NavigationPage pageTen;
        private TileControl tileControlTen;
        private TileGroup groupTenA;
        private TileItem DeviceTile8;
        private TileGroup groupTenB;
        private TileItem ActiveDevicesDetailTile;
        private TileGroup groupTenC;
        private TileItem MessageTile7;
        private NavigationPage pageEleven;
        private GridControl gridControlLog;
        private GridView gridViewLog;
        private ComboBoxEdit comboDevices;
        private NavigationPage pageTwelve;
        private TileControl tileControlTwelve;
        private TileGroup groupTwelveA;
        private TileItem DeviceTile9;
        private TileGroup groupTwelveB;
        private TileItem itemTwelveB;
        private TileItem itemTwelveC;
        private TileGroup groupTwelveC;
        private TileItem MessageTile8;
        private TileGroup groupTwelveD;
        private TileItem itemTwelveE;
        private SimpleButton buttonTwelve;
        private LabelControl labelTwelveA;
        private LabelControl labelTwelveB;
        private LabelControl labelTwelveC;
        private LabelControl labelTwelveD;
        private SimpleButton buttonNetworkOnly;
        private SimpleButton buttonFifteen;
        private SimpleButton buttonSixteen;
        private SimpleButton buttonSeventeen;
        private SimpleButton buttonEighteen;
        private SimpleButton buttonNineteen;
        private SimpleButton buttonTwenty;
        private SimpleButton buttonTwentyOne;
        private SimpleButton buttonTwentyTwo;
        private LabelControl labelTwentyThree;
        private SimpleButton buttonTwentyFour;
        private NavigationPage pageSplash;
        private TileItem itemSplash;
        private NavigationPage pageThirtyOne;
        private TileControl tileControlThirty;
        private TileGroup groupThirtyA;
        private TileItem ValueTile;
        private TileGroup groupThirtyB;
        private TileItem ErrorTile;
        private TileGroup groupThirtyC;
        private TileItem BufferValuesTile;
        private SimpleButton buttonThirtyOne;
        private System.Windows.Forms.CheckBox checkBoxEnable;
        private LabelControl labelThirtyA;
        private LabelControl labelThirtyB;
        private TextEdit textThirtyA;
        private SimpleButton buttonThirtyTwo;
        private TileItem itemThirtyD;
        private LabelControl labelVersion;
        private LabelControl labelThirtyC;
        private LabelControl labelThirtyD;
        private LabelControl labelThirtyE;
        private LabelControl labelThirtyF;
        private TextEdit textThirtyB;
        private TileItem itemThirtyE;
        private NavigationPage pageThirtyTwo;
        private SimpleButton buttonThirtyThree;
        private TileControl tileControlThirtyOne;
        private TileGroup groupThirtyOneA;
        private TileItem DeviceTile10;
        private TileGroup groupThirtyOneB;
        private TileItem itemThirtyOneB;
        private TileGroup groupThirtyOneC;
        private TileItem MessageTile9;
        private TileItem itemThirtyOneD;
        private SimpleButton buttonThirtyFour;
        private LabelControl labelThirtyG;

        #endregion

        #region Construct

        /// <summary>
        /// Builds the designer layout first, so the labels and tiles exist before anything writes
        /// to them.
        /// </summary>
        public ucOnline()
        {
            InitializeComponent();

            // The data module is created and initialized only at run time, not while the control
            // is shown in the designer.
            if (!DesignMode)
            {
                deviceLogic = new Datamodul();
                deviceLogic.Init();

                // Runs after the data module is initialized.
                RefreshModeItems();
            }

            // The version label is set in both designer and run time, since it uses only resource
            // strings.
            labelVersion.Text = versionText + ResourceStrings.GetString(21133);
        }

        #endregion

        #region Init

        /// <summary>
        /// Selects the page to show and prepares the tiles for the current mode. With page -1 the
        /// mode decides: standalone selects pageStandalone and hides the network-only button, while
        /// network mode selects pageNetwork and shows it. Page 14 closes any visible splash form
        /// and selects pageSplash. Any other value is used as a page index. For example, Init(form,
        /// 3) in network mode selects page index 3 and refreshes the overview tiles.
        /// </summary>
        public void Init(fMain parent, int page = -1)
        {
            mainForm = parent;

            if (page == -1)
            {
                // Both branches fill the tiles before switching the page, so the selected page
                // opens with current device data.
                if (mainForm.ucIsStandalone())
                {
                    buttonNetworkOnly.Visible = false;

                    UiSetStandaloneConnected();

                    mainForm.setNavigationPageOnline();
                    navigationFrame.SelectedPage = pageStandalone;
                }
                else
                {
                    buttonNetworkOnly.Visible = true;

                    UiSetNetworkConnected();

                    mainForm.setNavigationPageOnline();
                    navigationFrame.SelectedPage = pageNetwork;
                }
            }
            else if (page == 14)
            {
                // Closes the splash form only when one exists and is visible; otherwise the splash
                // page is simply selected.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }

                mainForm.setNavigationPageOnline();
                navigationFrame.SelectedPage = pageSplash;
            }
            else
            {
                navigationFrame.SelectedPageIndex = page;

                // In network mode every page except indexes 0, 1 and 9 shows the active device, so
                // its overview tiles are refreshed. In standalone mode the index is selected
                // without a refresh.
                if (!mainForm.ucIsStandalone() && (page != 0) && (page != 1) && (page != 9))
                {
                    UiSetNetworkOverview();
                }
            }

            // The list is cleared before it is filled, so repeated Init calls do not add the same
            // device names twice.
            comboDevices.Properties.Items.Clear();

            foreach(Device D in mainForm.xConnected.LiveDevices)
            {
                comboDevices.Properties.Items.Add(D.Name);
            }

            // The first live device is selected after each refill.
            comboDevices.SelectedIndex = 0;

            // The device selector is shown only when the connected device is a master, that is,
            // when more than one device can be picked.
            if(mainForm.xConnected.Type == WELRIZO_TYPE.MASTER)
            {
                comboDevices.Visible = true;
            }
            else
            {
                comboDevices.Visible = false;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns the frame's current page index, the same numbering Init takes as its page
        /// argument.
        /// </summary>
        public int activeOnlinePageIndex()
        {
            return navigationFrame.SelectedPageIndex;
        }

        /// <summary>
        /// Adds a status line at the top of the memo, so the newest entry always comes first. For
        /// example, "Port open" at 14:05:30 becomes "14:05:30 - Port open" followed by a line break
        /// and the older text.
        /// </summary>
        public void statusMemo(string inStatus)
        {
            string currentTime = DateTime.Now.ToString("HH:mm:ss");

            memoStatus.Text = currentTime + " - " + inStatus + Environment.NewLine + memoStatus.Text;
        }

        /// <summary>
        /// Reads and clears the memo in one step. A second call right after the first returns an
        /// empty string until new lines are added.
        /// </summary>
        public string statusMemo()
        {
            string rTmp = memoStatus.Text;
            memoStatus.Text = "";
            return rTmp;
        }

        public void clearStatusMemo()
        {
            memoStatus.Text = "";
        }

        /// <summary>
        /// Routes one network message for the device index given. Command 23 redraws the gate
        /// image, 37 writes the temperature line and 51 converts the state id into a message type
        /// id before drawing the status. Any other command is ignored. This method has no catch
        /// block of its own; each target method logs its own exceptions.
        /// </summary>
        public void handleComPortDataNetwork(int cmd, int device, string data)
        {
            switch (cmd)
            {       
                case 23:
                {
                    int input = Command.GetGateState(data);
                    UpdateNetworkDeviceImage(input, device);

                        break;
                    }
                case 37:
                    {
                        string voltage = Command.ShowVoltage(data);
                        UISetNetworkTemperature(voltage, device);

                        break;
                    }
                case 51:
                    {
                        int deviceState = Command.GetDeviceState(data);
                        int state = deviceLogic.ReadStateMessageTypeID(deviceState);
                        UISetNetworkDeviceStatus(state, device);
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes the status line and tooltip of one network device tile. Status 1, 2 and 3 each
        /// pick their own text prefix, and any other value uses the same prefix as 2. The device
        /// number indexes both the tile name and the LiveDevices list, so the two must follow the
        /// same numbering. A missing tile or an index outside the list throws, and the exception is
        /// only logged.
        /// </summary>
        public void UISetNetworkDeviceStatus(int status, int device)
        {
            try
            {
                // The tile is found by a name made of a resource prefix followed by the device
                // index, for example prefix + "3" for device 3. The tile methods here use the prefix
                // UiSetNetworkConnected names the tiles with.
                string deviceName = ResourceStrings.GetString(22270) + device.ToString();

                TileItem t = DeviceGroup.GetTileItemByName(deviceName);
                string message = "";

                switch (status)
                {
                    case 1:
                        message = ResourceStrings.GetString(22873) + mainForm.xConnected.LiveDevices[device].Name + "   (SN: " + mainForm.xConnected.LiveDevices[device].Serial + ResourceStrings.GetString(23021);
                        break;
                    case 2:
                        message = ResourceStrings.GetString(23028) + mainForm.xConnected.LiveDevices[device].Name + "   (SN: " + mainForm.xConnected.LiveDevices[device].Serial + ResourceStrings.GetString(23021);
                        break;
                    case 3:
                        message = ResourceStrings.GetString(22540) + mainForm.xConnected.LiveDevices[device].Name + "   (SN: " + mainForm.xConnected.LiveDevices[device].Serial + ResourceStrings.GetString(23021);
                        break;
                    default:
                        message = ResourceStrings.GetString(23028) + mainForm.xConnected.LiveDevices[device].Name + "   (SN: " + mainForm.xConnected.LiveDevices[device].Serial + ResourceStrings.GetString(23021);
                        break;
                }

                // The status text goes into the first element of the tile. The image and
                // temperature lines use elements 1 and 2.
                t.Elements[0].Text = message;

                SuperToolTip sTooltip1 = new SuperToolTip();
                SuperToolTipSetupArgs args1 = new SuperToolTipSetupArgs();
                args1.Title.Text = "Status";
                // The tooltip text is looked up with the same status value in the current
                // application language.
                StateMessage sm = deviceLogic.ReadStateMessage(status, Session.AppLanguage);
                args1.Contents.Text = sm.Message;
                sTooltip1.Setup(args1);
                t.SuperTip = sTooltip1;
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UISetNetworkDeviceStatus", "Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Swaps the image of a network device tile. Input 0 shows the open image and any other
        /// value shows the closed image. Large and small device types each have their own pair of
        /// images.
        /// </summary>
        private void UpdateNetworkDeviceImage(int input, int device)
        {
            try
            {
                string tileName = ResourceStrings.GetString(22270) + device.ToString();
                TileItem t = DeviceGroup.GetTileItemByName(tileName);

                if (input == 0)
                {
                    t.Elements[1].Image = (deviceLogic.IsLargeDevice(mainForm.xConnected.LiveDevices[device].TypeId) == true) ? Properties.Resources.rl_network160x120 : Properties.Resources.rs_network160x120;
                }
                else
                {
                    t.Elements[1].Image = (deviceLogic.IsLargeDevice(mainForm.xConnected.LiveDevices[device].TypeId) == true) ? Properties.Resources.rl_network_closed160x120 : Properties.Resources.rs_network_close160x120;
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "uiUpdateInputTile", "Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the temperature line of a network device tile. The string from the voltage parser
        /// is shown as it is, with a °C suffix.
        /// </summary>
        public void UISetNetworkTemperature(string temperature, int device)
        {
            try
            {
                string tileName = ResourceStrings.GetString(22270) + device.ToString();

                TileItem t = DeviceGroup.GetTileItemByName(tileName);
                t.Elements[2].Text = "Temperature: " + temperature + " °C";
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UISetNetworkTemperature", "Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Disables the tiles of slaves that did not answer. A slave without a tile is skipped
        /// thanks to the null check. Tiles are only disabled here; nothing in this control turns
        /// them back on.
        /// </summary>
        public void disableMissingSlaveTileElements(List<int> missingSlaves)
        {
            try
            {
                foreach (int slave in missingSlaves)
                {
                    string tileName = ResourceStrings.GetString(22270) + slave.ToString();
                    TileItem t = DeviceGroup.GetTileItemByName(tileName);

                    if (t != null)
                    {
                        t.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UISetNetworkDeviceVerified Exception", "Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Handles one message for the active device. Each case parses the payload, writes the
        /// result into the caller's DeviceState (passed by ref so the caller's variable receives
        /// it) and redraws the matching tiles. Commands not listed are ignored. If a case throws,
        /// the exception is logged, and any fields stored earlier in that case keep their new
        /// values.
        /// </summary>
        public void HandleComPortData(int cmd, string data, ref DeviceState state)
        {
            try
            {
                switch (cmd)
                {
                    // Status message: stores the state id and sets the alarm and gate flags that
                    // later cases read, then draws the status tile.
                    case 51:
                        {
                            int stIdTmp = Command.GetDeviceState(data);
                            state.StateId = stIdTmp;
                            this.alarmOne = data.Equals("OPENED");
                            this.alarmTwo = data.Equals("CLOSED");
                            this.gateClosed = state.GateState != 1;
                            UISetDeviceStatus(stIdTmp);
                            break;
                        }
                    // Gate message: the stored gate state is what the next command 51 uses for
                    // gateClosed.
                    case 23:
                        {
                            int gateStateTmp = Command.GetGateState(data);
                            state.GateState = gateStateTmp;
                            SetDoorState(gateStateTmp);
                            break;
                        }
                    // Safety input message: only the exact payload "OFF" shows the warning image.
                    // Any other payload, including unexpected text, is shown as on.
                    case 112:
                        {
                            int secureInputTmp = Command.GetSafetyInState(data);
                            state.SecureInputs = secureInputTmp;
                            if (data.Equals("OFF"))
                            {
                                itemGateStatus.Elements[2].Image = Properties.Resources.status_warning_background_120x28;
                                itemGateStatus.Elements[3].Text = ResourceStrings.GetString(17336) + welrizo.Properties.Strings.uc_online_off + ResourceStrings.GetString(17406);
                                SafetyTile.Elements[5].Text = welrizo.Properties.Strings.uc_online_off.ToUpper();
                                this.isSensorActive = false;
                            }
                            else
                            {
                                SafetyTile.Elements[5].Text = welrizo.Properties.Strings.uc_online_on.ToUpper();
                                this.isSensorActive = true;
                                itemGateStatus.Elements[2].Image = Properties.Resources.status_ok_background_120x28;
                                itemGateStatus.Elements[3].Text = ResourceStrings.GetString(17336) + welrizo.Properties.Strings.uc_online_on + ResourceStrings.GetString(17406);
                            }
                            break;
                        }
                    case 113:
                        {
                            int secureOutputTmp = Command.GetSafetyOutState(data);
                            state.SecureOutputs = secureOutputTmp;

                            // The alarm flags from the last status message take priority. When
                            // either is set, the outputs are shown as undefined whatever the
                            // payload says, and isSafetyRelayOn keeps its previous value.
                            if (this.alarmOne || this.alarmTwo)
                            {
                                SafetyDetailTile.Elements[5].Text = "N/A";
                                itemOutputStatus.Elements[2].Image = Properties.Resources.status_error_background_120x28;
                                itemOutputStatus.Elements[3].Text = "Secure outputs not defined.";
                            }
                            else if (data=="OFF")
                            {
                                SafetyDetailTile.Elements[5].Text = "LEAVE ANYWAY";
                                this.isSafetyRelayOn = false;
                                itemOutputStatus.Elements[2].Image = Properties.Resources.status_warning_background_120x28;
                                itemOutputStatus.Elements[3].Text = ResourceStrings.GetString(17336) + welrizo.Properties.Strings.uc_online_off + ResourceStrings.GetString(17406);
                            }
                            else
                            {
                                SafetyDetailTile.Elements[5].Text = welrizo.Properties.Strings.uc_online_on.ToUpper();
                                this.isSafetyRelayOn = true;
                                itemOutputStatus.Elements[2].Image = Properties.Resources.status_ok_background_120x28;
                                itemOutputStatus.Elements[3].Text = ResourceStrings.GetString(17336) + welrizo.Properties.Strings.uc_online_on + ResourceStrings.GetString(17406);
                            }
                            break;
                        }
                    // Magnet message: a nonzero magnet state counts as data being available.
                    case 111:
                        {
                            int magnetState = Command.GetMagnetState(data);
                            
                            if(magnetState == 0)
                            {
                                this.isDataAvailable = false;
                            }
                            else
                            {
                                this.isDataAvailable = true;
                            }

                            state.MagnetState = magnetState;
                            SetMagnetState(magnetState);
                            break;
                        }
                    // Gate monitoring message: the parser's array must have at least three
                    // entries, in the order opened count, magnet activations and power
                    // undershoots. A shorter array throws and is logged after nothing has been
                    // stored.
                    case 53:
                        {
                            int[] tmp = Command.GetGateMonitoring(data);

                            state.GateOpened = tmp[0];
                            state.GateMagnetActivates = tmp[1];
                            state.GatePowerUndershot = tmp[2];

                            SetCounters(tmp);
                            break;
                        }
                    // Switch count message: only the first entry is stored in the state, but the
                    // whole array is passed on to the active devices tile.
                    case 34:
                        {
                            int[] tmp = Command.GetAmountGateSwitches(data);

                            state.GateSwitches = tmp[0];

                            SetCycleCount(tmp[0]);
                            SetActiveDevices(tmp);
                            break;
                        }
                    // Commands 99, 101, 103, 105 and 107 fill device text slots 1 to 5 in that
                    // order.
                    case 99:
                        {
                            SetDeviceText(data, 1);
                            break;
                        }
                    case 101:
                        {
                            SetDeviceText(data, 2);
                            break;
                        }
                    case 103:
                        {
                            SetDeviceText(data, 3);
                            break;
                        }
                    case 105:
                        {
                            SetDeviceText(data, 4);
                            break;
                        }
                    case 107:
                        {
                            SetDeviceText(data, 5);
                            break;
                        }
                    case 4:
                        {
                            int input = Command.ShowResults(data);
                            UpdateBufferStatus(input);
                            break;
                        }
                    // LED message: identical payloads are skipped, so the colour parser runs only
                    // when the LED data changes.
                    case 29:
                        {
                            if (!this.lastLedData.Equals(data))
                            {
                                this.lastLedData = data;
                                int[] arrayTmp = Command.ShowDeviceLedColor(data);
                                UISetDeviceLedState(arrayTmp);
                            }
                            break;
                        }
                    case 41:
                        {
                            int rfidTmp = Command.CorrectRfidTag(data);
                            state.CorrectRfid = rfidTmp;
                            UISetRfidState(rfidTmp);
                            break;
                        }
                    // The detent force is only drawn; it is not stored in the DeviceState.
                    case 54:
                        {
                            int detentForceTmp = Command.GetDetentForce(data);
                            UISetDetentForce(detentForceTmp);
                            break;
                        }
                    // The voltage string is stored in the state as it is and also drawn on the
                    // temperature tile.
                    case 37:
                        {
                            string voltageTmp = Command.ShowVoltage(data);
                            state.Voltage = voltageTmp;
                            UISetDeviceTemperature(voltageTmp);
                            break;
                        }
                    // Commands 48 and 49 feed the same chart method and differ only in the series
                    // name.
                    case 48:
                        {
                            SetSeriesPoints(data, "Type of Operation");
                            break;
                        }
                    case 49:
                        {
                            SetSeriesPoints(data, "Input settings");
                            break;
                        }
                    case 115:
                        {
                            int[] array3 = Command.GetErrorHistory(data);
                            SetErrorMessages(array3);
                            break;
                        }
                    case 124:
                        {
                            int[] bufferValues = Command.GetDiagData(data);
                            SetBufferValues(bufferValues);
                            break;
                        }
                    // The payload is parsed with a fallback default, and the result is drawn and
                    // then stored in the session for other parts of the program.
                    case 69:
                        {
                            int badLevel = MessageCatalog.ParseIntOrDefault200(data);
                            UISetBadLevel(badLevel);
                            Session.BadLevel = badLevel;
                            break;
                        }
                }
            }
            catch(Exception ex)
            {
                Helper.Log(Session.DataPath, "[ucOnline_device_HandleComData_ERROR]", "Exception: "+ex.Message);
            }
        }

        /// <summary>
        /// Fills every device tile with the active device's name and firmware for standalone mode.
        /// DeviceTile1 uses elements 0 and 4, while the other device tiles use their Text, element
        /// 1 for the image and element 5 for the firmware. If a line throws, the tiles already
        /// written keep their new values and the rest keep their old ones.
        /// </summary>
        public void UiSetStandaloneConnected()
        {
            try
            {
                string currentDeviceName = mainForm.ucGetActiveDeviceName();
                string currentDeviceVersion = mainForm.ucGetActiveDeviceFirmware();
                string currentDeviceSerial = mainForm.ucGetActiveDeviceSerial();

                itemOverviewStatus.Elements[2].Image = Properties.Resources.status_ok_background_120x28;
                itemOverviewStatus.Elements[3].Text = "Hold-X Device " + welrizo.Properties.Strings.uc_online_active + "!";

                DeviceTile1.Elements[0].Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile1.Elements[4].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile2.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile2.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile2.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile7.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile7.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile7.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile6.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile6.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile6.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";
                
                DeviceTile3.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile3.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile3.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile4.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile4.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile4.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile5.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile5.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile5.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile8.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile8.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile8.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile10.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile10.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile10.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";


                DeviceTile9.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile9.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile9.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                // In standalone mode the role tile shows no label, only the word STANDALONE.
                itemNineB.Visible = true;
                itemNineB.Elements[0].Text = "";
                itemNineB.Elements[1].Text = "STANDALONE";

                // The extra tile is shown only when the firmware version is at least 5.5.1
                // according to the helper's comparison. For example, "5.4.9" hides it and "5.5.1"
                // shows it.
                if (Helper.checkCurrentVersionIsHigherOrEqual(currentDeviceVersion, "5.5.1"))
                {
                    itemTwelveB.Visible = true;
                }
                else
                {
                    itemTwelveB.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UiSetStandaloneConnected", "Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the same device tiles as UiSetStandaloneConnected for the device that is active in
        /// network mode, and adds the role of that device. Init calls it only for pages other than
        /// 0, 1 and 9.
        /// </summary>
        public void UiSetNetworkOverview()
        {
            try
            {
                string currentDeviceName = mainForm.ucGetActiveDeviceName();
                int current = mainForm.ucGetActiveDevice();
                string currentDeviceVersion = mainForm.ucGetActiveDeviceFirmware();
                string currentDeviceSerial = mainForm.ucGetActiveDeviceSerial();

                itemOverviewStatus.Elements[2].Image = Properties.Resources.status_ok_background_120x28;
                itemOverviewStatus.Elements[3].Text = "Hold-X Device " + welrizo.Properties.Strings.uc_online_active + ".";

                DeviceTile1.Elements[0].Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile1.Elements[4].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile2.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile2.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile2.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile7.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile7.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile7.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile6.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile6.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile6.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile3.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile3.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile3.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile4.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile4.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile4.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile5.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile5.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile5.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile8.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile8.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile8.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                DeviceTile10.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile10.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile10.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";


                DeviceTile9.Text = "Connected device: <b>" + currentDeviceName + "</b>";
                DeviceTile9.Elements[1].Image = Properties.Resources.rs_standalone160x120;
                DeviceTile9.Elements[5].Text = "Firmware version: <b>" + currentDeviceVersion + "</b>";

                // Device index 0 is shown as the master. Any other index is shown as a slave with
                // its number; for example, active device 2 shows "Slave [2]".
                itemNineB.Visible = true;
                if (mainForm.ucGetActiveDevice() == 0)
                {
                    itemNineB.Elements[0].Text = "";
                    itemNineB.Elements[1].Text = "MASTER";
                }
                else
                {
                    itemNineB.Elements[0].Text = "Slave  index: ";
                    itemNineB.Elements[1].Text = "Slave [" + mainForm.ucGetActiveDevice().ToString() + "]";
                }

                // Uses the same firmware version check as standalone mode, so the extra tile
                // follows the active device's firmware.
                if (Helper.checkCurrentVersionIsHigherOrEqual(currentDeviceVersion, "5.5.1"))
                {
                    itemTwelveB.Visible = true;
                }
                else
                {
                    itemTwelveB.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UiSetNetworkOverview", "Exception: " + ex.Message);
            }
        }
        #endregion
    }
}
