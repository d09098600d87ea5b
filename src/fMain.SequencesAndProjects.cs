/*
 * Drives the main form's device conversation and its project files. A chain of commands reads each
 * connected device: nextDeviceAction and AdvanceToNextDevice look at the last command sent
 * (commandId) and send the one that follows, on the device chosen by deviceIndex. pendingMode
 * marks what the form is doing, and ignoreReplies stops the chain while a disconnect or a sync
 * start is under way. setConnection and disconnectAndClear open and close a session, and the
 * public uc methods are the callbacks the user controls use. Projects are kept in xProject and
 * saved as JSON that is encrypted with Helper.EncryptString and read back with
 * Helper.DecryptString.
 */
using System;
using System.IO;
using System.Security;
using System.Data;
using System.Linq;
using System.Data.SqlTypes;
using System.Text;
using System.ComponentModel;
using System.IO.Compression;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using welrizo.Properties;
using wclCommunication;
using wclBluetooth;
using Newtonsoft.Json;
using welrizo.Model.Object;
using welrizo.Protocol;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace welrizo
{
    public partial class fMain : DevExpress.XtraEditors.XtraForm
    {
        public void nextDeviceAction(int inAction)
        {
            // While ignoreReplies is set, a late call cannot send anything or change commandId.
            // disconnectAndClear sets it and ucStartSync clears it.
            if (ignoreReplies)
                return;
            try
            {
                // Each case names the command just answered. It stores the next command in
                // commandId before sending it, so the following call goes one step further. For
                // example, after X_SHOW_VOLTAGE the chain sends X_STATUS, and after X_STATUS it
                // sends X_GET_SAFETY_IN_STATE.
                switch (commandId)
                {
                    case Command.X_GET_DEVICE_STATE:
                        commandId = Command.X_GET_GATE_STATE;
                        this.SendCommand(Command.Get(Command.X_GET_GATE_STATE, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_GATE_STATE:
                        commandId = Command.X_SHOW_VOLTAGE;
                        this.SendCommand(Command.Get(Command.X_SHOW_VOLTAGE, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_SHOW_VOLTAGE:
                        commandId = Command.X_STATUS;
                        // Some steps pass a fixed resource string as the first argument instead of
                        // deviceIndex, so these requests do not carry the active device's index.
                        this.SendCommand(Command.Get(Command.X_STATUS, ResourceStrings.GetString(53326), "", "", "", ""));
                        break;
                    case Command.X_STATUS:
                        commandId = Command.X_GET_SAFETY_IN_STATE;
                        this.SendCommand(Command.Get(Command.X_GET_SAFETY_IN_STATE, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_SAFETY_IN_STATE:
                        commandId = Command.X_GET_SAFETY_OUT_STATE;
                        this.SendCommand(Command.Get(Command.X_GET_SAFETY_OUT_STATE, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_SAFETY_OUT_STATE:
                        // When no address update is flagged, the chain jumps back to
                        // X_GET_DEVICE_STATE. The first six steps then repeat as a polling loop.
                        // Only a set addressUpdated lets the chain go on to the longer read from
                        // gate monitoring to error history, and it clears the flag so the next
                        // pass polls again.
                        if (addressUpdated)
                        {
                            addressUpdated = false;
                            commandId = Command.X_GET_GATE_MONITORING;
                            this.SendCommand(Command.Get(Command.X_GET_GATE_MONITORING, deviceIndex.ToString(), "", "", "", ""));
                        }
                        else
                        {
                            commandId = Command.X_GET_DEVICE_STATE;
                            this.SendCommand(Command.Get(Command.X_GET_DEVICE_STATE, deviceIndex.ToString(), "", "", "", ""));
                        }
                        break;
                    case Command.X_GET_GATE_MONITORING:
                        commandId = Command.X_GET_AMOUNT_GATE_SWITCHES;
                        this.SendCommand(Command.Get(Command.X_GET_AMOUNT_GATE_SWITCHES, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_AMOUNT_GATE_SWITCHES:
                        commandId = Command.X_SHOW_RESULTS;
                        this.SendCommand(Command.Get(Command.X_SHOW_RESULTS, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_SHOW_RESULTS:
                        commandId = Command.X_SHOW_DEVICE_LED_COLOR;
                        this.SendCommand(Command.Get(Command.X_SHOW_DEVICE_LED_COLOR, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_SHOW_DEVICE_LED_COLOR:
                        commandId = Command.X_CORRECT_RFID_TAG;
                        this.SendCommand(Command.Get(Command.X_CORRECT_RFID_TAG, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_CORRECT_RFID_TAG:
                        commandId = Command.X_GET_DEVICE_RUNTIME;
                        this.SendCommand(Command.Get(Command.X_GET_DEVICE_RUNTIME, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_DEVICE_RUNTIME:
                        commandId = Command.X_GET_B10D1_DESCRIPTION;
                        this.SendCommand(Command.Get(Command.X_GET_B10D1_DESCRIPTION, ResourceStrings.GetString(53326), "", "", "", ""));
                        break;
                    case Command.X_GET_B10D1_DESCRIPTION:
                        commandId = Command.X_GET_B10D2_DESCRIPTION;
                        this.SendCommand(Command.Get(Command.X_GET_B10D2_DESCRIPTION, ResourceStrings.GetString(53326), "", "", "", ""));
                        break;
                    case Command.X_GET_B10D2_DESCRIPTION:
                        commandId = Command.X_GET_B10D3_DESCRIPTION;
                        this.SendCommand(Command.Get(Command.X_GET_B10D3_DESCRIPTION, ResourceStrings.GetString(53326), "", "", "", ""));
                        break;
                    case Command.X_GET_B10D3_DESCRIPTION:
                        commandId = Command.X_GET_B10D4_DESCRIPTION;
                        this.SendCommand(Command.Get(Command.X_GET_B10D4_DESCRIPTION, ResourceStrings.GetString(53326), "", "", "", ""));
                        break;
                    case Command.X_GET_B10D4_DESCRIPTION:
                        commandId = Command.X_GET_B10D5_DESCRIPTION;
                        this.SendCommand(Command.Get(Command.X_GET_B10D5_DESCRIPTION, ResourceStrings.GetString(53326), "", "", "", ""));
                        break;
                    case Command.X_GET_B10D5_DESCRIPTION:
                        commandId = Command.X_GET_PWM_VALUE;
                        this.SendCommand(Command.Get(Command.X_GET_PWM_VALUE, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_PWM_VALUE:
                        commandId = Command.X_GET_B10DWERT;
                        this.SendCommand(Command.Get(Command.X_GET_B10DWERT, ResourceStrings.GetString(53326), "", "", "", ""));
                        break;
                    case Command.X_GET_B10DWERT:
                        commandId = Command.X_GET_BAD_LEVEL;
                        this.SendCommand(Command.Get(Command.X_GET_BAD_LEVEL, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_BAD_LEVEL:
                        commandId = Command.X_GET_MAGNET_STATE;
                        this.SendCommand(Command.Get(Command.X_GET_MAGNET_STATE, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_MAGNET_STATE:
                        // The active device's firmware decides how the chain ends. Firmware at or
                        // above the first threshold gets diagnostic data and then the error
                        // history. Firmware at or above only the second threshold gets just the
                        // error history. Older firmware ends here.
                        if (Helper.checkCurrentVersionIsHigherOrEqual(xConnected.LiveDevices[deviceIndex].Firmware, ResourceStrings.GetString(53360)))
                        {
                            commandId = Command.X_GET_DIAG_DATA;
                            this.SendCommand(Command.Get(Command.X_GET_DIAG_DATA, deviceIndex.ToString(), "", "", "", ""));
                        }
                        else if (Helper.checkCurrentVersionIsHigherOrEqual(xConnected.LiveDevices[deviceIndex].Firmware, ResourceStrings.GetString(53397)))
                        {
                            commandId = Command.X_GET_ERROR_HISTORY;
                            this.SendCommand(Command.Get(Command.X_GET_ERROR_HISTORY, deviceIndex.ToString(), "", "", "", ""));
                        }
                        else
                        {
                            // Ending the chain means clearing pendingMode and refreshing the
                            // online view. The X_GET_ERROR_HISTORY case below ends it the same
                            // way.
                            pendingMode = 0;
                            RefreshOnlineState();
                        }
                        break;
                    case Command.X_GET_DIAG_DATA:
                        commandId = Command.X_GET_ERROR_HISTORY;
                        this.SendCommand(Command.Get(Command.X_GET_ERROR_HISTORY, deviceIndex.ToString(), "", "", "", ""));
                        break;
                    case Command.X_GET_ERROR_HISTORY:
                        pendingMode = 0;
                        RefreshOnlineState();
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure, such as deviceIndex beyond LiveDevices, is only logged. commandId
                // then keeps the value already set, so a later call resumes from there.
                Helper.Log(Session.DataPath, ResourceStrings.GetString(54923), ex.Message);
            }
        }

        private void AdvanceToNextDevice()
        {
            if (ignoreReplies)
                return;
            try
            {
                // Only acts while the serial-number scan is running. Any other commandId makes the
                // method do nothing.
                if (commandId == Command.X_GET_SERIAL_NUMBER)
                {
                    // Walks deviceIndex up one device per call and asks each device for its serial
                    // with pendingMode 9. With three live devices, calls at index 0 and 1 move to
                    // 1 and 2. At index 2 the test 2 < 2 fails and the scan completes.
                    if (deviceIndex < xConnected.LiveDevices.Count - 1)
                    {
                        deviceIndex++;
                        pendingMode = 9;
                        commandId = Command.X_GET_SERIAL_NUMBER;
                        this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, deviceIndex.ToString(), "", "", "", ""));
                    }
                    else
                    {
                        CompleteSequence();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(55037), ex.Message);
            }
        }

        #region Timer
        private void StartCallbackTimer()
        {
            // Due time 1000 ms and period Timeout.Infinite make a one-shot timer, so
            // HandleDeviceReply runs once on a thread-pool thread about a second later. Each call
            // replaces the field with a new timer.
            callbackTimer = new System.Threading.Timer(HandleDeviceReply, null, 1000, Timeout.Infinite);
        }

        private async void checkBluetoothState()
        {
            // Probes the link by writing a two-byte zero buffer to the pending characteristic.
            // Status 0 counts as a working Bluetooth connection, and any other status is reported
            // with its code.
            byte[] bt = new byte[2];
            wclGattOperationStatus status = GattWriteCharacteristicValue(pendingCommand, lastAddress, bt);
            if (status.Status == 0)
            {
                Session.Bluetooth = true;
            }
            else
            {
                Session.Bluetooth = false;
                CloseSplashScreen("checkBluetoothState");
                setCommand((int)uc.Bluetooth, "", String.Format(Strings.main_check_message_bluetooth, status.Status));
            }
        }

        private void CloseSplashScreen(string inKey)
        {
            try
            {
                // Closes the splash only when a manager exists and its form is showing, so calling
                // this with no splash open does nothing. inKey appears only in the log text, where
                // it names the caller.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(55595) + inKey + ResourceStrings.GetString(55646), ex.Message);
            }
        }

        private void StopTimeoutTimer()
        {
            try
            {
                // The timeout timer is stopped only while the online control shows page 0 and the
                // timer exists and is running. On other pages it keeps running.
                if (onlineControl.getSelectedPage() == 0  && onlineControl.timerTimeout != null && onlineControl.timerTimeout.Enabled)
                {
                    onlineControl.timerTimeout.Stop();
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(55715), ex.Message);
            }
        }
        #endregion

        #region Device
        #region Schleife Module auslesen
        private void CompleteSequence()
        {
                // Tiles are updated and the splash closed before pendingMode goes back to 0, so
                // RefreshOnlineState sees the finished, idle state.
                DisableMissingSlaves();
                CloseSplashScreen(ResourceStrings.GetString(55739));
                pendingMode = 0;
                RefreshOnlineState();
        }
        
        public async void scanDevicesAgain()
        {
            // A standalone project on the project page gets a full reset: the GATT link is dropped
            // and then probed again with checkBluetoothState. A connected session on the online
            // page is read again. In any other case nothing happens.
            if (xProject.Standalone && navigationFrame.SelectedPage == projectPage)
            {
                initialStates();
                responseTimer.Stop();
                CloseSplashScreen("scanDevicesAgain");
                // The disconnect is awaited so that the Bluetooth probe runs on a closed link and
                // not on the old one.
                await DisconnectGatt();
                checkBluetoothState();
            }
            else if (isConnected && navigationFrame.SelectedPage == onlinePage)
            {
                // On the online page the connected devices are read again (serials, mode 9).
                ScanDevicesStateMachine();
            }
        }

        public void setNavigationPageOnline()
        {
            navigationFrame.SelectedPage = onlinePage;
        }

        private void DisableMissingSlaves()
        {
            // completedDevices holds the indices of devices already read. The online control
            // disables the tiles of the devices not in it.
            onlineControl.disableMissingSlaveTileElements(completedDevices);
        }

        private void ShowHomePage()
        {
            navigationFrame.SelectedPage = homePage;
            // The home page has no device to diagnose, so the diagnostics button is switched off
            // with it.
            diagnosticsButton.Enabled = false;
        }

        private void SetRelayName(int index, string name)
        {
            // Always works on the first live device. If index equals the current count, a new
            // relay is appended. For example, with two relays, index 2 adds a third. Renaming
            // happens only once the list holds exactly five. Any other pair, such as count 2 and
            // index 4, changes nothing.
            if (xConnected.LiveDevices[0].RelayContent.Count == index)
            {
                xConnected.LiveDevices[0].RelayContent.Add(new Relay(name, ResourceStrings.GetString(53455)));
                return;
            }
            if (xConnected.LiveDevices[0].RelayContent.Count == 5)
            {
                xConnected.LiveDevices[0].RelayContent[index].Name = name;
                xConnected.LiveDevices[0].RelayContent[index].Value = xConnected.LiveDevices[0].RelayContent[index].Value;
            }
        }

        private void SetBadLevel(string value)
        {
            // 200 is the level used when the reply is not a number. The failure is logged, and
            // Session.BadLevel is written in every case.
            int level = 200;
            try
            {
                level = int.Parse(value);
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(55532), ex.Message);
            }
            Session.BadLevel = level;
        }

        private void AdvanceSkippingMissing()
        {
            // Only a master steps on to its next device, and only when pendingMode is not 1 and
            // the active device is not the last one.
            if (xConnected.Type == WELRIZO_TYPE.MASTER && pendingMode != 1 && deviceIndex < xConnected.LiveDevices.Count - 1)
            {
                // A next device that is already read and not last is skipped once. For example,
                // with four devices, index 0 and device 1 completed, the index moves to 1. Device
                // 2 is then read if it is not completed. If device 2 is completed as well, nothing
                // is sent.
                if (completedDevices.Contains(deviceIndex + 1) && deviceIndex + 1 < xConnected.LiveDevices.Count - 1)
                {
                    deviceIndex++;
                }
                if (deviceIndex + 1 < xConnected.LiveDevices.Count && !completedDevices.Contains(deviceIndex + 1))
                {
                    deviceIndex++;
                    // pendingMode 1 marks a single-device read. It also stops CopyDeviceState from
                    // running and makes this method itself return early until the mode changes.
                    pendingMode = 1;
                    commandId = Command.X_GET_PWM_VALUE;
                    this.SendCommand(Command.Get(Command.X_GET_PWM_VALUE, deviceIndex.ToString(), "", "", "", ""));
                }
            }
        }

        private void CopyDeviceState()
        {
            // Runs only outside a single-device read. Identity fields are taken from the first
            // live device, which for a master is the master itself.
            if (pendingMode != 1)
            {
                deviceState.Mac = xConnected.LiveDevices[0].Mac;
                deviceState.Uid = xConnected.LiveDevices[0].Uid;
                deviceState.Ident = xConnected.LiveDevices[0].Ident;
                deviceState.Serial = xConnected.LiveDevices[0].Serial;
                deviceState.DetentForceId = xConnected.LiveDevices[0].DetentForceId;
                deviceState.TypeId = xConnected.LiveDevices[0].TypeId;
                deviceState.RuntimeReset = runtimeReset;
                // The technology id is 1 for standalone and 2 for master. For a slave or an
                // unknown type, deviceState keeps its earlier value.
                if (xConnected.Type == WELRIZO_TYPE.STANDALONE)
                {
                    deviceState.TechnologyId = 1;
                }
                else if (xConnected.Type == WELRIZO_TYPE.MASTER)
                {
                    deviceState.TechnologyId = 2;
                }
                deviceState.Firmware = xConnected.LiveDevices[0].Firmware;
                // The index goes back to the first device before the online control is built with
                // -1, so the view starts on that device.
                deviceIndex = 0;
                onlineControl.Init(this, -1);
                DisableMissingSlaves();
                CloseSplashScreen(ResourceStrings.GetString(56141));
                // The device read is complete: its state goes to the cloud, which is asked for newer firmware.
                SendUserDetailsAsync();
                CheckFirmwareAsync();
                RefreshOnlineState();
            }
        }
        #endregion
        #endregion

        #region Init
        private void initialStates()
        {
            // Clears the status text and redraws the tiles from completedDevices. The set itself
            // is not cleared here.
            statusItem.Caption = "";
            onlineControl.disableMissingSlaveTileElements(completedDevices);
        }

        private void setCommand(int inAction, string inText = null, string inWaiterText = null)
        {
            // Only uc.Status has an effect: it opens the project page and builds the online
            // control on page 0. Every other action value falls through to default and changes
            // nothing.
            switch (inAction)
            {
                case (int)uc.Status:
                    navigationFrame.SelectedPage = this.projectPage;
                    onlineControl.Init(this, 0);
                    DisableMissingSlaves();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Logic
        public void disconnectAndClear()
        {
            try
            {
                // Replies are blocked first, so no reply can start a new command while the session
                // is being taken apart.
                ignoreReplies = true;
                responseTimer.Stop();
                pendingCommand = "";
                lastAddress = "";
                runtimeReset = 0;
                ackPayload = new byte[] { 0x77 };
                pendingMode = 0;
                lastInput = "";
                // The GATT handles and the connected flag are cleared only when Disconnect returns
                // 0. On another result they keep their values.
                if (bluetoothClient.Disconnect() == 0)
                {
                    gattCharacteristics = null;
                    gattServices = null;
                    isConnected = false;
                }
                string memo = onlineControl.statusMemo();
                // The status memo is saved only if a device was read. The file name is built from
                // its serial, its MAC and the current time, and the memo is written encrypted with
                // Helper.LEncrypt into the session log folder.
                if (xConnected.LiveDevices.Count > 0)
                {
                    string serial = xConnected.LiveDevices[0].Serial;
                    string mac = xConnected.LiveDevices[0].Mac;
                    string fileName = serial + ResourceStrings.GetString(56182) + mac + ResourceStrings.GetString(56182) + DateTime.Now.ToString(ResourceStrings.GetString(56180)) + ResourceStrings.GetString(56210);
                    System.IO.File.WriteAllText(Session.SessionLogPath + fileName, Helper.LEncrypt(memo));
                }
                // The memo is cleared after the save, so the next session starts with an empty
                // log.
                onlineControl.clearStatusMemo();
                Session.ConnectedDeviceSerial = "";
                Session.ConnectedDevicePassword = "";
                Session.ConnectedDeviceAuthenticated = false;
                diagnosticsButton.Enabled = false;
                isDisconnecting = true;
                // Fresh project and state objects replace the old ones, so nothing from this
                // device is carried into the next connection.
                xConnected = new LiveProject();
                deviceState = new DeviceState();
                completedDevices.Clear();
                curveData.Clear();
                DisableConnectedItems();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(56236), ex.Message);
            }
        }

        public void setConnection(string inData)
        {
            try
            {
                // The two counts from the gateway reply choose the type: 1,1 is a master, 0,0 is
                // standalone and 0,1 is a slave. Any other pair is unknown.
                int[] counts = Command.GetCanGateway(inData);
                if (counts[0] == 1 && counts[1] == 1)
                {
                    xConnected.Type = WELRIZO_TYPE.MASTER;
                    // Master and standalone each set their own one-byte payload, and
                    // ucSetCommandSSPModeWhithoutTimer writes the same two bytes. A slave or
                    // unknown type keeps the payload it had, which after disconnectAndClear is the
                    // lower-case one.
                    ackPayload = new byte[] { 0x57 };//W
                }
                else if (counts[0] == 0 && counts[1] == 0)
                {
                    xConnected.Type = WELRIZO_TYPE.STANDALONE;
                    ackPayload = new byte[] { 0x77 };//w
                }
                else if (counts[0] == 0 && counts[1] == 1)
                {
                    xConnected.Type = WELRIZO_TYPE.SLAVE;
                }
                else
                {
                    xConnected.Type = WELRIZO_TYPE.UNKNOWN;
                }
                // Every new connection starts reading at the first device.
                deviceIndex = 0;
                EnableConnectedItems();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(56259), ex.Message);
            }
        }

        private void EnableConnectedItems()
        {
            try
            {
                configButton.Enabled = true;
                disconnectItem.Enabled = true;
                scanItem.Enabled = true;
                bluetoothItem.ImageOptions.LargeImage = Properties.Resources.bluetoothconnected;
                // When a radio instance is present, it is terminated once a connection exists.
                wclBluetoothRadio radio = getBluetoothRadioInstance();
                if (radio != null)
                {
                    radio.Terminate();
                }
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(56298), ex.Message);
            }
        }
        
        private void DisableConnectedItems()
        {
            try
            {
                configButton.Enabled = false;
                disconnectItem.Enabled = false;
                scanItem.Enabled = false;
                bluetoothItem.ImageOptions.LargeImage = Properties.Resources.bluetooth;
                statusItem.Caption = "";
                diagnosticsButton.Enabled = false;
                // Off the UI thread, ResetState is run on the UI thread through Invoke. On the UI
                // thread, the home page is shown directly.
                if (this.homePage.InvokeRequired)
                {
                    Invoke(new Action(ResetState));
                }
                else
                {
                    ShowHomePage();
                }
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(55837), ex.Message);
            }
        }

        private DataSet BuildDeviceTable()
        {
            DataSet myDataSet = new DataSet();
            myDataSet.DataSetName = ResourceStrings.GetString(55885);
            DataTable myDataTable = new DataTable();
            myDataTable.TableName = ResourceStrings.GetString(55899);
            try
            {
                // The table has five columns: the first is an Int32, the rest are strings. Each
                // row fills three of them, and the other two stay DBNull.
                myDataTable.Columns.Add(ResourceStrings.GetString(55921), System.Type.GetType("System.Int32"));
                myDataTable.Columns.Add(ResourceStrings.GetString(56614), System.Type.GetType("System.String"));
                myDataTable.Columns.Add(ResourceStrings.GetString(50162), System.Type.GetType("System.String"));
                myDataTable.Columns.Add(ResourceStrings.GetString(50173), System.Type.GetType("System.String"));
                myDataTable.Columns.Add(ResourceStrings.GetString(49695), System.Type.GetType("System.String"));
                foreach (Device device in xProject.Devices)
                {
                    DataRow Row = myDataTable.NewRow();
                    // The number is stored as a string, and the DataRow converts it into the Int32
                    // column.
                    Row[ResourceStrings.GetString(55921)] = device.Number.ToString();
                    Row[ResourceStrings.GetString(50162)] = device.Name;
                    Row[ResourceStrings.GetString(49695)] = ResourceStrings.GetString(50966);
                    myDataTable.Rows.Add(Row);
                }
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(50977), ex.Message);
            }
            finally
            {
                // The table is added in finally, so even after a failure part-way through, the
                // caller gets a data set with one table, possibly with only some rows.
                myDataSet.Tables.Add(myDataTable);
            }
            return myDataSet;
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Ctrl+Shift+P jumps straight to the online page with the control on page 0, ending
            // any pending mode. The key counts as handled even without a connection, so it never
            // reaches the base form.
            if (keyData == (System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift))
            {
                if (isConnected)
                {
                    CloseSplashScreen(ResourceStrings.GetString(51025));
                    pendingMode = 0;
                    responseTimer.Stop();
                    navigationFrame.SelectedPage = onlinePage;
                    onlineControl.Init(this, 0);
                    DisableMissingSlaves();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region UserControl
        public async void ucStartSync()
        {
            // pendingMode holds the start value only for the 200 ms pause. It is set back to 0
            // before the project name is asked for.
            pendingMode = (int)uc.Start;
            // Late replies are dropped for 200 ms; RequestProjectName then sends the first command
            // of the chain that nextSyncAction continues.
            ignoreReplies = true;
            await Task.Delay(200);

            ignoreReplies = false;
            pendingMode = 0;
            RequestProjectName();
        }

        public void ucStartReferenceCurve()
        {
            // Init with 9 opens the online control's reference-curve page.
            StopTimeoutTimer();
            navigationFrame.SelectedPage = onlinePage;
            onlineControl.Init(this, 9);
        }

        public string ucActiveDeviceB10d(int valNumber)
        {
            // Always reads the first live device, whatever deviceIndex is. valNumber indexes its
            // relay list.
            return xConnected.LiveDevices[0].RelayContent[valNumber].Value;
        }

        public int ucGetActiveDevice()
        {
            // deviceIndex is the device the read chain works on. The accessors below all index
            // LiveDevices with it.
            return deviceIndex;
        }

        public bool ucGetNewModule()
        {
            return isNewModule;
        }

        public string ucGetActiveDeviceName()
        {
            return xConnected.LiveDevices[deviceIndex].Name;
        }

        public void ucSetActiveDeviceName(string deviceName)
        {
            xConnected.LiveDevices[deviceIndex].Name = deviceName;
        }

        public string ucGetActiveDeviceFirmware()
        {
            return xConnected.LiveDevices[deviceIndex].Firmware;
        }

        public string ucGetActiveDeviceSerial()
        {
            return xConnected.LiveDevices[deviceIndex].Serial;
        }

        public int ucGetActiveDeviceType()
        {
            return xConnected.LiveDevices[deviceIndex].TypeId;
        }

        public async void ucSetActiveNetworkDevice(int device)
        {
            // Choosing another device starts a single-device read (pendingMode 1) with a relay
            // request. commandId is set to X_GET_PWM_VALUE, so nextDeviceAction goes on from
            // X_GET_B10DWERT to the end of the chain.
            if (device != deviceIndex)
            {
                deviceIndex = device;
                pendingMode = 1;
                commandId = Command.X_GET_PWM_VALUE;
                this.SendCommand(Command.Get((int)sCommand.GET_RELAY, deviceIndex.ToString(), "", "", "", ""));
            }
            else
            {
                // The active device is already read: its page is shown at once.
                InitializeAfterConnectAsync(device);
            }
        }

        public bool ucIsStandalone()
        {
            if (xConnected.Type == WELRIZO_TYPE.STANDALONE)
            {
                return true;
            }
            return false;
        }

        public void ucSetCommandSSPMode()
        {
            // Mode 6 marks a pending SSP command. The command itself is not sent here.
            pendingMode = 6;
        }

        public async void ucSetCommandSSPModeWhithoutTimer(string inCommand)
        {
            // isDisconnecting stays set while the link is dropped and the wake byte is written. It
            // is cleared only if that write returns status 0.
            isDisconnecting = true;
            responseTimer.Stop();
            await DisconnectGatt();
            navigationFrame.SelectedPage = homePage;
            byte[] bt = new byte[] { 119 };
            // 119 is the lower-case byte and 87 the upper-case one, matching the standalone and
            // master payloads in setConnection. The upper-case byte is chosen when the online page
            // carries its lrc caption.
            if (onlinePage.Caption.Equals(Strings.onlinepage_name_lrc))
            {
                bt = new byte[] { 87 };
            }
            wclGattOperationStatus status = GattWriteCharacteristicValue(pendingCommand, lastAddress, bt);
            if (status.Status == 0)
            {
                onlineControl.sspCommand(inCommand);
                activeStartValueAndColorTimer();
                isDisconnecting = false;
            }
        }

        public async void ucSendMultipleCommands(List<string> commands, int ms = 50, string txt = "Sende Daten an WELRIZO ....")
        {
            // Commands go one at a time with ms milliseconds between them. The method is async
            // void, so it returns to its caller after the first send while the rest go on. For
            // example, eight commands at 10 ms take about 80 ms.
            foreach (var cmd in commands)
            {
                setLabel(String.Format(Strings.label_status_defaultsender, txt, cmd));
                this.SendCommand(cmd);
                await Task.Delay(ms);
            }
        }

        public async void ucDeleteDevices()
        {
            CloseSplashScreen("ucDeleteDevices");
            // The delete command carries the number of live devices.
            this.SendCommand(Command.Get(Command.X_DELETE_DEVICES, xConnected.LiveDevices.Count.ToString(), "", "", "", ""));
            await Task.Delay(50);
            ucSendMultipleCommands(new List<string>() { Command.Get((int)sCommand.SET_DEVICE_SIZE, (commandId - 2).ToString(), "", "", "", ""), Command.Get((int)sCommand.SETPOINT_ENABLE, "1", "", "", "", ""), Command.Get((int)sCommand.SETPOINT, "0", "0", "0", "0", ""), "C2", Command.Get((int)sCommand.WRONG_THRESHOLD, "200", "", "", "", ""), Command.Get((int)sCommand.BATTERIE_TH, "300", "", "", "", ""), Command.Get((int)sCommand.SAVE, "", "", "", "", ""), Command.Get((int)sCommand.PULSELENGHT, "2000", "", "", "", "") }, 10, Strings.main_send_module_changes);
            // The batch above is still being sent when teach-in mode is set and the wait form and
            // teach-in list open.
            pendingMode = (int)uc.Teachin;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(welrizo.View.Form.fWait), false, true, false);
            ShowTeachinForm();
        }

        public async void ucTeachDevices()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(welrizo.View.Form.fWait), false, true, false);
            // The first live device's five relays are reset to default names and one shared value.
            // Assigning by index needs at least five entries to exist.
            xConnected.LiveDevices[0].RelayContent[0] = new Relay(ResourceStrings.GetString(53373), ResourceStrings.GetString(53455));
            xConnected.LiveDevices[0].RelayContent[1] = new Relay(ResourceStrings.GetString(53473), ResourceStrings.GetString(53455));
            xConnected.LiveDevices[0].RelayContent[2] = new Relay(ResourceStrings.GetString(53490), ResourceStrings.GetString(53455));
            xConnected.LiveDevices[0].RelayContent[3] = new Relay(ResourceStrings.GetString(53510), ResourceStrings.GetString(53455));
            xConnected.LiveDevices[0].RelayContent[4] = new Relay(ResourceStrings.GetString(53528), ResourceStrings.GetString(53455));
            await Task.Delay(50);
            // Master function is off while the seven commands go out 10 ms apart. The 450 ms wait
            // afterwards is longer than that batch, so it has finished before master function
            // comes back.
            disableMasterFunction();
            ucSendMultipleCommands(new List<string>() { Command.Get((int)sCommand.UPDATE_DEVICE, "1", "", "", "", ""), Command.Get((int)sCommand.UPDATE_DEVICE, "2", "", "", "", ""), Command.Get((int)sCommand.UPDATE_DEVICE, "3", "", "", "", ""), Command.Get((int)sCommand.UPDATE_MASTER, centToHex(Session.BadLevel), "", "", "", ""), Command.Get((int)sCommand.UPDATE_BATTERIE, "3", "16", "20", "", ""), Command.Get((int)sCommand.UPDATE_IMPULS, Session.Pulslength.ToString(), "", "", "", ""), Command.Get((int)sCommand.SAVE, "", "", "", "", "") }, 10, Strings.main_send_module_changes);
            await Task.Delay(450);
            pendingMode = (int)uc.Teachin;
            enableMasterFunction();
            ShowTeachinForm();
        }

        // Teach-in lists the clients the master reports (AddSlaveDevice); closing the list stops teach-in.
        private void ShowTeachinForm()
        {
            // A new teach-in form is created on each call and shown modeless with this form as
            // owner.
            teachinForm = new welrizo.View.Form.fTeachin();
            teachinForm.Init(this);
            teachinForm.Show(this);
        }

        public async void ucStopTeachDevices()
        {
            // Clearing pendingMode ends teach-in handling. Nothing is sent to the device.
            pendingMode = 0;
            CloseSplashScreen("ucStopTeachDevices");
        }

        public async void ucSetPassword(string inPassword)
        {
            CloseSplashScreen("ucSetPassword");
            // When the password is unchanged, the last field is the fixed "48" instead of the
            // device firmware. The success message is shown after 10 ms without waiting for any
            // reply.
            if (Session.ConnectedDevicePassword == inPassword)
            {
                this.SendCommand(Command.Get((int)sCommand.SET_PASSWORD, Session.ConnectedDevicePassword, Session.ConnectedDevicePassword, Session.ConnectedDeviceSerial, "48", ""));
            }
            else
            {
                this.SendCommand(Command.Get((int)sCommand.SET_PASSWORD, inPassword, Session.ConnectedDevicePassword, Session.ConnectedDeviceSerial, Session.ConnectedDeviceFirmware, ""));
            }
            await Task.Delay(10);
            pendingMode = 0;
            DevExpress.XtraEditors.XtraMessageBox.Show(Strings.main_save_password_success);
        }

        public void ucWriteComPort(string inString)
        {
            this.SendCommand(inString);
        }

        public async void ucStartMagnetCalibration()
        {
            // Replies are no longer timed out during calibration. The level is set to centToHex(5)
            // before the calibration command, using the default 50 ms spacing and label text.
            responseTimer.Stop();
            disableMasterFunction();
            await Task.Delay(50);
            ucSendMultipleCommands(new List<string>() { Command.Get((int)sCommand.UPDATE_MASTER, centToHex(5), "", "", "", ""), Command.Get((int)sCommand.DO_MAGNET_CALIBRATION, "", "", "", "", "") });
        }

        public void ucExportCurveData()
        {
            // Each entry of curveData becomes one line of the chosen file. With no data, only a
            // message is shown.
            if (curveData.Count > 0)
            {
                DevExpress.XtraEditors.XtraSaveFileDialog saveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog();
                saveFileDialog1.DefaultExt = ResourceStrings.GetString(51057);
                saveFileDialog1.FileName = ResourceStrings.GetString(51089);
                saveFileDialog1.Filter = ResourceStrings.GetString(51110) + Strings.main_files + ResourceStrings.GetString(51125) + Strings.main_all_files + ResourceStrings.GetString(51141);
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.File.WriteAllLines(saveFileDialog1.FileName, curveData);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Strings.main_no_data_available);
            }
        }
        #endregion

        #region UserControl Project
        private void NewProject()
        {
            try
            {
                welrizo.View.Form.fProject frmProject = new welrizo.View.Form.fProject(true);
                frmProject.init(true);
                // Nothing changes unless the dialog returns OK. Device list and path are cleared,
                // so the project is saved to a new file.
                if (frmProject.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    StopTimeoutTimer();
                    // A new project has no file yet: Save asks for one.
                    projectPath = "";
                    xProject.Name = frmProject.ProjectName;
                    xProject.Organisation = frmProject.ProjectOrganisation;
                    xProject.ResponsiblePerson = frmProject.ProjectResponsiblePerson;
                    xProject.Description = frmProject.ProjectDescription;
                    xProject.Standalone = frmProject.ProjectStandalone;
                    xProject.Devices.Clear();
                    ShowProjectView(true);
                }
            }
            catch(System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(51160), ex.Message);
            }
        }

        public void openProject(string inFile = "")
        {
                StopTimeoutTimer();
                string file = "";
                try
                {
                    // An explicit path must exist, or a message is shown and no project is loaded.
                    // With no path a file dialog opens, and cancelling it also loads nothing.
                    if (!String.IsNullOrEmpty(inFile))
                    {
                        if (System.IO.File.Exists(inFile))
                        {
                            file = inFile;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(Strings.main_file_not_found);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraOpenFileDialog fileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog();
                        fileDialog.InitialDirectory = System.IO.Path.Combine(Session.UserPath, ResourceStrings.GetString(50693), ResourceStrings.GetString(50711));
                        fileDialog.DefaultExt = ResourceStrings.GetString(50739);
                        fileDialog.Filter = ResourceStrings.GetString(50749) + Strings.main_files + ResourceStrings.GetString(50788) + Strings.main_all_files + ResourceStrings.GetString(50800);
                        if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            file = fileDialog.FileName;
                        }
                    }
                    if (!String.IsNullOrEmpty(file))
                    {
                        string content = System.IO.File.ReadAllText(file);
                        // The file holds encrypted JSON: it is decrypted first, then deserialized
                        // into a new xProject.
                        xProject = JsonConvert.DeserializeObject<Project>(Helper.DecryptString(content));
                        if (xProject.Devices.Count >= 1)
                        {
                            // The timing values are raised to their minimums, 60, 90, 200 and 50,
                            // which are also the defaults CloseProject sets. These fixes, and the
                            // relay fill, are made only for projects with at least one device.
                            if (xProject.Bitdauer_serial < 60)
                            {
                                xProject.Bitdauer_serial = 60;
                            }
                            if (xProject.Pausenzeit_serial < 90)
                            {
                                xProject.Pausenzeit_serial = 90;
                            }
                            // If the first device does not hold exactly five relays, five defaults
                            // are appended, so an empty list becomes exactly five.
                            if (xProject.Devices[0].RelayContent.Count != 5)
                            {
                                xProject.Devices[0].RelayContent.Add(new Relay(ResourceStrings.GetString(50821), ResourceStrings.GetString(50818)));
                                xProject.Devices[0].RelayContent.Add(new Relay(ResourceStrings.GetString(50816), ResourceStrings.GetString(50818)));
                                xProject.Devices[0].RelayContent.Add(new Relay(ResourceStrings.GetString(50841), ResourceStrings.GetString(50818)));
                                xProject.Devices[0].RelayContent.Add(new Relay(ResourceStrings.GetString(50854), ResourceStrings.GetString(50818)));
                                xProject.Devices[0].RelayContent.Add(new Relay(ResourceStrings.GetString(50851), ResourceStrings.GetString(50818)));
                            }
                            if (xProject.Pausenzeit_info < 200)
                            {
                                xProject.Pausenzeit_info = 200;
                            }
                            if (xProject.Pulsdauer_info < 50)
                            {
                                xProject.Pulsdauer_info = 50;
                            }
                        }
                        // A loaded project counts as saved, so ShowProjectView puts no unsaved
                        // marker in the title.
                        xProjectSave = true;
                        projectPath = file;
                        ShowProjectView(true);
                    }
                }
                catch (System.Exception ex)
                {
                    Helper.Log(Session.DataPath, ResourceStrings.GetString(50848), ex.Message);
                }
        }

        public void importProject()
        {
            try
            {
                // The imported project has not been written anywhere yet, so it is marked unsaved.
                xProjectSave = false;
                xProject.Name = xConnected.Name;
                xProject.ResponsiblePerson = xConnected.ResponsiblePerson;
                xProject.Organisation = xConnected.Organisation;
                xProject.Standalone = ucIsStandalone();
                xProject.Description = xConnected.Description;
                // Each live device becomes a project device. New Relay objects are made, so
                // editing the project does not change the live relays.
                foreach (LiveDevice liveDevice in xConnected.LiveDevices)
                {
                    Device device = new Device();
                    device.Name = liveDevice.Name;
                    device.Number = liveDevice.Number;
                    device.TypeId = liveDevice.TypeId;
                    device.Description = liveDevice.Description;
                    device.DetentForceId = liveDevice.DetentForceId;
                    device.WireLength = liveDevice.WireLength;
                    device.AdditionalPower = liveDevice.AdditionalPower;
                    foreach (Relay relay in liveDevice.RelayContent)
                    {
                        device.RelayContent.Add(new Relay(relay.Name, relay.Value));
                    }
                    xProject.Devices.Add(device);
                }
                ShowProjectView(false);
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(50901), ex.Message);
            }
        }

        private void EditProject()
        {
            try
            {
                welrizo.View.Form.fProject frmProject = new welrizo.View.Form.fProject(false);
                frmProject.ProjectName = xProject.Name;
                frmProject.ProjectResponsiblePerson = xProject.ResponsiblePerson;
                frmProject.ProjectOrganisation = xProject.Organisation;
                frmProject.ProjectDescription = xProject.Description;
                frmProject.ProjectStandalone = xProject.Standalone;
                frmProject.init(false);
                // Changes are copied back only on OK. They then mark the project unsaved and
                // rebuild the title.
                if (frmProject.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    xProject.Name = frmProject.ProjectName;
                    xProject.Organisation = frmProject.ProjectOrganisation;
                    xProject.ResponsiblePerson = frmProject.ProjectResponsiblePerson;
                    xProject.Description = frmProject.ProjectDescription;
                    xProject.Standalone = frmProject.ProjectStandalone;
                    xProjectSave = false;
                    this.Text = ResourceStrings.GetString(50933) + xProject.Name + ResourceStrings.GetString(51460);
                }
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(51472), ex.Message);
            }
        }

        private void SaveProject()
        {
            try
            {
                // With a known path, the file is overwritten without asking. Otherwise a dialog
                // proposes the project name with special characters removed.
                if (!String.IsNullOrEmpty(projectPath))
                {
                    string json = JsonConvert.SerializeObject(xProject);
                    System.IO.File.WriteAllText(projectPath, Helper.EncryptString(json));
                }
                else
                {
                    DevExpress.XtraEditors.XtraSaveFileDialog saveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog();
                    saveFileDialog1.DefaultExt = ResourceStrings.GetString(51516);
                    saveFileDialog1.FileName = Helper.RemoveSpecialCharacters(xProject.Name) + ResourceStrings.GetString(51526);
                    saveFileDialog1.Filter = ResourceStrings.GetString(51549) + Strings.main_files + ResourceStrings.GetString(51558) + Strings.main_all_files + ResourceStrings.GetString(51584);
                    saveFileDialog1.InitialDirectory = System.IO.Path.Combine(Session.UserPath, ResourceStrings.GetString(51605), ResourceStrings.GetString(51637));
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string json = JsonConvert.SerializeObject(xProject);
                        System.IO.File.WriteAllText(saveFileDialog1.FileName, Helper.EncryptString(json));
                        // The path is kept only on OK. After a cancel it stays empty, the title is
                        // still set, and AddRecentProject adds nothing.
                        projectPath = saveFileDialog1.FileName;
                    }
                }
                this.Text = ResourceStrings.GetString(51644) + xProject.Name;
                AddRecentProject();
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(51673), ex.Message);
            }
        }

        private void SaveProjectAs()
        {
            try
            {
                // Always asks for a file. On OK the new file becomes the project path, so later
                // saves go there.
                DevExpress.XtraEditors.XtraSaveFileDialog saveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog();
                saveFileDialog1.DefaultExt = ResourceStrings.GetString(51205);
                saveFileDialog1.FileName = Helper.RemoveSpecialCharacters(xProject.Name) + ResourceStrings.GetString(51215);
                saveFileDialog1.Filter = ResourceStrings.GetString(51208) + Strings.main_files + ResourceStrings.GetString(51253) + Strings.main_all_files + ResourceStrings.GetString(51265);
                saveFileDialog1.InitialDirectory = System.IO.Path.Combine(Session.UserPath, ResourceStrings.GetString(51290), ResourceStrings.GetString(51308));
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string json = JsonConvert.SerializeObject(xProject);
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, Helper.EncryptString(json));
                    projectPath = saveFileDialog1.FileName;
                }
                this.Text = ResourceStrings.GetString(51329) + xProject.Name;
                AddRecentProject();
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(51344), ex.Message);
            }
        }

        private void CloseProject()
        {
            try
            {
                // The project is added to the recent list before projectPath is cleared, since
                // AddRecentProject needs the path.
                AddRecentProject();
                projectPath = "";
                xProject.Name = "";
                xProject.ResponsiblePerson = "";
                xProject.Organisation = "";
                xProject.Standalone = true;
                xProject.Description = "";
                xProject.Devices.Clear();
                // These defaults are the same minimums openProject enforces on loaded projects.
                xProject.Pulsdauer_info = 50;
                xProject.Pausenzeit_info = 200;
                xProject.Bitdauer_serial = 60;
                xProject.Pausenzeit_serial = 90;
                setDisconnectedState();
                ShowHomePage();
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(51399), ex.Message);
            }
        }
        
        private void AddRecentProject()
        {
            try
            {
                // Only projects with a file path are added. An empty project name falls back to
                // the file name.
                if (!String.IsNullOrEmpty(projectPath))
                {
                    RecentProject reference = new RecentProject();
                    reference.Standalone = xProject.Standalone;
                    reference.Name = String.IsNullOrEmpty(xProject.Name) ? System.IO.Path.GetFileName(projectPath) : xProject.Name;
                    reference.Path = projectPath;
                    database.CreateRecentProject(reference);
                }
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(51412), ex.Message);
            }
        }

        private void ShowProjectView(bool isNew)
        {
            try
            {
                deviceItem.Enabled = true;
                closeItem.Enabled = true;
                exportItem.Enabled = true;
                editProjectItem.Enabled = true;
                exportCurveItem.Enabled = true;
                firmwareItem.Enabled = true;
                navigationFrame.SelectedPage = projectPage;
                // An unsaved project gets an extra suffix in the title. isNew is handed on to the
                // project control.
                this.Text = xProjectSave ? ResourceStrings.GetString(51451) + xProject.Name : ResourceStrings.GetString(51451) + xProject.Name + ResourceStrings.GetString(52005);
                projectControl.init(this, isNew);
            }
            catch (System.Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(52003), ex.Message);
            }
        }
        #endregion
    }
}
