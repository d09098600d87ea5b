/*
 * Updates the online view's tiles from device data. It builds one wide tile per live network
 * device and refreshes the status, safety, magnet, door, counter, buffer, LED and RFID tiles from
 * integer codes that callers pass in. Fields shared across the partial class (the alarm, sensor,
 * relay, gate and data-availability flags) drive the safety and buffer displays, so they must be
 * set before UISetDeviceStatus or UpdateBufferStatus runs. Many states are written to a compact
 * tile and its detail tile, or to ten device tiles, at fixed element indexes that must match the
 * tile layouts. Most setters wrap their tile writes in a try block and log failures under
 * Session.DataPath.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using welrizo.Model;
using welrizo.Model.Object;
using welrizo.View;
using welrizo.View.Usercontrol;
using welrizo.Properties;
using System;
using System.Drawing;

namespace welrizo.View.Usercontrol {
    using Resources = welrizo.Properties.Resources;

    public partial class ucOnline : XtraUserControl {

        #region Network
        #region UiSetNetworkConnected
        /// <summary>
        /// Rebuilds the device group from scratch. It clears the old tiles, then appends one wide
        /// tile for each entry in mainForm.xConnected.LiveDevices, in list order. Each device shown
        /// here is also dropped from the offline list. If there are no live devices, the group
        /// stays empty and the loop body, including the splash-screen close, never runs.
        /// </summary>
        public void UiSetNetworkConnected() {
            ClearDeviceTiles();

            foreach (LiveDevice item in mainForm.xConnected.LiveDevices) {
                // The RemoveAll lambda below captures this local, so each iteration compares
                // against its own device number.
                LiveDevice tmpItem = item;
                // The visibility check keeps CloseForm from being called when no splash form is
                // shown. After the first live device closes it, later iterations skip the call.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible == true) {
                    SplashScreenManager.CloseForm(false);
                }
                // Removes every offline entry whose Number matches, duplicates included. After
                // this, a device listed as live has no offline entry.
                mainForm.xConnected.OfflineDevices.RemoveAll(m => m.Number == tmpItem.Number);
                TileItem client;
                client = new TileItem();
                TileItemElement elem = new TileItemElement();
                // The first text element carries the device name and serial number and sits 20
                // pixels in from the top-left.
                elem.Text = ResourceStrings.GetString(30227) + tmpItem.Name + "nSN: " + tmpItem.Serial + ")";
                elem.TextLocation = new Point(20, 20);
                client.Elements.Add(elem);

                TileItemElement elemImg = new TileItemElement();
                // deviceLogic.IsLargeDevice on the device's TypeId picks between the large and the
                // small network image.
                elemImg.Image = deviceLogic.IsLargeDevice(tmpItem.TypeId) ? Resources.rl_network_closed160x120 : Resources.rs_network_close160x120;
                elemImg.ImageAlignment = TileItemContentAlignment.TopRight;
                // With TopRight alignment, the location is an offset from that corner, so -20
                // pulls the image 20 pixels in from the right edge.
                elemImg.ImageLocation = new Point(-20, 00);
                client.Elements.Add(elemImg);

                TileItemElement elem1 = new TileItemElement();
                elem1.Text = ResourceStrings.GetString(30322);
                elem1.TextAlignment = TileItemContentAlignment.BottomLeft;
                // With BottomLeft alignment, the negative Y lifts this caption 30 pixels above the
                // bottom edge.
                elem1.TextLocation = new Point(20, -30);

                client.Elements.Add(elem1);                
                client.Name = ResourceStrings.GetString(22270) + tmpItem.Number.ToString();
                // client_ItemClick parses the device number back from this Tag. For example,
                // device 7 gets the name prefix + "7" and Tag 7; the tile methods of ucOnline.cs
                // look it up by the same prefix.
                client.Tag = tmpItem.Number;
                // Wide size, transparent colours and the shared background image give every device
                // tile the same look.
                client.ItemSize = TileItemSize.Wide;
                client.AppearanceItem.Normal.BackColor = Color.Transparent;
                client.AppearanceItem.Normal.BorderColor = Color.Transparent;                
                client.BackgroundImage = Resources.tile_background_300x150;                
                client.ItemClick += new TileItemClickEventHandler(client_ItemClick);
                // Inserting at Items.Count appends, so the tiles keep the order of LiveDevices.
                DeviceGroup.Items.Insert(DeviceGroup.Items.Count, client);
            }
        }

        /// <summary>
        /// Gets the device number back from the tile's Tag by turning it into text and parsing it.
        /// For example, Tag 7 gives "7" and then 7, which is handed to
        /// mainForm.ucSetActiveNetworkDevice. If the text does not parse, TryParse leaves index at
        /// 0, so device number 0 is activated.
        /// </summary>
        public void client_ItemClick(object sender, TileItemEventArgs e) {
            int index = 0;
            Int32.TryParse(e.Item.Tag.ToString(), out index);
            mainForm.ucSetActiveNetworkDevice(index);
        }

        /// <summary>
        /// The BeginUpdate/EndUpdate pair wraps the clear so the tile control lays out once, and
        /// Refresh then repaints it. Any exception is logged under "Control_Clear" rather than
        /// passed to the caller.
        /// </summary>
        private void ClearDeviceTiles() {
            try {
                MainTileControl.BeginUpdate();
                DeviceGroup.Items.Clear();
                MainTileControl.EndUpdate();
                MainTileControl.Refresh();
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "Control_Clear", "InvokeRequired Error: " + ex.Message);
            }
        }
        #endregion
        #endregion

        #region Device state
        #region UISetDeviceStatus
        /// <summary>
        /// Shows one raw device status code on every status-related tile.
        /// deviceLogic.ReadStateMessageTypeID maps the code to a level, which picks the background
        /// image and level text. deviceLogic.ReadStateMessage gives the message, reason and
        /// solution in Session.AppLanguage. The results go to nine message tiles, the status
        /// message tile and ten device tiles, each with one shared tooltip. The safety images are
        /// also redrawn from the current flags.
        /// </summary>
        public void UISetDeviceStatus(int status) {
            try {
                // Tooltips are removed first, so if a later step throws, the device tiles have no
                // tooltip rather than one for an earlier status.
                DeviceTile1.SuperTip = null;
                DeviceTile3.SuperTip = null;
                DeviceTile2.SuperTip = null;
                DeviceTile6.SuperTip = null;
                DeviceTile7.SuperTip = null;
                DeviceTile4.SuperTip = null;
                DeviceTile5.SuperTip = null;
                DeviceTile8.SuperTip = null;
                DeviceTile10.SuperTip = null;
                DeviceTile9.SuperTip = null;

                var level = deviceLogic.ReadStateMessageTypeID(status);
                Image tileBackgroundImage;
                string levelMsg = "";
                // Level 1 shows OK, 2 a warning and 3 an error. Any other value, such as 0 or 4,
                // falls to the default and shows the same warning image and text as level 2.
                switch (level) {
                    case 1:
                        tileBackgroundImage = Resources.status_ok_background_120x28;
                        levelMsg = "OK";
                        break;
                    case 2:
                        tileBackgroundImage = Resources.status_warning_background_120x28;
                        levelMsg = Strings.uc_online_warning;
                        break;
                    case 3:
                        tileBackgroundImage = Resources.status_error_background_120x28;
                        levelMsg = Strings.uc_online_error;
                        break;
                    default:
                        tileBackgroundImage = Resources.status_warning_background_120x28;
                        levelMsg = Strings.uc_online_warning;
                        break;
                }
                // Redraws the safety diagram from the alarm, sensor, relay and gate fields
                // together with every status update, so those fields need their current values
                // before this call.
                UpdateSafetyState();

                // One SuperToolTip instance is built here and assigned to all ten device tiles
                // below, so they all show the same "Status" title and message.
                DevExpress.Utils.SuperToolTip superToolTip1 = new SuperToolTip();
                DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs1 = new DevExpress.Utils.SuperToolTipSetupArgs();

                superToolTipSetupArgs1.Title.Text = "Status";
                StateMessage stateMessage = deviceLogic.ReadStateMessage(status, Session.AppLanguage);
                superToolTipSetupArgs1.Contents.Text = stateMessage.Message;
                superToolTip1.Setup(superToolTipSetupArgs1);

                var words = Helper.splitToWords(stateMessage.Message, 50);
                var longText = "";
                foreach (var part in words) {
                    longText += part.Trim() + "\n";
                }
                longText = stateMessage.Message;

                // When the state has a reason, the message tiles get three lines. For message "M",
                // reason "R" and solution "S", that is "M", then the cause label with "R", then
                // the solution label with "S". The solution line is added even when Solution is
                // empty.
                if (!String.IsNullOrEmpty(stateMessage.Reason)) {

                    var longText3 = longText + "\n" + Strings.uc_online_cause + ": " + stateMessage.Reason + "\n" + Strings.uc_online_solution + ": " + stateMessage.Solution;

                    // Element 1 of each message tile holds its body text, so each of these tiles
                    // needs at least two elements or the write throws and the catch below logs it.
                    MessageTile1.Elements[1].Text = longText3;
                    MessageTile3.Elements[1].Text = longText3;
                    MessageTile2.Elements[1].Text = longText3;
                    MessageTile5.Elements[1].Text = longText3;
                    MessageTile6.Elements[1].Text = longText3;
                    MessageTile4.Elements[1].Text = longText3;
                    MessageTile7.Elements[1].Text = longText3;
                    MessageTile8.Elements[1].Text = longText3;
                    MessageTile9.Elements[1].Text = longText3;
                } else {
                    MessageTile1.Elements[1].Text = longText;
                    MessageTile3.Elements[1].Text = longText;
                    MessageTile2.Elements[1].Text = longText;
                    MessageTile5.Elements[1].Text = longText;
                    MessageTile6.Elements[1].Text = longText;
                    MessageTile4.Elements[1].Text = longText;
                    MessageTile7.Elements[1].Text = longText;
                    MessageTile8.Elements[1].Text = longText;
                    MessageTile9.Elements[1].Text = longText;
                }


                // The status message tile gets the message text alone, without the reason and
                // solution lines.
                StatusMessageTile.Elements[0].Text = ResourceStrings.GetString(31079) + Strings.uc_online_status_message + ResourceStrings.GetString(31075) + longText;

                // On each device tile, element 2 holds the level background and element 3 the
                // level text. All ten device tiles get the same values in the same way.
                DeviceTile1.Elements[2].Image = tileBackgroundImage;
                DeviceTile1.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile1.SuperTip = superToolTip1;

                DeviceTile2.Elements[2].Image = tileBackgroundImage;
                DeviceTile2.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile2.SuperTip = superToolTip1;

                DeviceTile3.Elements[2].Image = tileBackgroundImage;
                DeviceTile3.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile3.SuperTip = superToolTip1;

                DeviceTile6.Elements[2].Image = tileBackgroundImage;
                DeviceTile6.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile6.SuperTip = superToolTip1;

                DeviceTile7.Elements[2].Image = tileBackgroundImage;
                DeviceTile7.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile7.SuperTip = superToolTip1;

                DeviceTile4.Elements[2].Image = tileBackgroundImage;
                DeviceTile4.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile4.SuperTip = superToolTip1;

                DeviceTile5.Elements[2].Image = tileBackgroundImage;
                DeviceTile5.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile5.SuperTip = superToolTip1;

                DeviceTile8.Elements[2].Image = tileBackgroundImage;
                DeviceTile8.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile8.SuperTip = superToolTip1;

                DeviceTile10.Elements[2].Image = tileBackgroundImage;
                DeviceTile10.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile10.SuperTip = superToolTip1;

                DeviceTile9.Elements[2].Image = tileBackgroundImage;
                DeviceTile9.Elements[3].Text = ResourceStrings.GetString(31094) + levelMsg + "";
                DeviceTile9.SuperTip = superToolTip1;
            } catch (Exception ex) {
                // A failure part-way leaves the tiles written so far with the new values and the
                // rest unchanged, and is logged under "UISetDeviceState".
                Helper.Log(Session.DataPath, "UISetDeviceState", "Error: " + ex.Message);
            }
        }
        #endregion

        #region UpdateSafetyState
        /// <summary>
        /// Converts the alarm and sensor flags into the five arguments of SetSafetyImages. Any
        /// alarm takes precedence over the relay and gate states. For example, alarmTwo alone gives
        /// (true, false, false, true, false): supply on, break set, so both inputs and outputs turn
        /// red.
        /// </summary>
        private void UpdateSafetyState() {
            if (alarmTwo || alarmOne) {
                if (alarmOne && alarmTwo) {
                    // Both alarms: the break flag turns inputs and outputs red, and the magnet
                    // flag is also set.
                    SetSafetyImages(true, false, false, true, true);
                } else if (alarmTwo) {
                    SetSafetyImages(true, false, false, true, false);

                } else if (alarmOne && isSensorActive) {
                    // alarmOne with an active sensor gives inputs OK and magnet set. In
                    // SetSafetyImages this shows green inputs and, because magnet is set and no
                    // earlier output branch matches, red outputs.
                    SetSafetyImages(true, true, false, false, true);

                } else if (alarmOne && !isSensorActive) {
                    // alarmOne without an active sensor gives orange inputs and, through magnet,
                    // red outputs.
                    SetSafetyImages(true, false, false, false, true);

                } else {
                    SetSafetyImages(false, false, false, false, false);
                }
            } else if (isSafetyRelayOn && isSensorActive) {
                if (gateClosed) {
                    SetSafetyImages(true, true, false, false, false);
                } else {
                    SetSafetyImages(true, true, true, false, false);
                }
            } else if (!isSafetyRelayOn && isSensorActive) {
                SetSafetyImages(true, true, false, false, false);
            } else if (!isSensorActive) {
                SetSafetyImages(true, false, false, false, false);
            } else {
                SetSafetyImages(false, false, false, false, false);
            }
        }

        /// <summary>
        /// Sets the same image on SafetyTile and SafetyDetailTile: element 6 for supply, 8 for
        /// inputs and 7 for outputs. For inputs, break_a wins over okInputs and gives red.
        /// Otherwise inputs are green or orange. For outputs, break_a gives red, then missing
        /// okInputs gives orange. Without magnet, okOut then chooses green or orange. With magnet
        /// and no earlier match, outputs fall through to red.
        /// </summary>
        private void SetSafetyImages(bool on, bool okInputs, bool okOut, bool break_a, bool magnet) {
            if (on) {
                // +24VDC
                SafetyTile.Elements[6].Image = Resources.standalone_24vdc_gnd_green;
                SafetyDetailTile.Elements[6].Image = Resources.standalone_24vdc_gnd_green;
            } else {
                // A null image clears the supply element, so nothing is drawn there.
                SafetyTile.Elements[6].Image = null;
                SafetyDetailTile.Elements[6].Image = null;
            }
            if (okInputs && !break_a) {
                SafetyTile.Elements[8].Image = Resources.standalone_safety_inputs_green;
                SafetyDetailTile.Elements[8].Image = Resources.standalone_safety_inputs_green;
            } else if (!okInputs && !break_a) {
                SafetyTile.Elements[8].Image = Resources.standalone_safety_inputs_orange;
                SafetyDetailTile.Elements[8].Image = Resources.standalone_safety_inputs_orange;
            } else {
                SafetyTile.Elements[8].Image = Resources.standalone_safety_inputs_red;
                SafetyDetailTile.Elements[8].Image = Resources.standalone_safety_inputs_red;
            }
            if (break_a) {
                SafetyTile.Elements[7].Image = Resources.standalone_safety_outputs_red;
                SafetyDetailTile.Elements[7].Image = Resources.standalone_safety_outputs_red;
            } else if (!okInputs && !break_a && !magnet) {
                SafetyTile.Elements[7].Image = Resources.standalone_safety_outputs_orange;
                SafetyDetailTile.Elements[7].Image = Resources.standalone_safety_outputs_orange;
            } else if (okOut && !magnet) {
                SafetyTile.Elements[7].Image = Resources.standalone_safety_outputs_green;
                SafetyDetailTile.Elements[7].Image = Resources.standalone_safety_outputs_green;
            } else if (!okOut && !magnet) {
                SafetyTile.Elements[7].Image = Resources.standalone_safety_outputs_orange;
                SafetyDetailTile.Elements[7].Image = Resources.standalone_safety_outputs_orange;
            } else {
                SafetyTile.Elements[7].Image = Resources.standalone_safety_outputs_red;
                SafetyDetailTile.Elements[7].Image = Resources.standalone_safety_outputs_red;
            }
        }
        #endregion

        #region Magnet switch
        /// <summary>
        /// A state of 1 shows the magnet as switched on, and any other value shows it as off. The
        /// state is kept in MagnetTile.Tag in both cases. When on, element 9 of both safety tiles
        /// gets the magnet border. When off, it is cleared to null. Nothing here catches
        /// exceptions, so a bad element index reaches the caller.
        /// </summary>
        private void SetMagnetState(int state) {
            if (state == 1) { //ON
                SwitchTile.Elements[2].Image = Resources.status_ok_background_120x28;
                SwitchTile.Elements[3].Text = ResourceStrings.GetString(31222) + Strings.uc_online_switched_on + "";
                MagnetTile.Tag = state;
                MagnetTile.Elements[1].Text = ResourceStrings.GetString(30757) + Strings.uc_online_magnet_active + "";
                MagnetTile.Elements[5].Image = Resources.magnet_switch_100;
                SafetyTile.Elements[9].Image = Resources.blue_magnet_border;
                SafetyDetailTile.Elements[9].Image = Resources.blue_magnet_border;
            } else {
                SwitchTile.Elements[2].Image = Resources.status_warning_background_120x28;
                SwitchTile.Elements[3].Text = ResourceStrings.GetString(31222) + Strings.uc_online_switched_off + "";
                MagnetTile.Tag = state;
                MagnetTile.Elements[1].Text = ResourceStrings.GetString(30850) + Strings.uc_online_magnet_inactive + "";
                MagnetTile.Elements[5].Image = Resources.magnet_switch_off_100;
                SafetyTile.Elements[9].Image = null;
                SafetyDetailTile.Elements[9].Image = null;
            }
        }
        #endregion

        #region Door state
        /// <summary>
        /// On the ten device tiles, element 1 gets the closed image when state is 1 and the
        /// standalone image for any other value. The door tile and the cycle count tile show
        /// "opened" for 0 and "closed" for any other value, with a warning background for open and
        /// OK for closed.
        /// </summary>
        private void SetDoorState(int state) {
            Image tileBGImage = GetStandaloneImage();
            Image tileBorderImage = GetStandaloneClosedImage();
            try {
                if (state == 1) {  //Closed
                    DeviceTile1.Elements[1].Image = tileBorderImage;
                    DeviceTile3.Elements[1].Image = tileBorderImage;

                    DeviceTile2.Elements[1].Image = tileBorderImage;
                    DeviceTile6.Elements[1].Image = tileBorderImage;

                    DeviceTile7.Elements[1].Image = tileBorderImage;
                    DeviceTile4.Elements[1].Image = tileBorderImage;

                    DeviceTile5.Elements[1].Image = tileBorderImage;
                    DeviceTile8.Elements[1].Image = tileBorderImage;

                    DeviceTile10.Elements[1].Image = tileBorderImage;
                    DeviceTile9.Elements[1].Image = tileBorderImage;
                } else {
                    DeviceTile1.Elements[1].Image = tileBGImage;
                    DeviceTile3.Elements[1].Image = tileBGImage;

                    DeviceTile2.Elements[1].Image = tileBGImage;
                    DeviceTile6.Elements[1].Image = tileBGImage;

                    DeviceTile7.Elements[1].Image = tileBGImage;
                    DeviceTile4.Elements[1].Image = tileBGImage;

                    DeviceTile5.Elements[1].Image = tileBGImage;
                    DeviceTile8.Elements[1].Image = tileBGImage;

                    DeviceTile10.Elements[1].Image = tileBGImage;
                    DeviceTile9.Elements[1].Image = tileBGImage;
                }

                DoorTile.Elements[1].Image = state == 0 ? Resources.door_open48 : Resources.door_closed48;
                DoorTile.Elements[2].Image = state == 0 ? Resources.status_warning_background_120x28 : Resources.status_ok_background_120x28;
                DoorTile.Elements[3].Text = state == 0 ? ResourceStrings.GetString(31510) + Strings.uc_online_opened + "" : ResourceStrings.GetString(31510) + Strings.uc_online_closed + "";

                CycleCountTile.Elements[3].Text = state == 0 ? ResourceStrings.GetString(31694) + Strings.uc_online_door_opened + "" : ResourceStrings.GetString(31617) + Strings.uc_online_door_closed + "";
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "Set_Door_state", "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Needs at least seven entries. Entries 0 to 2 go to buffer tile elements 7 to 9, entries
        /// 3 and 6 to the two counter elements, and all seven to value tile elements 8 to 14 in
        /// order. A shorter array throws at the first missing index, which is caught and logged.
        /// Elements written before that keep their new text.
        /// </summary>
        private void SetCounters(int[] state) {
            try {
                BufferTile.Elements[7].Text = ResourceStrings.GetString(32172) + state[0].ToString() + ResourceStrings.GetString(32191);
                BufferTile.Elements[8].Text = ResourceStrings.GetString(32172) + state[1].ToString() + ResourceStrings.GetString(32191);
                BufferTile.Elements[9].Text = ResourceStrings.GetString(32172) + state[2].ToString() + ResourceStrings.GetString(32191);
                CounterTile.Elements[1].Text = ResourceStrings.GetString(25682) + state[3].ToString() + ResourceStrings.GetString(26408);
                CounterTile.Elements[2].Text = ResourceStrings.GetString(25682) + state[6].ToString() + ResourceStrings.GetString(26408);
                ValueTile.Elements[8].Text = state[0].ToString();
                ValueTile.Elements[9].Text = state[1].ToString();
                ValueTile.Elements[10].Text = state[2].ToString();
                ValueTile.Elements[11].Text = state[3].ToString();
                ValueTile.Elements[12].Text = state[4].ToString();
                ValueTile.Elements[13].Text = state[5].ToString();
                ValueTile.Elements[14].Text = state[6].ToString();
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "SetPresenceSensor", "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Looks up a message for each of ten output codes and writes them in reverse order.
        /// state[9] goes to element 1 labelled "Output 23", down to state[0] at element 10 labelled
        /// "Output 14". The array reads come before the try, so an array with fewer than ten
        /// entries throws to the caller instead of being logged.
        /// </summary>
        private void SetErrorMessages(int[] state) {
            string _outState0 = "";
            string _outState1 = "";
            string _outState2 = "";
            string _outState3 = "";
            string _outState4 = "";
            string _outState5 = "";
            string _outState6 = "";
            string _outState7 = "";
            string _outState8 = "";
            string _outState9 = "";

            // A code of 0 skips the lookup, so that output's line shows its label with empty
            // message text.
            if (state[0] != 0) {
                _outState0 = deviceLogic.ReadStateMessage(state[0], Session.AppLanguage).Message;
            }
            if (state[1] != 0) {
                _outState1 = deviceLogic.ReadStateMessage(state[1], Session.AppLanguage).Message;
            }
            if (state[2] != 0) {
                _outState2 = deviceLogic.ReadStateMessage(state[2], Session.AppLanguage).Message;
            }
            if (state[3] != 0) {
                _outState3 = deviceLogic.ReadStateMessage(state[3], Session.AppLanguage).Message;
            }
            if (state[4] != 0) {
                _outState4 = deviceLogic.ReadStateMessage(state[4], Session.AppLanguage).Message;
            }
            if (state[5] != 0) {
                _outState5 = deviceLogic.ReadStateMessage(state[5], Session.AppLanguage).Message;
            }
            if (state[6] != 0) {
                _outState6 = deviceLogic.ReadStateMessage(state[6], Session.AppLanguage).Message;
            }
            if (state[7] != 0) {
                _outState7 = deviceLogic.ReadStateMessage(state[7], Session.AppLanguage).Message;
            }
            if (state[8] != 0) {
                _outState8 = deviceLogic.ReadStateMessage(state[8], Session.AppLanguage).Message;
            }
            if (state[9] != 0) {
                _outState9 = deviceLogic.ReadStateMessage(state[9], Session.AppLanguage).Message;
            }

            try {
                ErrorTile.Elements[1].Text = "Output 23 : " + _outState9 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[2].Text = "Output 22 : " + _outState8 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[3].Text = "Output 21 : " + _outState7 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[4].Text = "Output 20 : " + _outState6 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[5].Text = "Output 19 : " + _outState5 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[6].Text = "Output 18 : " + _outState4 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[7].Text = "Output 17 : " + _outState3 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[8].Text = "Output 16 : " + _outState2 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[9].Text = "Output 15 : " + _outState1 + ResourceStrings.GetString(26228);
                ErrorTile.Elements[10].Text = "Output 14 : " + _outState0 + ResourceStrings.GetString(26228);
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "ShowOutputState", "Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Needs five entries, written as numbers to elements 6 to 10 of the buffer values tile. A
        /// shorter array is caught and logged after the earlier elements are set.
        /// </summary>
        private void SetBufferValues(int[] state) {
            try {
                BufferValuesTile.Elements[6].Text = state[0].ToString();
                BufferValuesTile.Elements[7].Text = state[1].ToString();
                BufferValuesTile.Elements[8].Text = state[2].ToString();
                BufferValuesTile.Elements[9].Text = state[3].ToString();
                BufferValuesTile.Elements[10].Text = state[4].ToString();
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "SetCrcValue", "Error: " + ex.Message);
            }
        }

        private void SetCycleCount(int state) {
            try {
                // Both the success text and the logged failure text put the count between two
                // resource strings.
                CycleCountTile.Elements[4].Text = ResourceStrings.GetString(5236) + state.ToString() + ResourceStrings.GetString(5285);
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "Set_RFID_Read_Cycles", ResourceStrings.GetString(5351) + state.ToString() + ResourceStrings.GetString(5344) + ex.Message);
            }
        }

        /// <summary>
        /// Needs five entries. Entry i is paired with mainForm.ucActiveDeviceB10d(i) for the same
        /// index, on compact tile element 6+i and detail tile element 6+i. The detail tile wraps
        /// the same pair in extra resource strings.
        /// </summary>
        private void SetActiveDevices(int[] state) {
            try {
                ActiveDevicesTile.Elements[6].Text = state[0].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(0) + ")";
                ActiveDevicesTile.Elements[7].Text = state[1].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(1) + ")";
                ActiveDevicesTile.Elements[8].Text = state[2].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(2) + ")";
                ActiveDevicesTile.Elements[9].Text = state[3].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(3) + ")";
                ActiveDevicesTile.Elements[10].Text = state[4].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(4) + ")";
                ActiveDevicesDetailTile.Elements[6].Text = ResourceStrings.GetString(5912) + state[0].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(0) + ResourceStrings.GetString(5942);
                ActiveDevicesDetailTile.Elements[7].Text = ResourceStrings.GetString(5912) + state[1].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(1) + ResourceStrings.GetString(5942);
                ActiveDevicesDetailTile.Elements[8].Text = ResourceStrings.GetString(5912) + state[2].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(2) + ResourceStrings.GetString(5942);
                ActiveDevicesDetailTile.Elements[9].Text = ResourceStrings.GetString(5912) + state[3].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(3) + ResourceStrings.GetString(5942);
                ActiveDevicesDetailTile.Elements[10].Text = ResourceStrings.GetString(5912) + state[4].ToString() + ResourceStrings.GetString(5364) + mainForm.ucActiveDeviceB10d(4) + ResourceStrings.GetString(5942);
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "SetTagID", "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// id is the element index and is used on both tiles. A null state shows as empty text on
        /// the compact tile. On the detail tile, string concatenation also treats null as empty, so
        /// only the surrounding strings appear there.
        /// </summary>
        private void SetDeviceText(string state, int id) {
            try {
                ActiveDevicesTile.Elements[id].Text = state ?? "";
                ActiveDevicesDetailTile.Elements[id].Text = ResourceStrings.GetString(5804) + state + " )";
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "SetTagState", "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Picks one of three texts for buffer element 6. If no data is available, it shows "not
        /// available" whatever the state. If state is above Session.BadLevel, it shows "underrun".
        /// Otherwise, including the default state 0 when BadLevel is not negative, it shows
        /// "available". For example, with BadLevel 10, state 11 shows underrun and state 10 shows
        /// available.
        /// </summary>
        private void UpdateBufferStatus(int state = 0) {
            try {
                if (!isDataAvailable) {
                    BufferTile.Elements[6].Text = ResourceStrings.GetString(6430) + Strings.uc_online_not_available + "";
                }
                else if (state > Session.BadLevel && isDataAvailable) {
                    BufferTile.Elements[6].Text = ResourceStrings.GetString(6478) + Strings.uc_online_underrun + "";
                }
                else {
                    BufferTile.Elements[6].Text = ResourceStrings.GetString(6498) + Strings.uc_online_available + "";
                }
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "SetTcpBreakState", "Error:" + ex.Message);
            }
        }
        #endregion

        #region Led control
        /// <summary>
        /// Draws three LEDs from led[0] (malfunction, red), led[1] (sensor, green) and led[2]
        /// (magnet, blue). A value of 255 means solid. Values 1 to 254 mean flashing at that many
        /// Hz, shown with a flash image and a frequency label. Any other value shows white. The
        /// resets before the try clear flash labels and images left by an earlier call. Those
        /// resets are not caught.
        /// </summary>
        public void UISetDeviceLedState(int[] led) {
            LedStatusTile.Elements[1].Image = Resources.white40;
            LedStatusDetailTile.Elements[1].Image = Resources.white80;

            LedStatusTile.Elements[2].Image = Resources.white40;
            LedStatusDetailTile.Elements[2].Image = Resources.white80;

            LedStatusTile.Elements[3].Image = Resources.white40;
            LedStatusDetailTile.Elements[3].Image = Resources.white80;

            LedStatusTile.Elements[4].Text = Strings.uc_online_malfunction;
            LedStatusTile.Elements[5].Text = Strings.uc_online_magnet;
            LedStatusTile.Elements[6].Text = Strings.uc_online_sensor;
            LedStatusDetailTile.Elements[4].Text = Strings.uc_online_malfunction;
            LedStatusDetailTile.Elements[5].Text = Strings.uc_online_magnet;
            LedStatusDetailTile.Elements[6].Text = Strings.uc_online_sensor;



            // All three indexes are read inside the try, so an array with fewer than three entries
            // is logged rather than thrown, and the LEDs not yet reached stay white.
            try {
                if (led[2] == 255) {
                    LedStatusTile.Elements[2].Image = Resources.blue40;
                    LedStatusDetailTile.Elements[2].Image = Resources.blue80;
                    SafetyTile.Elements[2].Image = Resources.blue24;
                    SafetyDetailTile.Elements[2].Image = Resources.blue24;
                } else if (led[2] >= 1 && led[2] <= 254) {
                    // The flash image is found by a name built from the frequency. For example,
                    // led[2] = 2 gives "magnet_flash2Hz" for the safety tiles. If no resource has
                    // that name, ResourceManager.GetObject returns null and the element shows no
                    // image.
                    string _8 = "magnet_flash" + led[2].ToString() + "Hz";
                    string _40 = ResourceStrings.GetString(303) + led[2].ToString() + "Hz";
                    string _80 = ResourceStrings.GetString(359) + led[2].ToString() + "Hz";
                    LedStatusTile.Elements[5].Text = Strings.uc_online_magnet_flashes + ": " + led[2].ToString() + "Hz";
                    LedStatusDetailTile.Elements[5].Text = Strings.uc_online_magnet_flashes + ": " + led[2].ToString() + "Hz";
                    LedStatusTile.Elements[2].Image = (Image)Resources.ResourceManager.GetObject(_40);
                    LedStatusDetailTile.Elements[2].Image = (Image)Resources.ResourceManager.GetObject(_80);
                    SafetyTile.Elements[2].Image = (Image)Resources.ResourceManager.GetObject(_8);
                    SafetyDetailTile.Elements[2].Image = (Image)Resources.ResourceManager.GetObject(_8);
                } else {
                    LedStatusTile.Elements[2].Image = Resources.white40;
                    LedStatusDetailTile.Elements[2].Image = Resources.white80;
                    SafetyTile.Elements[2].Image = Resources.white24;
                    SafetyDetailTile.Elements[2].Image = Resources.white24;
                }

                if (led[0] == 255) {
                    LedStatusTile.Elements[1].Image = Resources.red40;
                    LedStatusDetailTile.Elements[1].Image = Resources.red80;
                    SafetyTile.Elements[1].Image = Resources.red24;
                    SafetyDetailTile.Elements[1].Image = Resources.red24;
                } else if (led[0] >= 1 && led[0] <= 254) {
                    // The malfunction LED builds its flash image names from led[0] in the same way
                    // as the magnet LED, and updates label element 4.
                    string flash8 = "red_flash" + led[0].ToString() + "Hz";
                    string flash40 = ResourceStrings.GetString(163) + led[0].ToString() + "Hz";
                    string flash80 = ResourceStrings.GetString(1654) + led[0].ToString() + "Hz";

                    LedStatusTile.Elements[4].Text = Strings.uc_online_malfunction_flashes + ": " + led[0].ToString() + "Hz";
                    LedStatusDetailTile.Elements[4].Text = Strings.uc_online_malfunction_flashes + ": " + led[0].ToString() + "Hz";
                    LedStatusTile.Elements[1].Image = (Image)Resources.ResourceManager.GetObject(flash40);
                    LedStatusDetailTile.Elements[1].Image = (Image)Resources.ResourceManager.GetObject(flash80);
                    SafetyTile.Elements[1].Image = (Image)Resources.ResourceManager.GetObject(flash8);
                    SafetyDetailTile.Elements[1].Image = (Image)Resources.ResourceManager.GetObject(flash8);
                } else {
                    LedStatusTile.Elements[1].Image = Resources.white40;
                    LedStatusDetailTile.Elements[1].Image = Resources.white80;
                    SafetyTile.Elements[1].Image = Resources.white24;
                    SafetyDetailTile.Elements[1].Image = Resources.white24;
                }

                if (led[1] == 255) {
                    LedStatusTile.Elements[3].Image = Resources.green40;
                    LedStatusDetailTile.Elements[3].Image = Resources.green80;
                    SafetyTile.Elements[3].Image = Resources.green24;
                    SafetyDetailTile.Elements[3].Image = Resources.green24;
                } else if (led[1] >= 1 && led[1] <= 254) {
                    // The sensor LED uses led[1] for its image names and updates label element 6.
                    string _8 = "green_flash" + led[1].ToString() + "Hz";
                    string _40 = ResourceStrings.GetString(1667) + led[1].ToString() + "Hz";
                    string _80 = ResourceStrings.GetString(1687) + led[1].ToString() + "Hz";

                    LedStatusTile.Elements[6].Text = Strings.uc_online_sensor_flashes + ": " + led[1].ToString() + "Hz";
                    LedStatusDetailTile.Elements[6].Text = Strings.uc_online_sensor_flashes + ": " + led[1].ToString() + "Hz";
                    LedStatusTile.Elements[3].Image = (Image)Resources.ResourceManager.GetObject(_40);
                    LedStatusDetailTile.Elements[3].Image = (Image)Resources.ResourceManager.GetObject(_80);
                    SafetyTile.Elements[3].Image = (Image)Resources.ResourceManager.GetObject(_8);
                    SafetyDetailTile.Elements[3].Image = (Image)Resources.ResourceManager.GetObject(_8);
                } else {
                    LedStatusTile.Elements[3].Image = Resources.white40;
                    LedStatusDetailTile.Elements[3].Image = Resources.white80;
                    SafetyTile.Elements[3].Image = Resources.white24;
                    SafetyDetailTile.Elements[3].Image = Resources.white24;
                }

            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "UISetDeviceLedState", "Error:" + ex.Message);
            }
        }
        #endregion

        #region RFID
        /// <summary>
        /// A state of 0 marks the tag incorrect with the error background, and 1 marks it correct
        /// with the OK background. Any other value leaves the RFID tile as it was.
        /// </summary>
        public void UISetRfidState(int state) {
            try {
                if (state == 0) {
                    RfidTile.Elements[2].Image = Resources.status_error_background_120x28;
                    RfidTile.Elements[3].Text = ResourceStrings.GetString(1791) + Strings.uc_online_tag_incorrect + "";
                } else if (state == 1) {
                    RfidTile.Elements[2].Image = Resources.status_ok_background_120x28;
                    RfidTile.Elements[3].Text = ResourceStrings.GetString(1791) + Strings.uc_online_tag_correct + "";
                }
            } catch (Exception ex) {
                Helper.Log(Session.DataPath, "UISetRfidState", "Error: " + ex.Message);
            }
        }
        #endregion


        #endregion
    }


}
