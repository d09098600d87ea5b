/*
 * Part of the ucOnline control that turns device readings into tile and chart text, and turns user
 * actions on tiles, buttons and combo boxes into command strings for mainForm to send. Readings
 * arrive through the public UISet methods and SetSeriesPoints, which write into fixed element
 * indexes of named tiles or into a chart series cleared first. Most handlers read control text,
 * build a command from Strings, ResourceStrings or Command.Get, and pass it to a mainForm method.
 * Actions that change device settings first go through ConfirmPasswordAccess, which records
 * success in Session.ConnectedDeviceAuthenticated so later checks skip the prompt. Fields kept
 * between calls include statusText (the chosen firmware path), isReady with timerTimeout (the
 * repeated send test), and the additional command list that RefreshModeItems rebuilds after each
 * add or delete.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using welrizo.Model.Object;
using welrizo.Properties;
using welrizo.View.Form;
using welrizo.Protocol;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Settings = welrizo.Properties.Settings;
using Strings = welrizo.Properties.Strings;

namespace welrizo.View.Usercontrol
{
    using Resources = welrizo.Properties.Resources;
    public partial class ucOnline : DevExpress.XtraEditors.XtraUserControl
    {
        #region Decls

        /// <summary>
        /// Writes the bad-level description into two tiles: code 2000 gets its own prefixes and a
        /// second line pointing to the manual, and every other code gets the statistics prefixes
        /// with that second line cleared. Any exception, such as a tile with fewer elements than
        /// indexed, is logged and not rethrown.
        /// </summary>
        public void UISetBadLevel(int badlevel)
        {
            string strBadLevelDescription = "";

            try
            {
                // Only 200, 400 and 2000 have a description, and any other code leaves it empty.
                // For example, 300 produces the statistics prefix followed directly by ". ".
                switch (badlevel)
                {
                    case 200:
                        strBadLevelDescription = welrizo.Properties.Strings.uc_online_process_badLevel_pollutionhigh;
                        break;
                    case 400:
                        strBadLevelDescription = welrizo.Properties.Strings.uc_online_process_badLevel_tumblertoread;
                        break;
                    case 2000:
                        strBadLevelDescription = welrizo.Properties.Strings.uc_online_process_badLevel_tumblerunderrun;
                        break;
                }

                // The 2000 branch fills element 2 of itemThirtyE and element 3 of itemThirtyOneB.
                // The other branch blanks those same elements, so text from an earlier 2000 call
                // does not linger.
                if (badlevel == 2000)
                {
                    itemThirtyE.Elements[1].Text = Strings.uc_online_label_badLevel + strBadLevelDescription + ". ";
                    itemThirtyE.Elements[2].Text = Strings.uc_online_label_check_manual + welrizo.Properties.Strings.uc_online_process_tumbler_underrun + Strings.uc_online_label_analogic_input_level;
                    itemThirtyOneB.Elements[1].Text = Strings.uc_online_label_badLevel_serviceAdress + strBadLevelDescription + ". ";
                    itemThirtyOneB.Elements[3].Text = Strings.uc_online_label_check_manual + welrizo.Properties.Strings.uc_online_process_tumbler_underrun + Strings.uc_online_label_analogic_input_level;
                }
                else
                {
                    itemThirtyE.Elements[1].Text = Strings.uc_online_label_statistics_badLevel + strBadLevelDescription + ". ";
                    itemThirtyE.Elements[2].Text = "";
                    itemThirtyOneB.Elements[1].Text = Strings.uc_online_label_statistics_badLevel_serviceAddress + strBadLevelDescription + ". ";
                    itemThirtyOneB.Elements[3].Text = "";
                }

            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "UISetBadLevel", "-> " + e.Message);
            }
        }

        public void UISetDetentForce(int df)
        {
            try
            {
                // Looks up the label for the given force code in the "pt_sys" data under
                // "badlevelvalue". OnEditRestingForceClick later reads this label back from
                // element 10 to preselect its choice.
                string restingForceLabel = deviceLogic.ReadString("pt_sys", df, "badlevelvalue");

                // The lookup returns the literal "undefined" when it has no label, and that word
                // is replaced by the localized unknown text so it never reaches the tile.
                if (restingForceLabel.Equals("undefined"))
                {
                    restingForceLabel = Strings.unknow;
                }

                BufferTile.Elements[10].Text = Strings.uc_online_process_resting_force + restingForceLabel + ". ";
            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "UISetDetentForce", "-> " + e.Message);
            }
        }

        /// <summary>
        /// Shows one temperature text on ten device tiles. DeviceTile1 uses element 5 and the
        /// others use element 6. The assignments run in the order written, so if one tile throws,
        /// the tiles after it keep their old text and the error is logged.
        /// </summary>
        public void UISetDeviceTemperature(string temperature)
        {
            try
            {
                string labelText = Strings.uc_online_label_device_temperature + temperature + Strings.uc_online_label_celsius;
                DeviceTile1.Elements[5].Text = labelText;
                DeviceTile2.Elements[6].Text = labelText;
                DeviceTile6.Elements[6].Text = labelText;
                DeviceTile7.Elements[6].Text = labelText;
                DeviceTile3.Elements[6].Text = labelText;
                DeviceTile4.Elements[6].Text = labelText;
                DeviceTile5.Elements[6].Text = labelText;
                DeviceTile8.Elements[6].Text = labelText;
                DeviceTile10.Elements[6].Text = labelText;
                DeviceTile9.Elements[6].Text = labelText;
            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "UISetDeviceTemperature", "-> " + e.Message);
            }
        }

        /// <summary>
        /// Replaces all points of the named chart series with values parsed from an "@"-separated
        /// string. The format of each entry depends on mainForm.ucGetNewModule: a bare number, or
        /// "argument:value".
        /// </summary>
        private void SetSeriesPoints(string valueArray, string seriesString)
        {
            try
            {
                string[] values = valueArray.Split(new string[] { "@" }, StringSplitOptions.None);
                DevExpress.XtraCharts.Series serie = chartMain.Series[seriesString];
                // The series is cleared before parsing, so a parse error part way through leaves
                // only the points added before the bad entry.
                serie.Points.Clear();

                if (mainForm.ucGetNewModule())
                {
                    // In this format the point argument is the entry's position, counted even for
                    // empty entries. For example, "1.5@@2" gives points ("0", 1.5) and ("2", 2),
                    // and a trailing "@" only adds a skipped empty entry.
                    int x = 0;
                    foreach (string timePoint in values)
                    {
                        if (!string.IsNullOrEmpty(timePoint))
                        {
                            double yVal = Convert.ToDouble(timePoint);
                            serie.Points.AddPoint(x.ToString(), yVal);
                        }
                        x++;
                    }
                }

                else
                {
                    foreach (string timePoint in values)
                    {
                        if (!string.IsNullOrEmpty(timePoint))
                        {
                            // Each entry is split at every colon, and only the first two parts are
                            // used. For example, "10:3.2" adds argument "10" with value 3.2. An
                            // entry with no colon makes valueArr[1] throw, which is logged.
                            string[] valueArr = timePoint.Split(':');
                            double yVal = Convert.ToDouble(valueArr[1]);
                            serie.Points.AddPoint(valueArr[0], yVal);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                Helper.Log(Session.DataPath, "SetGraphLine", "Value: -" + seriesString + " -> " + e.Message);
            }
        }

        /// <summary>
        /// Picks the 160x120 device picture for the active device type code. The switch follows the
        /// inline rs/rl and standalone/network labels, and any code not listed falls back to the rs
        /// standalone picture.
        /// </summary>
        private Image GetStandaloneImage()
        {
            switch (mainForm.ucGetActiveDeviceType())
            {
                case 4: //rs standalone
                    return Resources.rs_standalone160x120;
                case 5: //rs standalone
                    return Resources.rs_standalone160x120;
                case 6: //rl standalone
                    return Resources.rl_standalone160x120;
                case 7: //rl standalone
                    return Resources.rl_standalone160x120;
                case 8: //rs network
                    return Resources.rs_network160x120;
                case 9: //rs network
                    return Resources.rs_network160x120;
                case 10: //rs network
                    return Resources.rs_network160x120;
                case 11: //rs network
                    return Resources.rs_network160x120;
                case 12: //rl network
                    return Resources.rl_network160x120;
                case 13: //rl network
                    return Resources.rl_network160x120;
                case 14: //rl network
                    return Resources.rl_network160x120;
                case 15: //rl network
                    return Resources.rl_network160x120;
                case 20: //rs standalone
                    return Resources.rs_standalone160x120;
                case 21: //rs standalone
                    return Resources.rs_standalone160x120;
                case 22: //rl standalone
                    return Resources.rl_standalone160x120;
                case 23: //rl standalone
                    return Resources.rl_standalone160x120;
                case 46: //rl standalone
                    return Resources.rl_standalone160x120;
                case 47: //rs standalone
                    return Resources.rs_standalone160x120;
                case 48: //rl standalone
                    return Resources.rl_standalone160x120;
                case 49: //rs standalone
                    return Resources.rs_standalone160x120;
                case 54: //rl standalone
                    return Resources.rl_standalone160x120;
                case 55: //rs standalone
                    return Resources.rs_standalone160x120;
                case 56: //rs network
                    return Resources.rs_network160x120;
                case 57: //rl network
                    return Resources.rl_network160x120;
                case 58: //rl standalone
                    return Resources.rl_standalone160x120;
                default:
                    return Resources.rs_standalone160x120;
            }
        }

        /// <summary>
        /// Same type-to-picture mapping as GetStandaloneImage but with the closed variants. Both
        /// switches list the same codes, so a code added to one needs the matching case in the
        /// other to keep the open and closed pictures of a type consistent.
        /// </summary>
        private Image GetStandaloneClosedImage()
        {
            switch (mainForm.ucGetActiveDeviceType())
            {
                case 4: //rs standalone
                    return Resources.rs_standalone_closed160x120;
                case 5: //rs standalone
                    return Resources.rs_standalone_closed160x120;
                case 6: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                case 7: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                case 8: //rs network
                    return Resources.rs_network_close160x120;
                case 9: //rs network
                    return Resources.rs_network_close160x120;
                case 10: //rs network
                    return Resources.rs_network_close160x120;
                case 11: //rs network
                    return Resources.rs_network_close160x120;
                case 12: //rl network
                    return Resources.rl_network_closed160x120;
                case 13: //rl network
                    return Resources.rl_network_closed160x120;
                case 14: //rl network
                    return Resources.rl_network_closed160x120;
                case 15: //rl network
                    return Resources.rl_network_closed160x120;
                case 20: //rs standalone
                    return Resources.rs_standalone_closed160x120;
                case 21: //rs standalone
                    return Resources.rs_standalone_closed160x120;
                case 22: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                case 23: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                case 46: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                case 47: //rs standalone
                    return Resources.rs_standalone_closed160x120;
                case 48: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                case 49: //rs standalone
                    return Resources.rs_standalone_closed160x120;
                case 54: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                case 55: //rs standalone
                    return Resources.rs_standalone_closed160x120;
                case 56: //rs network
                    return Resources.rs_network_close160x120;
                case 57: //rl network
                    return Resources.rl_network_closed160x120;
                case 58: //rl standalone
                    return Resources.rl_standalone_closed160x120;
                default:
                    return Resources.rs_standalone_closed160x120;
            }
        }

        /// <summary>
        /// Rebuilds the command combo from scratch: built-in commands first, then, only when
        /// additional commands exist, a separator row followed by those commands.
        /// </summary>
        private void RefreshModeItems()
        {
            imageModeCombo.Properties.Items.Clear();

            //fill recent commands
            foreach (KeyValuePair<int, string> item in Command.Map.OrderBy(x => x.Value))
            {
                // Built-in entries use the map text as display and the map key, as a string, as
                // value. OnApplyLevelClick and the replace handlers parse that value back with
                // int.TryParse.
                imageModeCombo.Properties.Items.Add(new ImageComboBoxItem(item.Value, item.Key.ToString(), -1));
            }

            //find slaves commands and fill the list
            List<string> slaveCommands = deviceLogic.ListAdditionalCommands();
            if (slaveCommands.Count > 0)
            {
                // The separator's value "slavesseparator" is not numeric, which is how the delete
                // and replace handlers recognize and ignore this row.
                imageModeCombo.Properties.Items.Add(new ImageComboBoxItem(Strings.uc_online_label_slaves_access, "slavesseparator", -1));
                // Additional commands are numbered from 201 in list order, and OnApplyLevelClick
                // relies on this by treating keys above 200 as deletable. The numbers are
                // positions, not stable ids: after a delete and rebuild the remaining entries are
                // renumbered.
                int k = 201;
                foreach (string cmd in slaveCommands)
                {
                    imageModeCombo.Properties.Items.Add(new ImageComboBoxItem(cmd, k, -1));
                    k++;
                }
            }


            // Selects the first row after each rebuild, which is the first built-in command
            // whenever Command.Map has entries.
            imageModeCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the typed text as a new additional command, rebuilds the combo so it appears with
        /// its 201-based key, and clears the input. Empty input is ignored.
        /// </summary>
        private void OnAddItemClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textSendInput.Text))
            {
                return;
            }

            deviceLogic.CreateAdditionalCommand(textSendInput.Text);
            RefreshModeItems();
            textSendInput.Text = "";
        }

        private void OnApplyLevelClick(object sender, EventArgs e)
        {
            // Only user-added entries (keys above 200) may be deleted. Lower keys come from
            // MessageCatalog and, like the separator row's text value, are rejected with a message.
            if (!int.TryParse(imageModeCombo.EditValue.ToString(), out int key) || key <= 200)
            {
                XtraMessageBox.Show(Strings.defaultcommand);
                return;
            }

            // Deletion goes by the displayed text, not the key. When deviceLogic reports failure,
            // the combo is left as it was and not rebuilt.
            if (!deviceLogic.DeleteAdditionalCommand(imageModeCombo.Text))
            {
                return;
            }

            RefreshModeItems();
        }

        /// <summary>
        /// Lets the user pick a file in the session log folder, decrypts its whole content with
        /// Helper.LDecrypt and shows it in a modal fLog window titled with the file name.
        /// Cancelling the dialog does nothing.
        /// </summary>
        private void OnOpenLogClick(object sender, EventArgs e)
        {
            XtraOpenFileDialog f = new XtraOpenFileDialog();

            f.InitialDirectory = Session.SessionLogPath;
            f.Filter = Strings.textFileFilter;
            if (f.ShowDialog() == DialogResult.OK)
            {
                //open log
                string plainText = Helper.LDecrypt(File.ReadAllText(f.FileName));
                fLog logVisualizer = new fLog();
                logVisualizer.Text = Path.GetFileNameWithoutExtension(f.FileName); //put file name as form title
                logVisualizer.SetText(plainText);
                logVisualizer.ShowDialog();
            }
        }

        private void OnSendCommandClick(object sender, EventArgs e)
        {
            // The mode switch comes before the write, the same order used by the other handlers
            // that send through ucWriteComPort.
            mainForm.ucSetCommandSSPMode();
            mainForm.ucWriteComPort(comPortEdit.Text);
        }

        private void OnReplaceInnerTextClick(object sender, EventArgs e)
        {
            // The separator row has a text value and is no command, so it leaves the command line
            // as it is.
            if (!int.TryParse(imageModeCombo.EditValue.ToString(), out int deviceId))
            {
                return;
            }

            // The displayed text of the selected command is the template, and textStatusInput
            // supplies the value that replaces the token.
            string commandList = imageModeCombo.Text;
            int deviceTokenStartIndex = commandList.IndexOf(Strings.slashName);
            int deviceTokenEndIndex = commandList.IndexOf(Strings.collonName);
            // The token is the text between the first slash marker and the first colon marker.
            // Without both, the slash first, it is empty and the command is taken as it is. Replace
            // then substitutes every occurrence of that token in the command, not only the one
            // between the markers.
            string deviceToken = deviceTokenStartIndex < 0 || deviceTokenEndIndex < deviceTokenStartIndex ? "" : commandList.Substring(deviceTokenStartIndex + 1, deviceTokenEndIndex - deviceTokenStartIndex - 1);

            if (!string.IsNullOrEmpty(deviceToken))
            {
                comPortEdit.Text = commandList.Replace(deviceToken, textStatusInput.Text);
            }
            else
            {
                // With no token, the command line receives the selected command text unchanged, so
                // a following send sends it as listed.
                comPortEdit.Text = imageModeCombo.Text;
            }
        }

        /// <summary>
        /// Fills the command line from the selected command with the text between the first "{" and
        /// the first "}" replaced by the status input. Unlike OnReplaceInnerTextClick, a command
        /// with no usable token leaves the command line untouched.
        /// </summary>
        private void OnReplaceInnerTextAltClick(object sender, EventArgs e)
        {
            if (!int.TryParse(imageModeCombo.EditValue.ToString(), out int deviceId))
            {
                return;
            }

            string commandList = imageModeCombo.Text;
            int deviceTokenStartIndex = commandList.IndexOf("{");
            int deviceTokenEndIndex = commandList.IndexOf("}");
            // Only the text inside the braces is replaced, so the braces stay in the result. For
            // example, "set {n}" with input 5 becomes "set {5}". A command without braces is left
            // unchanged.
            string inputToken = deviceTokenStartIndex < 0 || deviceTokenEndIndex < deviceTokenStartIndex ? "" : commandList.Substring(deviceTokenStartIndex + 1, deviceTokenEndIndex - deviceTokenStartIndex - 1);

            // Empty braces "{}" also give an empty token, so nothing changes. Replace substitutes
            // every occurrence of the token, so "n {n}" with input 5 becomes "5 {5}".
            if (!string.IsNullOrEmpty(inputToken))
            {
                comPortEdit.Text = commandList.Replace(inputToken, textStatusInput.Text);
            }
        }

        private void OnSendAddressCommandClick(object sender, EventArgs e)
        {
            // Only the first character of the address input is used. An empty input sends nothing.
            if (string.IsNullOrEmpty(textStatusInput.Text))
            {
                return;
            }

            // The first character sits between a fixed prefix and suffix read from
            // ResourceStrings. For example, input "12" sends only the "1".
            string cmd = $"{ResourceStrings.GetString(9328)}{textStatusInput.Text[0].ToString()}{ResourceStrings.GetString(9364)}";
            mainForm.ucSetCommandSSPMode();
            mainForm.ucWriteComPort(cmd);
        }

        #endregion

        #region Events

        #region TILE MENU

        /// <summary>
        /// Each tile handler in this region only switches the navigation frame to the page named in
        /// it and changes no other state.
        /// </summary>
        private void OpenPageOneTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageTiles;
        }

        private void OpenPageTwoTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageThree;
        }

        private void OpenPageThreeTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageStart;
        }

        private void OpenPageFourTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageSetup;
        }

        private void OpenPageFiveTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageTen;
        }

        private void OpenPageSixTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageFour;
        }

        private void OpenPageSevenTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageFive;
        }

        private void OpenPageEightTile(object sender, TileItemEventArgs e)
        {
            navigationFrame.SelectedPage = pageThirtyTwo;
        }

        /// <summary>
        /// Standalone mode always hides the two status items. Otherwise they are shown only when
        /// the active device index is 0. Visibility is set before the page switch so the page opens
        /// already in the right state.
        /// </summary>
        private void OpenStatusPageTile(object sender, TileItemEventArgs e)
        {
            if (mainForm.ucIsStandalone())
            {
                itemTwelveC.Visible = false;
                itemThirtyOneD.Visible = false;
            }
            else
            {
                itemTwelveC.Visible = itemThirtyOneD.Visible = mainForm.ucGetActiveDevice() == 0;
            }


            navigationFrame.SelectedPage = pageTwelve;
        }

        private void OpenFirmwarePageTile(object sender, TileItemEventArgs e)
        {
            // Reads the firmware string of the active device from the live device list, which is
            // indexed by the active device index.
            string firmwareVersion = mainForm.xConnected.LiveDevices[mainForm.ucGetActiveDevice()].Firmware;

            // The branches are tested in order and the first one that holds wins: meeting the rlc
            // minimum shows both tiles, meeting only the rs minimum shows the error tile alone,
            // and anything older hides both.
            if (Helper.checkCurrentVersionIsHigherOrEqual(firmwareVersion, Strings.min_rlc_version))
            {
                ErrorTile.Visible = true;
                BufferValuesTile.Visible = true;
            }
            else if (Helper.checkCurrentVersionIsHigherOrEqual(firmwareVersion, Strings.min_rs_version))
            {
                ErrorTile.Visible = true;
                BufferValuesTile.Visible = false;
            }
            else
            {
                ErrorTile.Visible = false;
                BufferValuesTile.Visible = false;
            }
            
            navigationFrame.SelectedPage = pageThirtyOne;
        }

        private void OnNoopTileClickA(object sender, TileItemEventArgs e)
        {

        }

        private void OnNoopTileClickB(object sender, TileItemEventArgs e)
        {

        }

        #endregion

        private void OnChartSourceChanged(object sender, EventArgs e)
        {
            // Restarts the chart loop for the newly selected device index, passed as is, including
            // -1 when nothing is selected.
            mainForm.startChartLoop(comboDevices.SelectedIndex);
        }

        /// <summary>
        /// Only a file that passes Helper.checkIfFileIsFirmwareFile becomes the flash target in
        /// statusText and is shown in labelTwelveD. A rejected file shows an error and keeps the
        /// earlier selection.
        /// </summary>
        private void OnBrowseFirmwareClick(object sender, EventArgs e)
        {
            XtraOpenFileDialog f = new XtraOpenFileDialog();
            f.Filter = Strings.firmwareFile;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (Helper.checkIfFileIsFirmwareFile(f.FileName))
                {
                    statusText = f.FileName;
                    labelTwelveD.Text = statusText;
                }
                else
                {
                    XtraMessageBox.Show(Strings.uc_online_firmware_incorrect, "Firmware", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// Flashing uses the path stored by OnBrowseFirmwareClick. Without one, an error box
        /// appears and nothing is sent.
        /// </summary>
        private void OnFlashFirmwareClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(statusText))
            {
                XtraMessageBox.Show(Strings.uc_online_firmware_choose, Strings.uc_online_firmware_not_selected, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mainForm.flashFile(statusText);
        }

        private void OnSetModeTileClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (ConfirmPasswordAccess())
                {
                    // Tag 0 selects one command prefix and any other int selects the other; both
                    // put the active device index between the prefix and a shared suffix. This
                    // handler does not change Tag. A Tag that is not a boxed int makes the cast
                    // throw, and the catch logs it.
                    if ((int)MagnetTile.Tag == 0)
                    {
                        int activeDevice = mainForm.ucGetActiveDevice();
                        string command = ResourceStrings.GetString(9430) + activeDevice.ToString() + ResourceStrings.GetString(9433);
                        mainForm.ucSetCommandSSPModeWhithoutTimer(command);
                    }
                    else
                    {
                        int activeDevice = mainForm.ucGetActiveDevice();
                        string command = ResourceStrings.GetString(9471) + activeDevice.ToString() + ResourceStrings.GetString(9433);
                        mainForm.ucSetCommandSSPModeWhithoutTimer(command);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(9987), ex.Message);
            }
        }

        private void OnEditRestingForceClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (ConfirmPasswordAccess())
                {
                    XtraInputBoxArgs args = new XtraInputBoxArgs();
                    ImageComboBoxEdit comboBox = new ImageComboBoxEdit();
                    // The selectable forces come from a data table. One column gives the display
                    // text and another the value that is sent, and both are looked up again by
                    // name for each row.
                    DataTable forceValues = deviceLogic.ReadDataTable(ResourceStrings.GetString(10044), ResourceStrings.GetString(10071), ResourceStrings.GetString(10068), ResourceStrings.GetString(10071));
                    foreach (DataRow row in forceValues.Rows)
                    {
                        comboBox.Properties.Items.Add(new ImageComboBoxItem(row[ResourceStrings.GetString(10068)].ToString(), row[ResourceStrings.GetString(10071)].ToString(), -1));
                    }

                    string currentForce = BufferTile.Elements[10].Text;
                    // Whatever the pattern matches is removed from the label written by
                    // UISetDetentForce. The rest is compared with three known labels to choose a
                    // default, and no match leaves DefaultResponse unset.
                    Regex labelFilter = new Regex(ResourceStrings.GetString(10079));
                    currentForce = labelFilter.Replace(currentForce, "");

                    args.Editor = comboBox;
                    args.Caption = Strings.uc_online_resting_force;
                    args.Prompt = Strings.uc_online_resting_force_choose;

                    if (currentForce.Equals(ResourceStrings.GetString(10073)))
                    {
                        args.DefaultResponse = ResourceStrings.GetString(10085);
                    }
                    else if (currentForce.Equals(ResourceStrings.GetString(10083)))
                    {
                        args.DefaultResponse = ResourceStrings.GetString(10095);
                    }
                    else if (currentForce.Equals(ResourceStrings.GetString(10119)))
                    {
                        args.DefaultResponse = ResourceStrings.GetString(10115);
                    }

                    var result = XtraInputBox.Show(args);
                    // A null result sends nothing. Otherwise the command carries the active device
                    // index and the chosen value, and the tile is then refreshed from the same
                    // value.
                    if (result != null)
                    {
                        string command = ResourceStrings.GetString(10113) + mainForm.ucGetActiveDevice().ToString() + ResourceStrings.GetString(10179) + result.ToString() + ResourceStrings.GetString(9963);
                        mainForm.ucSetCommandSSPModeWhithoutTimer(command);
                        // int.Parse runs after the command has already been sent, so a non-numeric
                        // value still sends the command and then throws into the logging catch
                        // without updating the tile.
                        UISetDetentForce(int.Parse(result.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(9961), ex.Message);
            }
        }

        private void OnExportCurveClick(object sender, EventArgs e)
        {
            mainForm.ucExportCurveData();
        }

        /// <summary>
        /// Gate for setting changes. Once the device is marked authenticated, the stored password
        /// is reused and no prompt appears. Otherwise the user types a password in a masked input
        /// box. Both sides are lowercased before comparing, so "AbC" stored and "abc" typed match.
        /// </summary>
        private bool ConfirmPasswordAccess()
        {
            bool accessGranted = false;
            string enteredPassword = "";
            string devicePassword = Session.ConnectedDevicePassword.ToLower();

            if (Session.ConnectedDeviceAuthenticated)
            {
                enteredPassword = devicePassword;
            }
            else
            {
                XtraInputBoxArgs args = new XtraInputBoxArgs();
                TextEdit passwordEdit = new TextEdit();
                passwordEdit.Properties.UseSystemPasswordChar = true;
                args.Editor = passwordEdit;
                args.Caption = Strings.uc_online_confirmation;
                args.Prompt = Strings.uc_online_password;

                var result = XtraInputBox.Show(args);
                if (result != null)
                {
                    enteredPassword = result.ToString().ToLower();
                }
            }

            // An empty stored password grants access whatever was entered, even after a cancel.
            // With a non-empty one, a cancelled prompt leaves the entry empty and shows the
            // wrong-password message. Success sets the session flag that later calls rely on.
            if (enteredPassword.Equals(devicePassword) || string.IsNullOrEmpty(devicePassword))
            {
                Session.ConnectedDeviceAuthenticated = true;
                accessGranted = true;
            }
            else
            {
                XtraMessageBox.Show(Strings.standalone_password_wrong);
            }

            return accessGranted;
        }

        private void OnEditRelayValuesClick(object sender, TileItemEventArgs e)
        {
            string firmwareVersion = mainForm.xConnected.LiveDevices[mainForm.ucGetActiveDevice()].Firmware;

            // The && means the password prompt appears only when the firmware is at least the
            // version from ResourceStrings, and older firmware makes the click do nothing.
            if (Helper.checkCurrentVersionIsHigherOrEqual(firmwareVersion, ResourceStrings.GetString(10626)) && ConfirmPasswordAccess())
            {
                // The five relays take their names from elements 1 to 5 of ActiveDevicesTile and
                // their values from mainForm for indexes 0 to 4, in matching order.
                fRelayValues relayForm = new fRelayValues(new List<Relay>
                {
                    new Relay(ActiveDevicesTile.Elements[1].Text, mainForm.ucActiveDeviceB10d(0)),
                    new Relay(ActiveDevicesTile.Elements[2].Text, mainForm.ucActiveDeviceB10d(1)),
                    new Relay(ActiveDevicesTile.Elements[3].Text, mainForm.ucActiveDeviceB10d(2)),
                    new Relay(ActiveDevicesTile.Elements[4].Text, mainForm.ucActiveDeviceB10d(3)),
                    new Relay(ActiveDevicesTile.Elements[5].Text, mainForm.ucActiveDeviceB10d(4))
                });

                if (relayForm.ShowDialog() == DialogResult.OK)
                {
                    List<string> relayCommands = new List<string>();
                    int relayIndex = 0;
                    // Each relay the form returns adds two commands: its value under a 0-based
                    // index and its name under a 1-based index. For example, the third relay uses
                    // 2 and 3. With five relays plus the save command, 11 commands are sent in one
                    // batch.
                    foreach (Relay relay in relayForm.relayContent)
                    {
                        relayCommands.Add(string.Format(ResourceStrings.GetString(10652), relayIndex, relay.Value));
                        relayCommands.Add(string.Format(ResourceStrings.GetString(10679), relayIndex + 1, relay.Name));
                        relayIndex++;
                    }

                    relayCommands.Add(Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(10698), "", "", "", ""));
                    mainForm.ucSendMultipleCommands(relayCommands, 50, ResourceStrings.GetString(10696));
                }
            }
        }

        /// <summary>
        /// Sends the reset command for the active device at once, with no password check or
        /// confirmation.
        /// </summary>
        private void OnResetActiveDeviceClick(object sender, TileItemEventArgs e)
        {
            int activeDevice = mainForm.ucGetActiveDevice();
            string command = ResourceStrings.GetString(10744) + activeDevice.ToString() + ResourceStrings.GetString(10266);
            mainForm.ucSetCommandSSPModeWhithoutTimer(command);
        }

        private void OnDeleteSlavesClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (ConfirmPasswordAccess())
                {
                    // The test is "not No", so any dialog result other than No deletes the
                    // devices.
                    if (XtraMessageBox.Show(welrizo.Properties.Strings.uc_online_delete_slaves_query, welrizo.Properties.Strings.uc_online_delete_slaves, MessageBoxButtons.YesNo) != DialogResult.No)
                    {
                        mainForm.ucDeleteDevices();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UIDeleteAllDevices", ex.Message);
            }
        }

        private void OnTeachDevicesClick(object sender, TileItemEventArgs e)
        {
            mainForm.ucTeachDevices();
        }

        private void OpenConfigPageClick(object sender, EventArgs e)
        {
            navigationFrame.SelectedPage = pageStandalone;
        }

        private void OnScanAgainClick(object sender, EventArgs e)
        {
            mainForm.scanDevicesAgain();
        }

        private void OnOpenDataFolderClick(object sender, EventArgs e)
        {
            // Passing a folder path to Process.Start opens it in the shell's file browser.
            Process.Start(Session.DataPath);
        }

        private void OnTextLoggingToggled(object sender, EventArgs e)
        {
            // Copies the checkbox state into mainForm's flag that controls logging to the text
            // box.
            if (checkBoxEnable.Checked)
            {
                mainForm.allowTextboxLogging = true;
            }
            else
            {
                mainForm.allowTextboxLogging = false;
            }
        }

        #region AUDIT

        /// <summary>
        /// Toggles a repeated send test. Starting sends the command line once at once and then
        /// starts a timer with textThirtyA as the interval in milliseconds. Stopping restores the
        /// button text and stops that timer.
        /// </summary>
        private void OnTimeoutToggleClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textThirtyA.Text))
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.uc_online_integer, welrizo.Properties.Strings.uc_online_test_as2500, MessageBoxButtons.OK);
                return;
            }

            try
            {
                if (isReady)
                {
                    buttonThirtyTwo.Text = welrizo.Properties.Strings.uc_online_btn_test_running;
                    isReady = false;
                    mainForm.ucSetCommandSSPMode();
                    mainForm.ucWriteComPort(comPortEdit.Text);

                    // A new timer is created on every start. A non-integer or non-positive
                    // interval makes int.Parse or the Timer constructor throw, and the message is
                    // shown in a box. System.Timers.Timer repeats by default, so the send recurs
                    // each interval until the next click stops it.
                    timerTimeout = new System.Timers.Timer(int.Parse(textThirtyA.Text));
                    timerTimeout.Elapsed += OnTimeoutElapsed;
                    timerTimeout.Start();
                }
                else
                {
                    buttonThirtyTwo.Text = welrizo.Properties.Strings.uc_online_btn_test;
                    isReady = true;
                    timerTimeout.Stop();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, welrizo.Properties.Strings.uc_online_test_as2500, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs on a thread pool thread, because the timer has no synchronizing object.
        /// </summary>
        private void OnTimeoutElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                mainForm.ucSetCommandSSPMode();

                // BeginInvoke queues SendComPortText onto the control's UI thread without waiting,
                // so the timer thread does not block on the UI.
                BeginInvoke(new Action(SendComPortText));

            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "TimeOutElapsedEvent", ex.Message);
            }
        }

        /// <summary>
        /// Returns the index of the page currently shown in the navigation frame.
        /// </summary>
        public int getSelectedPage()
        {
            return navigationFrame.SelectedPageIndex;
        }

        #region ResetPassword

        /// <summary>
        /// Only a non-empty new password is sent to the device. It is also stored in Session, so
        /// later ConfirmPasswordAccess calls compare against the new value, and the authenticated
        /// flag is left as it was.
        /// </summary>
        private void OnResetPasswordClick(object sender, TileItemEventArgs e)
        {
            fResetPassword fPass = new fResetPassword();

            if (fPass.ShowDialog() == DialogResult.OK)
            {
                string newPass = fPass.NewPassword;

                if (!string.IsNullOrEmpty(newPass))
                {
                    mainForm.ucSetPassword(newPass);
                    Session.ConnectedDevicePassword = newPass;
                }
            }
        }

        #endregion

        private void OnPollutionTextChanged(object sender, EventArgs e)
        {
            // Rebuilds the gateway command from the trimmed input on every text change.
            // versionText keeps the command, and the label shows it with " (Auth 1)" appended.
            blankValue = textThirtyB.Text.Trim();
            versionText = Command.Get(Command.X_SET_CAN_GATEWAY, blankValue, "\\", "", "", "");
            labelVersion.Text = Command.Get(Command.X_SET_CAN_GATEWAY, blankValue, "\\", "", "", "") + " (Auth 1)";
        }

        /// <summary>
        /// Opens the same standalone page as OpenConfigPageClick.
        /// </summary>
        private void OpenConfigPageAltClick(object sender, EventArgs e)
        {
            navigationFrame.SelectedPage = pageStandalone;
        }

        /// <summary>
        /// Moves the pollution level from the Session value to one of three presets by sending one
        /// increment or decrement command per step of 10.
        /// </summary>
        private void OnEditPollutionValueClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (ConfirmPasswordAccess())
                {
                    int currentBadLevel = Session.BadLevel;
                    XtraInputBoxArgs args = new XtraInputBoxArgs();
                    ImageComboBoxEdit comboBox = new ImageComboBoxEdit();
                    comboBox.Properties.Items.Add(new ImageComboBoxItem(Strings.uc_online_button_high_value, "7500", -1));
                    comboBox.Properties.Items.Add(new ImageComboBoxItem(Strings.uc_online_button_medium_value, "5000", -1));
                    comboBox.Properties.Items.Add(new ImageComboBoxItem(Strings.uc_online_button_low_value, "3000", -1));
                    args.Editor = comboBox;
                    args.Caption = Strings.uc_online_pollution_value;
                    args.Prompt = Strings.uc_online_pollution_value_query;
                    args.DefaultResponse = currentBadLevel.ToString();

                    var result = XtraInputBox.Show(args);
                    if (result != null)
                    {
                        int newBadLevel = int.Parse(result.ToString());

                        if (newBadLevel > currentBadLevel)
                        {
                            //list positive pulses
                            List<string> teachMarksCodes = new List<string>();
                            // The number of pulses is the difference divided by 10, rounded up.
                            // From 5000 to 7500 the loop runs for 5000, 5010 … 7490, which is 250
                            // increments, and from 5000 to 5005 it sends one.
                            for (int level = currentBadLevel; level < newBadLevel; level += 10)
                            {
                                teachMarksCodes.Add(Command.Get(Command.X_INC_BAD_LEVEL, mainForm.ucGetActiveDevice().ToString(), "", "", "", ""));
                            }

                            //send commands
                            mainForm.ucSendMultipleCommands(teachMarksCodes, 80, Strings.uc_online_pollution_value_setting);
                        }
                        else if (newBadLevel < currentBadLevel)
                        {
                            //list negative pulses
                            List<string> teachMarksCodes = new List<string>();
                            // The same count going down: from 5000 to 3000 gives 200 decrement
                            // commands. An equal value sends nothing, and Session.BadLevel is not
                            // changed by this handler.
                            for (int level = currentBadLevel; level > newBadLevel; level -= 10)
                            {
                                teachMarksCodes.Add(Command.Get(Command.X_DEC_BAD_LEVEL, mainForm.ucGetActiveDevice().ToString(), "", "", "", ""));
                            }

                            //send commands
                            mainForm.ucSendMultipleCommands(teachMarksCodes, 80, Strings.uc_online_pollution_value_setting);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "ucOnline->auditPollutionValueSetter", ex.Message);
            }
        }

        #endregion

        #endregion
    }
}
