/*
 * Runs an online monitoring screen: a navigation frame of pages whose tiles, labels and status
 * memo show either one standalone device or a list of network devices. Init must be called with
 * the main form first, because nearly every later update reads the connected device list and
 * active device details through it. Incoming data arrives as a numeric command code plus a text
 * payload. handleComPortDataNetwork routes it to per-device tiles, which UiSetNetworkConnected
 * builds and names "xTile" plus the device number. HandleComPortData handles the active device and
 * also writes the parsed values into a DeviceState the caller owns.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using welrizo.Model.Object;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : XtraUserControl
    {

        #region Declarations
        /// <summary>
        /// Host form, set only by Init; the handlers dereference it without a null check, so Init
        /// must run before any of them.
        /// </summary>
        fMain mainForm;
        /// <summary>
        /// Stays null until the constructor runs outside design mode; it supplies state messages
        /// and the device-type check that picks tile bitmaps.
        /// </summary>
        SessionDatabase deviceBridge = null;
        /// <summary>
        /// Holds the payload of the last command 29 that was handled, so an identical repeat
        /// payload can be skipped without redrawing the LED state.
        /// </summary>
        string lastCommandData = "";

        private System.ComponentModel.IContainer components;
        private NavigationFrame navigationFrame;
        private NavigationPage menuPage;
        private NavigationPage setupPage;
        private NavigationPage logPage;
        private SimpleButton backButton;
        private LabelControl backLabel;
        private SimpleButton connectButton;
        private TextEdit addressEdit;
        private SimpleButton scanButton;
        private LabelControl addressLabel;
        private TextEdit nameEdit;
        private SimpleButton saveButton;
        private ImageComboBoxEdit typeComboBox;
        private LabelControl typeLabel;
        private MemoEdit statusMemo2;
        private NavigationPage networkPage;
        private NavigationPage pageSecond;
        private TileControl standaloneTileControl;
        private TileGroup standaloneGroup;
        private TileItem primaryDeviceTile;
        private TileItem standaloneItemSecondary;
        private TileGroup standaloneGroupSecondary;
        private TileItem modeTile;
        private TileItem inputTile;
        private TileItem standaloneItemImage;
        private TileItem lockTile;
        private TileItem outputTile;
        private TileItem standaloneItemE;
        private TileItem standaloneItemF;
        private TileItem channelTile;
        private NavigationPage networkOverviewPage;
        private TileControl networkOverviewTileControl;
        private TileGroup networkOverviewGroup;
        private TileItem networkOverviewItemMain;
        private TileGroup networkOverviewGroupSecondary;
        private TileItem networkOverviewItemSecondary;
        private NavigationPage devicesPage;
        private TileControl devicesTileControl;
        private TileGroup devicesGroup;
        private TileItem devicesItemMain;
        private TileGroup devicesGroupSecondary;
        private TileItem alarmTile;
        private NavigationPage connectedPage;
        private TileControl connectedTileControl;
        private TileGroup connectedGroup;
        private TileItem connectedItemMain;
        private TileGroup connectedGroupSecondary;
        private TileItem connectedItemSecondary;
        private NavigationPage overviewPage;
        private TileControl overviewTileControl;
        private TileGroup overviewGroup;
        private TileItem fifthDeviceTile;
        private TileGroup overviewGroupSecondary;
        private TileItem overviewItemSecondary;
        private NavigationPage logsPage;
        private System.Windows.Forms.Label headerLabel;
        private SimpleButton refreshButton;
        private SimpleButton clearButton;
        private SimpleButton exportButton;
        private LabelControl statusLabel;
        private TextEdit filterEdit;
        private SimpleButton applyButton;
        private DevExpress.XtraCharts.ChartControl trendChart;
        private SimpleButton zoomInButton;
        private SimpleButton zoomOutButton;
        private SimpleButton panLeftButton;
        private SimpleButton panRightButton;
        private SimpleButton resetButton;
        private SimpleButton startButton;
        private SimpleButton stopButton;
        private SimpleButton pauseButton;
        private SimpleButton stepButton;
        private SimpleButton closeButton;
        private SimpleButton helpButton;
        private SimpleButton settingsButton;
        private SimpleButton toggleButton;
        private SimpleButton printButton;
        private TileGroup dataGroup;
        private TileItem alertTile1;
        private TileItem dataItemSecondary;
        private TileGroup dataGroupB;
        private TileGroup dataGroupC;
        private TileItem alertTile3;
        private TileItem counterTile;
        private TileGroup dataGroupD;
        private TileItem alertTile2;
        private TileItem dataItemF;
        private LabelControl labelDeviceA;
        private LabelControl labelDeviceC;
        private LabelControl footerLabel;
        private TileGroup infoGroup;
        private TileItem alertTile6;
        private LabelControl infoLabel;
        private TileControl infoTileControl;
        private TileGroup infoGroupB;
        private TileGroup infoGroupC;
        private TileItem infoItemB;
        private TileGroup infoGroupD;
        private TileItem alertTile4;
        private TileItem auxTileOne;
        private LabelControl infoCaptionLabel;
        private TileGroup alertGroup;
        private TileItem alertItem;
        private TileGroup alertGroupB;
        private TileItem alertItemB;
        private TileControl alertTileControl;
        private LabelControl alertLabel;
        private TileControl eventTileControl;
        private TileGroup eventGroup;
        private TileItem auxTileTwo;
        private TileGroup eventGroupB;
        private TileItem eventItemB;
        private TileGroup eventGroupC;
        private TileItem alertTile5;
        private SimpleButton eventButton;
        private TileGroup eventGroupD;
        private TileItem eventItemD;
        private TileControl historyTileControl;
        private TileGroup deviceGroup;
        private TileItem deviceStatusItem;
        private NavigationPage historyPage;
        private TileControl historyTileControl2;
        private TileGroup historyGroup;
        private TileItem historyItem;
        private TileGroup historyGroupB;
        private TileItem channelTextTile;
        private TileGroup historyGroupC;
        private TileItem alertTile7;
        private LabelControl historyLabel;
        private LabelControl deviceListLabel;
        private NavigationPage gridPage;
        private GridControl deviceGrid;
        private GridView deviceGridView;
        private ComboBoxEdit deviceSelectCombo;
        private NavigationPage selectPage;
        private LabelControl labelDeviceH;
        private TileControl selectTileControl;
        private TileGroup selectGroup;
        private TileItem selectItem;
        private TileGroup selectGroupB;
        private TileItem selectItemB;
        private TileItem selectItemC;
        private TileGroup selectGroupC;
        private TileItem alertTile8;
        private TileGroup selectGroupD;
        private TileItem selectItemE;
        #endregion

        public ucOnline()
        {
            // The layout is built before the DesignMode check so the designer still gets the
            // controls; only the connection setup and combo filling below are skipped there.
            BuildLayout();
            if (DesignMode) return;
            //Controller
            deviceBridge = new SessionDatabase();
            // The connection is opened here, in the constructor, so deviceBridge is usable by the
            // handlers before Init is ever called.
            deviceBridge.InitializeConnection();
            PopulateDeviceCombo();
        }

        /// <summary>
        /// A page of -1 means choose automatically by mode; any other value is a page index that is
        /// selected directly.
        /// </summary>
        public void Init(fMain parent, int page = -1)
        {
            mainForm = parent;

            switch (page)
            {
                case -1:
                    // With no explicit page, standalone mode fills the single-device tiles and
                    // opens pageSecond, and network mode builds the device tile list and opens
                    // networkPage.
                    if (mainForm.ucIsStandalone())
                    {
                        UiSetStandaloneConnected();
                        navigationFrame.SelectedPage = pageSecond;
                    }
                    else
                    {
                        UiSetNetworkConnected();
                        navigationFrame.SelectedPage = networkPage;
                    }
                    break;
                default:
                    // With an explicit page, the overview tiles are refreshed only in network mode
                    // and only for pages other than 1 and 9. For example, Init(parent, 4) on a
                    // network refreshes them, but Init(parent, 9) leaves them as they are.
                    navigationFrame.SelectedPageIndex = page;
                    if (!mainForm.ucIsStandalone() && page != 1 && page != 9)
                    {
                        UiSetNetworkOverview();
                    }
                    break;
            }

            // The combo is rebuilt from scratch on every Init, so it lists exactly the current
            // LiveDevices by name, in list order, with no leftovers from an earlier call.
            deviceSelectCombo.Properties.Items.Clear();
            foreach (Device device in mainForm.xConnected.LiveDevices)
            {
                deviceSelectCombo.Properties.Items.Add(device.Name);
            }
            deviceSelectCombo.SelectedIndex = 0;
            // The device picker is only meaningful with several devices, so it is hidden when the
            // connection is standalone.
            deviceSelectCombo.Visible = !mainForm.xConnected.Standalone;
        }
        /// <summary>
        /// Returns the same index that Init accepts as its page argument, so a caller can store it
        /// and later reopen the same page.
        /// </summary>
        public int activeOnlinePageIndex()
        {
            return navigationFrame.SelectedPageIndex;
        }

        #region Basic Online
        /// <summary>
        /// New lines are prepended, so the newest entry is always at the top. The "hh" format is a
        /// 12-hour clock without AM/PM, so an entry at 14:05:09 reads "[02:05:09] " followed by the
        /// text.
        /// </summary>
        public void statusMemo(string inStatus)
        {
            DateTime now = DateTime.Now;
            String line = now.ToString(@"[hh:mm:ss]") + " " + inStatus + Environment.NewLine + statusMemo2.Text;
            statusMemo2.Text = line;
        }
        /// <summary>
        /// The getter overload reads the memo and clears it in one call. Each call returns only the
        /// text logged since the previous read.
        /// </summary>
        public string statusMemo()
        {
            string text = statusMemo2.Text;
            statusMemo2.Text = "";
            return text;
        }
        public void clearStatusMemo()
        {
            statusMemo2.Text = "";
        }
        #endregion

        #region Device Data
        /// <summary>
        /// Handles network-mode data for one device. Commands 51, 23 and 37 update that device's
        /// tile, and any other code is ignored silently. The device argument is used both to find
        /// the tile "xTile"+device and as an index into LiveDevices.
        /// </summary>
        public void handleComPortDataNetwork(int cmd, int device, string data)
        {
            switch (cmd)
            {
                case 51:
                    int state = ConfigParser.ParseIntTrimEnd(data);
                    UISetNetworkDeviceStatus(state, device);
                    break;

                case 23:
                    int gateState = ConfigParser.ParseTrimmedInt(data);
                    SetNetworkDeviceImage(gateState, device);
                    break;

                case 37:
                    string temperature = ConfigParser.TrimSeparatorTextOther(data);
                    UISetNetworkTemperature(temperature, device);
                    break;
            }
        }

        /// <summary>
        /// Builds the status text from a prefix chosen by the status code, then the device's name
        /// and serial number in parentheses. Codes 3, 7 and 9 share one prefix, codes 11–13 and
        /// 19–24 share another, and every other code uses a third. The tooltip shows the bridge's
        /// state message for the same code.
        /// </summary>
        public void UISetNetworkDeviceStatus(int status, int device)
        {
            try
            {
                string tile = "xTile" + device.ToString();
                // The tile is found by the name given in UiSetNetworkConnected, which uses
                // LiveDevice.Number. The device number therefore has to match both that Number and
                // the device's position in LiveDevices for the text to land on the right tile.
                TileItem item = deviceGroup.GetTileItemByName(tile);
                string statusMsg = "";
                switch (status)
                {
                    case 3:
                        statusMsg = StringTable.LookupString(25173) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 7:
                        statusMsg = StringTable.LookupString(25173) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 9:
                        statusMsg = StringTable.LookupString(25173) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 11:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 12:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 13:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 19:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 20:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 21:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 22:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 23:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    case 24:
                        statusMsg = StringTable.LookupString(26009) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;
                    default:
                        statusMsg = StringTable.LookupString(26090) + mainForm.xConnected.LiveDevices[device].Name + " (" + mainForm.xConnected.LiveDevices[device].Serial + StringTable.LookupString(25990);
                        break;

                }
                // Element 0 is the first element UiSetNetworkConnected adds to each tile, the name
                // and serial line, so this replaces that line with the status text.
                item.Elements[0].Text = statusMsg;

                SuperToolTip superToolTip = new SuperToolTip();
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = "State Description";
                // A new SuperToolTip is built on each status update and replaces the previous one.
                // Its body text comes from the bridge for this status code.
                StateMessage sm = deviceBridge.GetStateMessage(status, StringTable.LookupString(26063));
                superToolTipSetupArgs.Contents.Text = sm.Message;
                superToolTip.Setup(superToolTipSetupArgs);
                item.SuperTip = superToolTip;
            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "UISetNetworkDeviceStatus", "Fehler: " + e.Message);
            }
        }
        /// <summary>
        /// Parameter a is the gate state and b is the device number. A state of 0 selects one
        /// bitmap pair and any non-zero value selects the other. Within each pair, HasTwoLetterCode
        /// on the device's type picks the variant.
        /// </summary>
        private void SetNetworkDeviceImage(int a, int b)
        {
            try
            {
                string tile = "xTile" + b.ToString();
                TileItem item = deviceGroup.GetTileItemByName(tile);
                if (a == 0)
                {
                    // Element 1 is the image element that UiSetNetworkConnected places at the
                    // tile's top right.
                    item.Elements[1].Image = (deviceBridge.HasTwoLetterCode(mainForm.xConnected.LiveDevices[b].TypeId)
                        ? global::welrizo.Properties.Resources.Bitmap118
                        : global::welrizo.Properties.Resources.Bitmap125);
                }
                else
                {
                    item.Elements[1].Image = (deviceBridge.HasTwoLetterCode(mainForm.xConnected.LiveDevices[b].TypeId)
                        ? global::welrizo.Properties.Resources.Bitmap117
                        : global::welrizo.Properties.Resources.Bitmap124);
                }
            }
            catch (Exception e)
            {
                // Failures are logged under a different label from the method name, so search the
                // log for that label when tracing this method.
                Helper.Log(Session.DataPath, "UISetNetworkGateStatus", "Fehler: " + e.Message);
            }
        }

        /// <summary>
        /// Element 2 is the bottom-left text that starts as "Gate state"; the first command 37 for
        /// a device replaces it for good. A payload that trims to 23.5 is shown as "Temperature
        /// 23.5°C".
        /// </summary>
        public void UISetNetworkTemperature(string temperature, int device)
        {
            try
            {
                string tile = "xTile" + device.ToString();
                TileItem item = deviceGroup.GetTileItemByName(tile);
                item.Elements[2].Text = "Temperature " + temperature + "°C";
            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "UISetNetworkTemperature", "Fehler: " + e.Message);
            }
        }
        /// <summary>
        /// Handles data for the single active device. Most branches store the parsed value in the
        /// caller's DeviceState and then refresh the UI. Because state is passed by ref, the caller
        /// sees every assignment made before an exception. Command codes not listed here leave both
        /// state and UI unchanged.
        /// </summary>
        public void HandleComPortData(int cmd, string data, ref DeviceState state)
        {
            try
            {
                switch (cmd)
                {
                    case 51:
                        int a = ConfigParser.ParseIntTrimEnd(data);
                        // The state field is assigned before the UI call, so if the UI update
                        // throws, the caller's state already holds the new value.
                        state.StateId = a;
                        UISetDeviceStatus(a);
                        break;
                    case 23:
                        int q = ConfigParser.ParseTrimmedInt(data);
                        state.GateState = q;
                        UpdateModeTiles(q);
                        break;
                    case 112:
                        int q1 = ConfigParser.ParseIntValue(data);
                        // Commands 112 and 113 only record their value in state; nothing on screen
                        // changes for them.
                        state.SecureInputs = q1;
                        break;
                    case 113:
                        int q2 = ConfigParser.ParseIntField(data);
                        state.SecureOutputs = q2;
                        break;
                    case 111:
                        int q3 = ConfigParser.ParseIntSetting(data);
                        state.MagnetState = q3;
                        ApplyLockState(q3);
                        break;
                    case 29:
                        // The comparison uses the raw payload text, so a repeat is skipped only
                        // when it matches exactly. A different spacing of the same numbers still
                        // triggers a redraw.
                        if (lastCommandData.Equals(data)) return;
                        lastCommandData = data;
                        int[] ledState = ConfigParser.ParseThreeColonInts(data);
                        UISetDeviceLedState(ledState);
                        break;
                    case 53:
                        // Only the first three parsed values are stored in state, while the whole
                        // array goes to the display. If the parser returns fewer than three
                        // values, the index error is caught below and none of the three fields is
                        // set.
                        int[] disabling = ConfigParser.ParseSevenColonInts(data);
                        state.GateOpened = disabling[0];
                        state.GateMagnetActivates = disabling[1];
                        state.GatePowerUndershot = disabling[2];
                        ShowCounterValues(disabling);
                        break;
                    case 34:
                        int[] switches = ConfigParser.ParseFiveCommaInts(data);
                        // The first comma-separated value is stored and also passed to
                        // ShowTemperature; the full array of values goes to ShowChannelValues.
                        state.GateSwitches = switches[0];
                        ShowTemperature(switches[0]);
                        ShowChannelValues(switches);
                        break;
                    case 41:
                        int rfid = ConfigParser.ParseIntPlain(data);
                        state.CorrectRfid = rfid;
                        UISetRfidState(rfid);
                        break;
                    case 54:
                        // Command 54 updates the display only and stores nothing in state.
                        int temp = ConfigParser.ParseIntSimple(data);
                        UISetDetentForce(temp);
                        break;


                    case 37:
                        string temperature = ConfigParser.TrimSeparatorTextOther(data);
                        // The trimmed text payload is stored in the state field named Voltage,
                        // unchanged, and also shown on the device tile.
                        state.Voltage = temperature;
                        UISetDeviceTemperature(temperature);
                        break;
                    case 48:
                        // Commands 48 and 49 go to the same chart-filling routine and differ only
                        // in the label string passed with the payload.
                        FillSeriesPoints(data, "Changed din_2 IN to:");
                        break;
                    case 49:
                        FillSeriesPoints(data, "Changed din_4 IN to:");
                        break;
                    case 4:
                        // The parsed level is passed straight to the alarm-count display; no state
                        // field is kept for it.
                        int alarms = ConfigParser.ParseInverseLevel(data);
                        ShowAlarmCount(alarms);
                        break;
                }
            }
            catch (Exception e4)
            {
                // One catch covers every command, so a parse error ends only the current command.
                // The log entry uses a label other than this method's name.
                Helper.Log(Session.DataPath, "HandleRfidData", "Error: " + e4.Message);
            }
        }

        /// <summary>
        /// Puts the active standalone device's name and firmware on the shared device tiles of
        /// every page, each with the same image, then hides the network device list and sets the
        /// page captions for single-device use.
        /// </summary>
        public void UiSetStandaloneConnected()
        {
            try
            {
                string active_device = mainForm.ucGetActiveDeviceName();
                string active_device_firmware = mainForm.ucGetActiveDeviceFirmware();
                string active_device_serial = mainForm.ucGetActiveDeviceSerial();

                // The standalone tile shows its image in element 2 and its caption in element 3.
                // The first summary tile below uses elements 0 and 4, and the other summary tiles
                // use Text plus elements 1 and 5. Each index must exist on the designed tile, or
                // the catch ends the update partway.
                standaloneItemImage.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap139;
                standaloneItemImage.Elements[3].Text = StringTable.LookupString(25842);
                primaryDeviceTile.Elements[0].Text = "Device: " + active_device + StringTable.LookupString(25640);
                primaryDeviceTile.Elements[4].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                networkOverviewItemMain.Text = "Device: " + active_device + StringTable.LookupString(25640);
                networkOverviewItemMain.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                networkOverviewItemMain.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                auxTileTwo.Text = "Device: " + active_device + StringTable.LookupString(25640);
                auxTileTwo.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                auxTileTwo.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                auxTileOne.Text = "Device: " + active_device + StringTable.LookupString(25640);
                auxTileOne.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                auxTileOne.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                devicesItemMain.Text = "Device: " + active_device + StringTable.LookupString(25640);
                devicesItemMain.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                devicesItemMain.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                connectedItemMain.Text = "Device: " + active_device + StringTable.LookupString(25640);
                connectedItemMain.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                connectedItemMain.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                fifthDeviceTile.Text = "Device: " + active_device + StringTable.LookupString(25640);
                fifthDeviceTile.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                fifthDeviceTile.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                historyItem.Text = "Device: " + active_device + StringTable.LookupString(25640);
                historyItem.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                historyItem.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                selectItem.Text = "Device: " + active_device + StringTable.LookupString(25640);
                selectItem.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                selectItem.Elements[5].Text = StringTable.LookupString(25639) + active_device_firmware + StringTable.LookupString(25609);

                // The per-device status tile and the device list label only make sense on a
                // network, so both are hidden here. UiSetNetworkOverview makes the status tile
                // visible again.
                deviceStatusItem.Visible = false;
                deviceListLabel.Visible = false;
                labelDeviceA.Text = "Standalone device connected";
                infoCaptionLabel.Text = "Gate";
                alertLabel.Text = "Gate Overview";
                infoLabel.Text = "Magnet sensor";
                labelDeviceC.Text = "Log Standalone";
                footerLabel.Text = "Device";
                historyLabel.Text = "Device Pin Status";
                labelDeviceH.Text = StringTable.LookupString(26169);
            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "UiSetStandaloneConnected", "Fehler: " + e.Message);
            }
        }

        /// <summary>
        /// Fills the same tiles and elements as UiSetStandaloneConnected, but with a different set
        /// of StringTable entries. It also shows the active-device status tile and changes none of
        /// the page captions.
        /// </summary>
        public void UiSetNetworkOverview()
        {
            try
            {
                string active_device = mainForm.ucGetActiveDeviceName();
                string active_device_firmware = mainForm.ucGetActiveDeviceFirmware();
                string active_device_serial = mainForm.ucGetActiveDeviceSerial();

                standaloneItemImage.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap139;
                standaloneItemImage.Elements[3].Text = StringTable.LookupString(27044);
                primaryDeviceTile.Elements[0].Text = "Device: " + active_device + StringTable.LookupString(27010);
                primaryDeviceTile.Elements[4].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                networkOverviewItemMain.Text = "Device: " + active_device + StringTable.LookupString(27010);
                networkOverviewItemMain.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                networkOverviewItemMain.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                auxTileTwo.Text = "Device: " + active_device + StringTable.LookupString(27010);
                auxTileTwo.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                auxTileTwo.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                auxTileOne.Text = "Device: " + active_device + StringTable.LookupString(27010);
                auxTileOne.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                auxTileOne.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                devicesItemMain.Text = "Device: " + active_device + StringTable.LookupString(27010);
                devicesItemMain.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                devicesItemMain.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                connectedItemMain.Text = "Device: " + active_device + StringTable.LookupString(27010);
                connectedItemMain.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                connectedItemMain.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                fifthDeviceTile.Text = "Device: " + active_device + StringTable.LookupString(27010);
                fifthDeviceTile.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                fifthDeviceTile.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                historyItem.Text = "Device: " + active_device + StringTable.LookupString(27010);
                historyItem.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                historyItem.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                selectItem.Text = "Device: " + active_device + StringTable.LookupString(27010);
                selectItem.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap127;
                selectItem.Elements[5].Text = StringTable.LookupString(27033) + active_device_firmware + StringTable.LookupString(27107);

                deviceStatusItem.Visible = true;

                // An active device of 0 is treated as "none selected"; this is also the value
                // client_ItemClick passes when a tile's Tag does not parse. For active device 3
                // the tile reads "Active device:" above "#3 - Network Vision Monitoring".
                if (mainForm.ucGetActiveDevice() == 0)
                {
                    deviceStatusItem.Elements[0].Text = "";
                    deviceStatusItem.Elements[1].Text = "No device selected";
                }
                else
                {
                    deviceStatusItem.Elements[0].Text = "Active device:";
                    deviceStatusItem.Elements[1].Text = "#" + mainForm.ucGetActiveDevice().ToString() + " - Network Vision Monitoring";
                }
            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "UiSetNetworkOverview", "Fehler: " + e.Message);
            }
        }

        /// <summary>
        /// Creates one wide tile per LiveDevice in deviceGroup and then switches the captions to
        /// network wording. Unlike the other UI setters it has no catch, so an exception here
        /// reaches the caller, which is Init.
        /// </summary>
        public void UiSetNetworkConnected()
        {
            // ClearGroupItems runs before any tile is added; the "xTile" names must be unique in
            // deviceGroup for GetTileItemByName to find the intended tile.
            ClearGroupItems();
            foreach (LiveDevice d in mainForm.xConnected.LiveDevices)
            {
                // Elements are added in a fixed order: 0 for the name and serial text, 1 for the
                // type image, 2 for the gate/temperature text. The network handlers address them
                // by these indexes, so changing the order breaks those updates.
                TileItem xxItem = new TileItem();
                TileItemElement xxItemElement = new TileItemElement();
                xxItemElement.Text = "Device: " + d.Name + "  Serial: " + d.Serial + "";
                xxItemElement.TextLocation = new System.Drawing.Point(20, 20);
                xxItem.Elements.Add(xxItemElement);
                TileItemElement xITEM = new TileItemElement();
                // The first image is chosen with the same bitmaps that SetNetworkDeviceImage uses
                // for a non-zero gate state.
                Bitmap bmp = (deviceBridge.HasTwoLetterCode(d.TypeId) ? global::welrizo.Properties.Resources.Bitmap117 : global::welrizo.Properties.Resources.Bitmap124);
                xITEM.Image = bmp;
                xITEM.ImageAlignment = TileItemContentAlignment.TopRight;
                // The negative X offset, together with top-right alignment, pulls the image 20
                // pixels in from the right edge; the -30 below lifts the bottom-left text in the
                // same way.
                xITEM.ImageLocation = new System.Drawing.Point(-20, 0);
                xxItem.Elements.Add(xITEM);
                TileItemElement i = new TileItemElement();
                i.Text = "Gate state";
                i.TextAlignment = TileItemContentAlignment.BottomLeft;
                i.TextLocation = new System.Drawing.Point(20, -30);
                xxItem.Elements.Add(i);
                // The name and Tag both come from Number: the name lets the data handlers find the
                // tile, and the Tag lets a click report which device was chosen.
                xxItem.Name = "xTile" + d.Number.ToString();
                xxItem.Tag = d.Number;
                xxItem.ItemSize = TileItemSize.Wide;
                xxItem.AppearanceItem.Normal.BackColor = Color.Transparent;
                xxItem.AppearanceItem.Normal.BorderColor = Color.Transparent;
                xxItem.BackgroundImage = global::welrizo.Properties.Resources.Bitmap143;
                xxItem.ItemClick += new TileItemClickEventHandler(client_ItemClick);
                // Inserting at Count appends the tile, so tiles appear in LiveDevices order.
                deviceGroup.Items.Insert(deviceGroup.Items.Count, xxItem);
            }
            deviceListLabel.Visible = true;
            labelDeviceA.Text = "Network device list";
            infoCaptionLabel.Text = "Gate";
            alertLabel.Text = "Network Gate Overview";
            infoLabel.Text = "Magnet sensor";
            labelDeviceC.Text = "Network Log from Devices";
            footerLabel.Text = "Pin Overview";
            historyLabel.Text = "Device Pin Status";
            labelDeviceH.Text = "Measurements for Devices";
        }
        #endregion

        #region Tile Events
        /// <summary>
        /// Converts the clicked tile's Tag to text and parses it. A Tag that does not parse leaves
        /// t at 0, which the main form receives as the active network device.
        /// </summary>
        public void client_ItemClick(object sender, TileItemEventArgs e)
        {
            int t = 0;
            int.TryParse(e.Item.Tag.ToString(), out t);
            mainForm.ucSetActiveNetworkDevice(t);
        }
        #endregion End Tile Events

    }
}
