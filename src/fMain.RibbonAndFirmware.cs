/*
 * Handles the main window's ribbon commands, its guided tutorial and the firmware update of a
 * connected Bluetooth LE device. Ribbon and list events open, save, import, sync, report on and
 * close projects, and connect to a device chosen by its stored hex address. Firmware goes from
 * flashFile or flashBytes into the shared firmwareBytes field, then to a background worker whose
 * DoWork handler runs a fixed handshake (bootloader command, boot payload, two acknowledgement
 * waits) and sends the image as checksummed 128-byte XMODEM packages. The handshake and transfer
 * steps learn of device replies only through static wait handles and flags, which the worker's
 * finally block resets for the next attempt. The completion handler then reports the outcome and
 * drops the connection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using welrizo.Model.Object;
using welrizo.View.Form;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using wclBluetooth;

namespace welrizo
{
    public partial class fMain : DevExpress.XtraEditors.XtraForm
    {
        #region METHODS

        /// <summary>
        /// Turns off the ribbon commands that need a device or an open project and resets the
        /// window title to a resource string; any failure is only logged.
        /// </summary>
        private void setDisconnectedState()
        {
            try
            {
                this.deviceItem.Enabled = false;
                this.closeItem.Enabled = false;
                this.exportItem.Enabled = false;
                this.editProjectItem.Enabled = false;
                this.exportCurveItem.Enabled = false;
                this.firmwareItem.Enabled = false;

                this.Text = ResourceStrings.GetString(52040);
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::initMainForm()", ex.Message);
            }
        }

        /// <summary>
        /// Builds one ribbon button per row of the recent-projects table, labelled with the project
        /// name plus a standalone or synchronised marker. A null table adds nothing; any error,
        /// such as a missing column, is logged and ends the loop at that row.
        /// </summary>
        private void loadRecentProjects()
        {
            try
            {
                DataTable dt = null;
                dt = database.ListRecentProjectsDataTable();
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        string rString = "";
                        // Only the exact text "1" counts as standalone; any other value, including
                        // an empty one, gets the synchronised label.
                        if (row["standalone"].ToString().Equals("1"))
                            rString = row["name"].ToString() + " (Standalone)";
                        else
                            rString = row["name"].ToString() + " (synchronisiert)";

                        DevExpress.XtraBars.BarButtonItem item =
                            new DevExpress.XtraBars.BarButtonItem(barManager, rString);
                        // The path travels in Tag so that one shared click handler can serve every
                        // recent-project button.
                        item.Tag = row["path"].ToString();
                        item.ItemClick += recentProjectClicked;

                        recentProjectsItem.AddItem(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::loadProjects()", ex.Message);
            }
        }

        void recentProjectClicked(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens whatever path loadRecentProjects stored in the clicked button's Tag.
            openProject(e.Item.Tag.ToString());
        }

        private void provideGuideControl(object source, DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventArgs e)
        {
            // Hands the adorner manager the single shared guide control, whose text and lesson
            // number AdornerSetLesson sets.
            e.Control = guideControl;
        }

        /// <summary>
        /// Moves the tutorial to a lesson. Indices below 0 or at or above lessonCount are ignored.
        /// For an index in range, the guide control's lesson is set first, then the matching
        /// ShowLesson method runs. An in-range index above 4 updates the lesson number but changes
        /// nothing else.
        /// </summary>
        public void AdornerSetLesson(int index)
        {
            try
            {
                if ((index < 0) || (lessonCount - 1 < index)) return;
                guideControl.Lesson = index;

                switch (index)
                {
                    case 0:
                        ShowLessonOne();
                        break;
                    case 1:
                        ShowLessonTwo();
                        break;
                    case 2:
                        ShowLessonThree();
                        break;
                    case 3:
                        ShowLessonFour();
                        break;
                    case 4:
                        ShowLessonFive();
                        break;
                } 
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::setLesson2()", ex.Message);
            }
        }

        /// <summary>
        /// Each ShowLesson method takes the same three steps: select a ribbon page, set the guide
        /// text, then point the adorner at one ribbon item.
        /// </summary>
        private void ShowLessonOne()
        {
            ribbonControl.SelectedPage = homePage2;
            guideControl.LabelText = Properties.Strings.main_adorner_1;
            adornerGuide.TargetElement = this.connectItem;
        }

        private void ShowLessonTwo()
        {
            ribbonControl.SelectedPage = editPage;
            guideControl.LabelText = Properties.Strings.main_adorner_2;
            adornerGuide.TargetElement = this.bluetoothItem;
        }

        private void ShowLessonThree()
        {
            ribbonControl.SelectedPage = editPage;
            guideControl.LabelText = Properties.Strings.main_adorner_3;
            adornerGuide.TargetElement = this.firmwareItem;
        }

        private void ShowLessonFour()
        {
            ribbonControl.SelectedPage = diagnosticsPage;
            guideControl.LabelText = Properties.Strings.main_adorner_4;
            adornerGuide.TargetElement = this.disconnectItem;
        }

        private void ShowLessonFive()
        {
            ribbonControl.SelectedPage = settingsPage;
            guideControl.LabelText = Properties.Strings.main_adorner_5;
            adornerGuide.TargetElement = this.infoItem;
        }

        public void AdornerStartTutorial()
        {
            // Turning guides on before AdornerSetLesson(0) makes every tutorial start at the first
            // lesson.
            adornerManager.ShowGuides = DevExpress.Utils.DefaultBoolean.True;
            AdornerSetLesson(0);
        }

        public void AdornerEndTutorial()
        {
            // ShowGuides goes back to Default rather than False, which leaves visibility to the
            // adorner manager's default.
            adornerManager.ShowGuides = DevExpress.Utils.DefaultBoolean.Default;
        }
        
        /// <summary>
        /// Connects to the device picked in the list box. The selected index reads the address from
        /// deviceAddresses, and on success the status text comes from the list's selected
        /// DeviceSummary, so the list and deviceAddresses must be in the same order. An active
        /// connection is closed first, after telling the user.
        /// </summary>
        private void connectToDevice(object sender, EventArgs e)
        {
            int ind = ((ListBoxControl)sender).SelectedIndex;
            try
            {
                //when connection active > disconnect
                if (this.isConnected)
                {
                    XtraMessageBox.Show(Properties.Strings.main_connection_close);
                    disconnectAndClear();
                }

                // The wait form stays open on success; every failure path, including an exception,
                // closes it with the same resource string.
                SplashScreenManager.ShowForm(this, typeof(fWait), true, true, 0);
                SplashScreenManager.Default.SetWaitFormCaption(Properties.Strings.main_please_wait);
                SplashScreenManager.Default.SetWaitFormDescription(Properties.Strings.main_connect);

                // With no radio from findAdapter, the attempt ends with only the wait form
                // closing.
                wclBluetoothRadio mBluetooth = findAdapter();
                if (mBluetooth != null)
                {
                    deviceIndex = 0;
                    string macstring = deviceAddresses.ElementAt(ind);
                    // The stored address is a hexadecimal string; for example "00FF" parses to
                    // 255.
                    bluetoothClient.Address = Convert.ToInt64(macstring, 16);
                    int err = bluetoothClient.Connect(mBluetooth);
                    if (err != 0)
                    {
                        CloseSplashScreen(ResourceStrings.GetString(51765));
                        // A nonzero result is shown as four hex digits, so error 81 appears as
                        // 0051.
                        XtraMessageBox.Show("error code: " + err.ToString("X4"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DeviceSummary dw = (DeviceSummary)deviceListBox.SelectedItem;
                        statusItem.Caption = Properties.Strings.main_conncted_with + ResourceStrings.GetString(51835) + dw.device_name;
                    }
                }
                else
                {
                    CloseSplashScreen(ResourceStrings.GetString(51765));
                }
            }
            catch (Exception ex)
            {
                CloseSplashScreen(ResourceStrings.GetString(51765));
                Helper.Log(Session.DataPath, "frmMain::listBoxControl_SelectedIndexChanged()", ex.Message);
            }
        }

        private void drawDeviceListItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // Only the selected row is repainted, with a light grey background (RGB 222, 226,
            // 230); other rows keep their default appearance.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 226, 230);
            }
        }

        //firmware update has completed, show messagebox
        private void onFirmwareInstallCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseSplashScreen(ResourceStrings.GetString(51900));
            // Success needs no worker exception and a Result that is the boolean true. An early
            // return in runFirmwareTransfer leaves Result null, so timeouts and failed handshake
            // steps also end in the failure message.
            if (e.Error == null && e.Result is bool && (bool)e.Result)
                XtraMessageBox.Show(Properties.Strings.main_firmware_install_success);
            else
                XtraMessageBox.Show("Firmware installation failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Whatever the outcome, the device lists are cleared and the connection is torn down.
            deviceItems.Clear();
            deviceAddresses.Clear();
            disconnectAndClear();
        }

        /// <summary>
        /// Runs on the flash worker's background thread. The steps run in a fixed order, each gated
        /// by a timed wait: bootloader command, boot payload, waitForReadyEvent, a second 5 s
        /// ackEvent wait, then the XMODEM packages and a final EOT. A failed step returns without
        /// setting Result. Exceptions are logged, not rethrown, so the completion handler sees no
        /// Error in either case.
        /// </summary>
        private void runFirmwareTransfer(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // The outgoing buffer is emptied and flashing is set before any handshake step runs.
            outgoingBuffer.Clear();
            flashing = true;

            try
            {

            if (!sendStartBootloaderCommand()) 
            {
                return;
            }

            if (!sendBootPayload())
            {
                 return;
            }

            if (!waitForReadyEvent())
            {
                return;
            }

            if (!ackEvent.WaitOne(5000)) 
            {
                MessageBox.Show("xmodem transfer failed. aborted","Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
      
            //code chunked by 128 byte as one xmodem package
            int xmd_chunk_size = 128;
            // i counts acknowledged chunks and sets the byte offset i * 128. xmd_package_number
            // starts at 1 and advances with i. err_cnt counts consecutive unacknowledged replies
            // and ends the loop when it reaches 3.
            int i = 0;
            int xmd_package_number = 1;
            int err_cnt = 0;
            // For a 300-byte image the loop sends chunks at offsets 0, 128 and 256 as packages 1,
            // 2 and 3, then stops because 3 * 128 = 384 is not below 300.
            while ((i * xmd_chunk_size) < firmwareBytes.Length && err_cnt < 3)
            {
                // Resetting before each write means only a signal that comes after this package
                // can count as its reply.
                connectedEvent.Reset();

                byte[] chunk = new byte[xmd_chunk_size];
                int available_size = xmd_chunk_size;
                // Only the last, partial chunk enters here. For 300 bytes, chunk 2 gets 300 - 256
                // = 44 data bytes, and positions 44 to 127 hold 255.
                if ((i * xmd_chunk_size + xmd_chunk_size) > firmwareBytes.Length)
                {
                    available_size = firmwareBytes.Length - (i * xmd_chunk_size);

                    // Auffüllen mit 255 als padding ans letzte Package
                    for (int p = available_size; p < chunk.Length; p++)
                        chunk[p] = 255;
                }

                Buffer.BlockCopy(firmwareBytes, i * xmd_chunk_size, chunk, 0, available_size);
                    
                // The return value of writePacket is not checked, so a failed write shows up only
                // as a missing reply.
                writePacket(BuildXMODEMPackage(chunk, xmd_package_number), 0);

                // auf event warten
                if (!connectedEvent.WaitOne(1000))
                {
                    // No reply within 1 s abandons the whole transfer and leaves Result unset.
                    return;
                }

                // A reply with isPacketAcknowledged set moves on to the next chunk and package number and
                // clears the error count; otherwise the same chunk is resent under the same
                // number.
                if (isPacketAcknowledged)
                {
                    i++;
                    xmd_package_number = xmd_package_number + 1;
                    err_cnt = 0;
                }
                else
                {
                    err_cnt++;
                }
            }

            // send EOT for package end
            connectedEvent.Reset();
            // New modules get the same 0x01 prefix byte before the single EOT byte that they get
            // on every other write.
            if (isNewModule)
                bluetoothClient.WriteCharacteristicValue(writeCharacteristic, new byte[] { 0x01, 0x04 }, wclGattProtectionLevel.plNone, wclGattWriteKind.woWithoutResponse);
            else
                bluetoothClient.WriteCharacteristicValue(writeCharacteristic, new byte[] { 0x04 }, wclGattProtectionLevel.plNone, wclGattWriteKind.woWithoutResponse);
            // The wait for a reply to EOT lasts at most 1 s, and its outcome does not change the
            // result.
            connectedEvent.WaitOne(1000);   
            // Result is false only when three consecutive packages were not acknowledged.
            e.Result = err_cnt < 3;
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::runFirmwareTransfer()", ex.Message);
                return;
            }
            finally
            {
                // The shared flags and wait handles are reset here whether the transfer succeeded,
                // returned early or threw, so a later attempt starts with no stale signal or
                // handshake state.
                flashStep = 0;
                isAckSent = false;
                connectedEvent.Reset();
                ackEvent.Reset();
                dataEvent.Reset();
                isConnecting = false;
                flashing = false;
                receiveSignal.Reset();
                dataReceived.Reset();
                awaitingResponse = false;
                isHandshaking = false;
                stopWatch.Stop();
                TimeSpan ts = stopWatch.Elapsed;
                // The last field is hundredths of a second: 456 ms gives 45.
                string elapsedTime = String.Format(ResourceStrings.GetString(52520), ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);

                // Clearing firmwareBytes drops the image, so a new flash must supply its bytes
                // again through flashBytes.
                firmwareBytes = new byte[] { };
            }
        }

        /// <summary>
        /// A null or empty path does nothing. A file that Helper.prepareFirmwareFile rejects shows
        /// an error box. Otherwise the whole file is read after that preparation and passed to
        /// flashBytes.
        /// </summary>
        public void flashFile(string filePathToFlash)
        {

            if (!String.IsNullOrEmpty(filePathToFlash))
            {
                if (Helper.prepareFirmwareFile(filePathToFlash))
                {
                    // get bytes from file
                    flashBytes(File.ReadAllBytes(filePathToFlash));
                }
                else
                {
                    XtraMessageBox.Show(Properties.Strings.main_firmware_preinstall_error_2, Properties.Strings.main_firmware_preinstall_error_1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Stores the image in the shared firmwareBytes field that runFirmwareTransfer reads, shows
        /// the wait form, and starts the flash worker only if it is not already running.
        /// </summary>
        public void flashBytes(byte[] inData)
        {
            firmwareBytes = inData;
            SplashScreenManager.ShowForm(this, typeof(fWait), true, true, 0);
            SplashScreenManager.Default.SetWaitFormCaption(Properties.Strings.main_please_wait);
            SplashScreenManager.Default.SetWaitFormDescription(Properties.Strings.main_firmware_install);

            if (!this.flashWorker.IsBusy)
            {
                this.flashWorker.RunWorkerAsync();
            }
        }

        ///Have device in bootloader mode
        private static bool sendStartBootloaderCommand()
        {
            // If no data arrives on dataReceived within 2 s, a fixed command is written, prefixed
            // with 0x01 for new modules, and a nonzero write result fails the step. If data does
            // arrive, the method instead waits up to 12 s for receiveSignal with awaitingResponse
            // set. On a failure path isHandshaking stays true until the worker's finally block
            // clears it.
            isHandshaking = true;

            if (!dataReceived.WaitOne(2000))
            {
                // "enter bootloader" send
                byte[] sComm;
                if (isNewModule)
                   sComm = new byte[] { 0x01, 0x73, 0x74, 0x61, 0x72, 0x74, 0x62, 0x6f, 0x6f, 0x74, 0x6c, 0x6f, 0x61, 0x64, 0x65, 0x72, 0x28, 0x29, 0x0D, 0x0A };
                else
                    sComm = new byte[] { 0x73, 0x74, 0x61, 0x72, 0x74, 0x62, 0x6f, 0x6f, 0x74, 0x6c, 0x6f, 0x61, 0x64, 0x65, 0x72, 0x28, 0x29, 0x0D, 0x0A };
                var result = bluetoothClient.WriteCharacteristicValue(writeCharacteristic, sComm, wclGattProtectionLevel.plNone, wclGattWriteKind.woWithoutResponse);
                if (result != 0)
                {                    
                    return false;
                }
            }
            else
            {
                awaitingResponse = true;
                if (!receiveSignal.WaitOne(12000)) 
                    return false;
                awaitingResponse = false;
            }
            isHandshaking = false;
            return true;
        }

        /// <summary>
        /// Waits up to 3 s for dataEvent, then writes ackPayload, with the 0x01 prefix for new
        /// modules. The write result is stored in MessageCount. A nonzero value starts
        /// adv.ShowMessage on its own thread and fails the step, so the worker goes on without
        /// waiting for that message.
        /// </summary>
        private static bool sendBootPayload()
        {
            BootPayloadWriter adv = new BootPayloadWriter();
            if (!dataEvent.WaitOne(3000))
                return false;

            byte[] sendData;
            if (isNewModule)
                sendData = new byte[] { 0x01 }.Concat(ackPayload).ToArray();
            else
                sendData = ackPayload;
            adv.MessageCount = bluetoothClient.WriteCharacteristicValue(writeCharacteristic, sendData, wclGattProtectionLevel.plNone, wclGattWriteKind.woWithoutResponse);
            if (adv.MessageCount != 0)
            {
                new Thread(adv.ShowMessage).Start();                
                return false;
            }
                       
            return true;    
        }

        private static bool waitForReadyEvent()
        {
            // Succeeds only if ackEvent is signaled within 5 s; runFirmwareTransfer then waits on
            // the same event a second time before sending packages.
            if (!ackEvent.WaitOne(5000))
                return false;

            return true;
            
        }

        /// <summary>
        /// Writes one block, putting 0x01 in front for new modules, and returns the write result,
        /// where 0 means success as it does elsewhere in this file.
        /// </summary>
        private static int writePacket(byte[] data, int offset)
        {
            if (isNewModule)
            {
                byte[] prefix = new byte[] { 0x01 };
                return bluetoothClient.WriteCharacteristicValue(writeCharacteristic, prefix.Concat(data).ToArray(), wclGattProtectionLevel.plNone, wclGattWriteKind.woWithoutResponse);
            }
            return bluetoothClient.WriteCharacteristicValue(writeCharacteristic, data, wclGattProtectionLevel.plNone, wclGattWriteKind.woWithoutResponse);
        }

        /// <summary>
        /// Reports whether bytesReceived occurs as an unbroken run inside bytesSent. Every start
        /// offset from 0 to the sent length is tried, with no early exit; for sent {1,2,3,4} and
        /// received {2,3}, offset 1 matches. An empty received sequence always matches. A received
        /// run longer than what remains after an offset cannot match there.
        /// </summary>
        public static bool CheckSequence<T>(IEnumerable<T> bytesSent, IEnumerable<T> bytesReceived)
        {
            Boolean b = false;
            for (int i = 0; i <= bytesSent.Count(); i++)
            {
                if (bytesReceived.SequenceEqual(bytesSent.Skip(i).Take(bytesReceived.Count())))
                {
                    b = true;
                }
            }
            return b;
        }

        /// <summary>
        /// Builds a 132-byte XMODEM package. Byte 0 is the 0x01 header, byte 1 the package number,
        /// byte 2 its ones' complement, bytes 3 to 130 the data and byte 131 the checksum. Package
        /// 1 gives 0x01 and 0xFE, and the cast keeps only the low byte, so package 256 is numbered
        /// 0. The checksum covers the whole buffer, so the buffer is meant to be exactly 128 bytes.
        /// </summary>
        public static byte[] BuildXMODEMPackage(byte[] buffer, int packageNumber)
        {
            byte[] bPackageX = null;
            try
            {
                byte bHead = 0x01;
                bPackageX = new byte[128 + 4];
                byte bom = 0x00;
                byte[] bCheckSum = new byte[1];

                bom = computeChecksum(buffer);
                bCheckSum[0] = bom;
                bPackageX[131] = bCheckSum[0];
                bPackageX[0] = bHead;
                bPackageX[1] = (byte)packageNumber;
                bPackageX[2] = (byte)~packageNumber;

                Buffer.BlockCopy(buffer, 0, bPackageX, 3, 128);
            }
            catch (Exception)
            {
            }
            return bPackageX;
        }

        /// <summary>
        /// Adds all bytes modulo 256: bytes 200 and 100 give 300 - 256 = 44, and an empty buffer
        /// gives 0.
        /// </summary>
        private static byte computeChecksum(byte[] buf)
        {
            byte bom = 0x00;
            for (int m = 0; m < buf.Length; m++)
            {
                bom = (byte)(bom + buf[m]);
            }
            return bom;
        }

        #endregion //METHODS

        #region EVENTS

        /// <summary>
        /// Shows the home page, stops the timeout timer and closes the device, in that order.
        /// </summary>
        private void createNewProject(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowHomePage();
            StopTimeoutTimer();
            closeDevice();
        }

        private void showProjectPage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StopTimeoutTimer();
            navigationFrame.SelectedPage = projectPage;
        }

        private void refreshDeviceList(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewProject();
        }

        //opens a project to work on
        private void openEmptyProject(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes an empty path to openProject, unlike recent-project clicks, which pass a
            // stored path.
            openProject("");
        }

        //imports an project package
        private void importProjectWithPassword(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The timeout timer stops on every click. An import goes ahead only while connected,
            // with no project open and a device password known; otherwise a message explains why,
            // and when disconnected nothing happens.
            try
            {
                StopTimeoutTimer();

                if (isConnected)
                {
                    // Check for open project
                    if (!String.IsNullOrEmpty(xProject.Name))
                    {
                        XtraMessageBox.Show(Properties.Strings.main_close_project_before_import);
                        return;
                    }

                    if (String.IsNullOrEmpty(Session.ConnectedDevicePassword))
                    {
                        XtraMessageBox.Show(Properties.Strings.main_device_not_initialized);
                        return;
                    }

                    string devicePassword = Session.ConnectedDevicePassword;

                    string msg = Properties.Strings.master_password + ":";
                    XtraInputBoxArgs args = new XtraInputBoxArgs();
                    TextEdit password = new TextEdit();
                    password.Properties.UseSystemPasswordChar = true;
                    args.Editor = password;
                    args.Caption = "Passwort eingeben";
                    args.Prompt = msg;

                    // Cancelling returns null and does nothing. Otherwise the entered text is
                    // compared with the device password ignoring case, so "Secret" matches
                    // "secret".
                    object obj = XtraInputBox.Show(args);
                    if (obj != null)
                    {
                        // check the entered password against the device password
                        if (obj.ToString().ToLower().Equals(devicePassword.ToLower()) || (String.IsNullOrEmpty(devicePassword)))
                            importProject();
                        else
                            XtraMessageBox.Show(Properties.Strings.main_wrong_password_project);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::ribbonImportperProject_ItemClick()", ex.Message);
            }
        }

        private void onProjectActionClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveProject();
        }

        // create report function
        private void exportProjectReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Runs only with an open project. The r_Project.repx layout is loaded from the
                // application path on each export and filled from the project fields and
                // BuildDeviceTable.
                if (!String.IsNullOrEmpty(xProject.Name))
                {
                    DevExpress.XtraEditors.XtraSaveFileDialog dialog = new DevExpress.XtraEditors.XtraSaveFileDialog();
                    dialog.DefaultExt = "pdf";
                    dialog.InitialDirectory = Session.UserPath;
                    dialog.RestoreDirectory = true;
                    dialog.FileName = xProject.Name + ".pdf";
                    dialog.Filter = ResourceStrings.GetString(52225) + Properties.Strings.main_files + " (*.pdf)|*.pdf|" + Properties.Strings.main_all_files + "|*.*";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        XtraReport rep = new XtraReport();
                        rep.LoadLayout(Session.AppPath + "r_Project.repx");

                        rep.Parameters["pInfo"].Value = ResourceStrings.GetString(52315);
                        rep.Parameters["pProjectName"].Value = xProject.Name;
                        rep.Parameters["pProjectOrganization"].Value = xProject.Organisation;
                        rep.Parameters["pProjectPerson"].Value = xProject.ResponsiblePerson;
                        rep.Parameters["pProjectDescription"].Value = xProject.Description;
                        rep.DataSource = BuildDeviceTable();

                        rep.ExportToPdf(dialog.FileName);
                        // After export, the PDF opens in the system's default handler for that
                        // file type.
                        Process.Start(dialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::ribbonReports_ItemClick()", ex.Message);
            }
        }

        // close project
        private void onDisconnectClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The timer and the link are touched only when connected, but CloseProject runs in
            // every case.
            if (isConnected)
            {
                StopTimeoutTimer();
                disconnectAndClear();
            }

            CloseProject();
        }

        private void onSettingsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveProjectAs();
        }

        // sync event
        private void onSyncDevicesClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A sync needs an open project, the same standalone mode as the connected device,
                // and equal device counts in the project and the live list. Each failed check
                // shows a message and stops.
                if (String.IsNullOrEmpty(xProject.Name))
                {
                    XtraMessageBox.Show(Properties.Strings.main_project_open);
                    return;
                }

                if (xProject.Standalone != ucIsStandalone())
                {
                    XtraMessageBox.Show(Properties.Strings.main_project_sync_wrong_device);
                    return;
                }

                if (xProject.Devices.Count != xConnected.LiveDevices.Count)
                {
                    XtraMessageBox.Show(Properties.Strings.main_project_sync_wrong_device_amount);
                    return;
                }
                
                // The address is formatted as 12 lowercase hex digits; for example 0x1A2B becomes
                // 000000001a2b. It is then joined with the first live device's lowercase uid and
                // hashed into DeviceIdent.
                string mac = bluetoothClient.Address.ToString("X12").ToLower();
                string uid = xConnected.LiveDevices[0].Uid.ToLower();

                // One preview window, made at the first sync; the sync chain fills it again when done.
                if (syncForm == null)
                {
                    syncForm = new fSync();
                }
                // Init runs on every sync, even when the form is reused, and DeviceRuntime and
                // DeviceIdent are set before the modal dialog opens.
                syncForm.Init(this, xProject, xConnected);
                syncForm.DeviceRuntime = runtimeReset;
                syncForm.DeviceIdent = Helper.GetMd5Hash((mac + uid), false);
                syncForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::ribbonSync_ItemClick2()", ex.Message);
            }
        }

        private void onHelpClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditProject();
        }

        private void onDisconnectAndClearClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Device addresses are cleared only when a connection was open; closeDevice runs in
            // every case.
            try
            {
                if (isConnected)
                {
                    StopTimeoutTimer();
                    disconnectAndClear();
                    deviceAddresses.Clear();
                }
                closeDevice();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "frmMain::ribbonReset_ItemClick()", ex.Message);
            }
        }

        private void onOnlineModeClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Online mode opens only for a connected device; the search command is hidden and the
            // Bluetooth command enabled while it is shown.
            if (isConnected)
            {
                StopTimeoutTimer();
                navigationFrame.SelectedPage = onlinePage;
                onlineControl.Init(this, 9);
                searchItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bluetoothItem.Enabled = true;
            }
        }

        //show tutorial
        private void onTutorialClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AdornerStartTutorial(); 
        }

        private void onDiagnosticsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Diagnostics: the logs of the chosen session go to the cloud, then the device's state.
            fErrorlog errorlog = new fErrorlog();
            // Sending starts only when the log dialog closes with OK.
            if (errorlog.ShowDialog() == DialogResult.OK)
            {
                RunDiagnosticSendAsync();
            }
        }

        private void showInfoDialog(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fInfo info = new fInfo();
            info.ShowDialog();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only when disposing, then lets the base
            // form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
