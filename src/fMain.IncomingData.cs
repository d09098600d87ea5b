/*
 * Routes each incoming device reply to a handler chosen by the current pendingMode, then starts
 * the next step of that sequence. The async helpers below start or run one-off exchanges with the
 * device. Most of them raise ignoreReplies, wait, lower it, reset pendingMode to 0, send through
 * SendCommand and finish with RefreshOnlineState. Because pendingMode 0 matches no branch in
 * IncomingDataProcessor, replies to those one-off commands reach no handler. The fields
 * ignoreReplies, pendingMode, commandId, deviceIndex, deviceState and curveData are shared by all
 * of these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO.Ports;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Docking;

using Devart.Data.Universal;
using wclBluetooth;
using System.Management;
using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using wclCommunication;

using welrizo.View.Form;
using welrizo.Protocol;
using Newtonsoft.Json;
using log4net;
using Squirrel;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting;

namespace welrizo
{
    public partial class fMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The received text is what the handlers read, and sequence is the reply's tag, compared
        /// against commandId. In modes 1–4 and 8–11 a reply whose tag differs from commandId skips
        /// the handler, but the next step still runs. For example, in mode 1 with commandId 7, a
        /// reply tagged 5 writes the status text followed by "5", and nextScanAction(7) runs
        /// anyway.
        /// </summary>
        private async void IncomingDataProcessor(string received, string receivedRaw, int sequence)
        {
            // While ignoreReplies is true, every reply is dropped. The operations below raise it for
            // a short pause so that replies still arriving from the previous step are thrown away
            // before a new sequence starts.
            if (ignoreReplies)
            {
                return;
            }
            // Any exception from a handler or next-step call is caught and logged with only its
            // message, so one bad reply does not stop the form, but that step's chain may stall.
            try
            {
                // The same resource text is removed from both the processed and the raw copy
                // before anything reads them. The raw copy is not used again in this method.
                received = received.Replace(ResourceStrings.GetString(20835), string.Empty);
                receivedRaw = receivedRaw.Replace(ResourceStrings.GetString(20835), string.Empty);
                if (pendingMode == 1)
                {
                    if (sequence == commandId)
                    {
                        handleScanAction(received);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(21522) + sequence.ToString());
                    }
                    nextScanAction(commandId);
                }
                else if (pendingMode == 2)
                {
                    if (sequence == commandId)
                    {
                        handleSyncAction(received);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(22588) + sequence.ToString());
                    }
                    nextSyncAction(commandId);
                }
                else if (pendingMode == 4)
                {
                    if (sequence == commandId)
                    {
                        HandleNetworkData(commandId, deviceIndex, received);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(22671) + sequence.ToString());
                    }
                    // Mode 4 alone can pause before the next network step, and only when a delay
                    // is configured. Because the method is async void, the caller has already
                    // moved on while it waits.
                    if (Session.NetworkSendDelay > 0)
                    {
                        await Task.Delay(Session.NetworkSendDelay);
                    }

                    nextNetworkAction(commandId);
                }
                else if (pendingMode == 3)
                {
                    if (sequence == commandId)
                    {
                        OnComPortData(commandId, received, ref deviceState);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(22698) + sequence.ToString());
                    }
                    nextDeviceAction(commandId);
                }
                else if (pendingMode == 5)
                {
                    // Mode 5 has no sequence check: commandId itself records which curve reply is
                    // expected. It moves from X_SEND_CURVE to X_SEND_MEASURED_CURVE. The second
                    // reply sets pendingMode back to 0, leaving curveData holding exactly two
                    // entries.
                    if (commandId == Command.X_SEND_CURVE)
                    {
                        onlineControl.HandleComPortData(commandId, received, ref deviceState);
                        // The curve export writes the last curve pair, one reply per line.
                        curveData.Clear();
                        curveData.Add(received);
                        commandId = Command.X_SEND_MEASURED_CURVE;
                        // The request for the measured curve goes out only after commandId has
                        // been switched, so its reply lands in the second branch.
                        SendCommand(Command.Get(Command.X_SEND_MEASURED_CURVE, chartDevice.ToString(), "", "", "", ""));
                    }
                    else if (commandId == Command.X_SEND_MEASURED_CURVE)
                    {
                        onlineControl.HandleComPortData(commandId, received, ref deviceState);
                        curveData.Add(received);
                        pendingMode = 0;
                    }
                }
                else if (pendingMode == 8)
                {
                    if (sequence == commandId)
                    {
                        HandleNetworkResponse(received);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(22698) + sequence.ToString());
                    }
                    StartNetworkReadSequence();
                }
                else if (pendingMode == 9)
                {
                    if (sequence == commandId)
                    {
                        HandleSerialResponse(received);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(22698) + sequence.ToString());
                    }
                    AdvanceToNextDevice();
                }
                else if (pendingMode == 10)
                {
                    if (sequence == commandId)
                    {
                        HandleSerialResponse(received);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(22698) + sequence.ToString());
                    }
                    AdvanceDeviceIndex();
                }
                else if (pendingMode == 11)
                {
                    if (sequence == commandId)
                    {
                        HandleTypeResponse(received);
                    }
                    else
                    {
                        onlineControl.statusMemo(ResourceStrings.GetString(22698) + sequence.ToString());
                    }
                    AdvanceDeviceType();
                }
                else if (pendingMode == 12)
                {
                    // Modes 12 and 13 check no sequence and start no next step; each reply is just
                    // passed on as it arrives.
                    AppendRecord(received);
                }
                else if (pendingMode == 13)
                {
                    AddSlaveDevice(received);
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(22764), ex.Message);
            }
        }

        /// <summary>
        /// Starts a device scan. It clears the results of any earlier scan, mutes replies for 400
        /// ms and shows a wait form. RequestSerial then begins the request chain.
        /// </summary>
        private async void ScanDevicesStateMachine()
        {
            completedDevices.Clear();
            curveData.Clear();

            // The -1 is passed to onlineControl.Init here, while InitializeAfterConnectAsync
            // passes 2.
            onlineControl.Init(this, -1);

            diagnosticsButton.Enabled = false;

            // The 400 ms window is twice the 200 ms used by the other helpers.
            ignoreReplies = true;

            await Task.Delay(400);

            ignoreReplies = false;

            SplashScreenManager.ShowForm(this, typeof(fWait), false, true);
            SplashScreenManager.Default.SetWaitFormCaption(welrizo.Properties.Strings.main_devices_loading);
            SplashScreenManager.Default.SetWaitFormDescription(welrizo.Properties.Strings.main_please_wait);

            RequestSerial();
        }

        private async void SendUserDetailsAsync()
        {
            await serviceClient.SubmitDeviceState(Session.UserEmail, Session.UserName, Session.UserOrganisation, deviceState);
        }

        /// <summary>
        /// Reports the device state only when its StateId is in the listed set and differs from the
        /// last one reported. For example, 19 is sent, a repeated 19 is skipped, 11 is sent, and a
        /// later 19 is sent again.
        /// </summary>
        private async void SendUserDetailsOnStateChangeAsync()
        {
            if (!new int[]
            {
                11, 12, 19, 20, 21, 23, 24, 28, 30
            }.Contains(deviceState.StateId) || deviceState.StateId == lastReportedStateId)
            {
                return;
            }
            // The id is recorded before the await, so a second call during the upload already sees
            // it as reported.
            lastReportedStateId = deviceState.StateId;
            await serviceClient.SubmitDeviceState(Session.UserEmail, Session.UserName, Session.UserOrganisation, deviceState);
        }

        /// <summary>
        /// Uploads the device state on demand and shows success or failure from the bool returned
        /// by SubmitDeviceState. The online view is refreshed before the message box appears.
        /// </summary>
        private async void RunDiagnosticSendAsync()
        {
            ignoreReplies = true;
            await Task.Delay(200);

            ignoreReplies = false;
            bool result = await serviceClient.SubmitDeviceState(Session.UserEmail, Session.UserName, Session.UserOrganisation, deviceState);

            RefreshOnlineState();
            if (result)
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.main_diagnostic_send_done, ResourceStrings.GetString(20832), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.main_diagnostic_send_error, ResourceStrings.GetString(21322), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends the delete-devices command after a 200 ms mute, waits another 200 ms, then
        /// disconnects and clears the form's device data.
        /// </summary>
        private async void DeleteDevicesStateMachine()
        {
            ignoreReplies = true;
            await Task.Delay(200);

            ignoreReplies = false;
            // Setting pendingMode to 0 keeps the device's answer to the delete from reaching any
            // handler.
            pendingMode = 0;
            SendCommand(Command.Get(Command.X_DELETE_DEVICES, ResourceStrings.GetString(20843), "", "", "", ""));

            await Task.Delay(200);

            disconnectAndClear();
        }

        /// <summary>
        /// Sends each line in order with a fixed pause after it, under a wait form captioned with
        /// the given text. For example, three lines at 100 ms take about 200 + 300 + 200 = 700 ms
        /// before the form closes.
        /// </summary>
        private async void SendLinesWithDelayAsync(string caption, List<string> lines, int delayMilliseconds)
        {
            SplashScreenManager.ShowForm(this, typeof(fWait), true, true);
            SplashScreenManager.Default.SetWaitFormCaption(welrizo.Properties.Strings.main_please_wait);
            SplashScreenManager.Default.SetWaitFormDescription(caption);
            ignoreReplies = true;
            await Task.Delay(200);

            ignoreReplies = false;
            pendingMode = 0;
            foreach (string text in lines)
            {
                SendCommand(text);

                await Task.Delay(delayMilliseconds);
            }

            await Task.Delay(200);

            // The wait form is closed only if it is still showing.
            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
            {
                SplashScreenManager.CloseForm(false);
            }
            RefreshOnlineState();
        }

        /// <summary>
        /// After a connection, this records deviceId as the active deviceIndex and reinitialises
        /// the online control. It disables missing slaves and clears lastAddress so that no earlier
        /// address carries over.
        /// </summary>
        private async void InitializeAfterConnectAsync(int deviceId)
        {
            ignoreReplies = true;

            await Task.Delay(200);

            ignoreReplies = false;
            pendingMode = 0;
            deviceIndex = deviceId;
            onlineControl.Init(this, 2);
            DisableMissingSlaves();
            lastAddress = "";
            RefreshOnlineState();
        }

        /// <summary>
        /// Sends one raw message after the usual mute and refreshes the view 200 ms later.
        /// </summary>
        private async void SendMessageTwiceAsync(string message)
        {
            ignoreReplies = true;
            await Task.Delay(200);

            ignoreReplies = false;
            pendingMode = 0;
            SendCommand(message);

            await Task.Delay(200);

            RefreshOnlineState();
        }

        /// <summary>
        /// The new password is sent first and the save-settings command 200 ms afterwards. Both use
        /// the same resource text as their second argument.
        /// </summary>
        private async void SetNewPasswordAsync(string argument)
        {
            ignoreReplies = true;
            await Task.Delay(200);

            ignoreReplies = false;
            pendingMode = 0;
            SendCommand(Command.Get(Command.X_SET_PW, ResourceStrings.GetString(20918), argument, "", "", ""));

            await Task.Delay(200);

            SendCommand(Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(20918), "", "", "", ""));
            await Task.Delay(200);

            // The confirmation is shown once both commands have been sent. Nothing in this method
            // checks the device's reply.
            DevExpress.XtraEditors.XtraMessageBox.Show(welrizo.Properties.Strings.main_password_new_set, ResourceStrings.GetString(21513), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            RefreshOnlineState();
        }

        private async void CheckFirmwareAsync()
        {
            // The cloud is asked for a newer firmware of this device first; without one (or when the
            // image does not match its checksum) the device is left alone.
            welrizo.Model.Service.ApiClient.FirmwareResponse firmware = await serviceClient.CheckFirmware(xConnected.LiveDevices[0].Firmware, Session.UserEmail, xConnected.LiveDevices[0].Ident);
            // The MD5 of the firmware string as received is compared with the checksum the service
            // sent. Either a non-success status or a mismatch ends the method before anything is
            // sent.
            if (!"success".Equals(firmware.status) || !Helper.GetMd5Hash(firmware.firmware, false).Equals(firmware.checksum))
            {
                return;
            }

            ignoreReplies = true;
            await Task.Delay(200);

            ignoreReplies = false;
            pendingMode = 0;

            // The command text is assembled from two resource strings with the active device
            // number between them.
            int device = ucGetActiveDevice();
            string text = ResourceStrings.GetString(21308) + device.ToString() + ResourceStrings.GetString(21329);
            SendCommand(text);

            // The wait is 200 ms, or 2000 ms when the connected firmware is older than the version
            // given by the resource string. Only after that wait does the prompt appear.
            int num2 = 200;
            if (!Helper.checkCurrentVersionIsHigherOrEqual(xConnected.LiveDevices[0].Firmware, ResourceStrings.GetString(21343)))
            {
                num2 = 2000;
            }
            await Task.Delay(num2);

            RefreshOnlineState();

            // The new firmware is flashed when the user agrees.
            if (XtraMessageBox.Show(welrizo.Properties.Strings.main_new_firmware + " (" + firmware.message + ")", "welrizo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The Base64 firmware string that passed the checksum test is decoded to bytes and
                // handed to flashBytes.
                flashBytes(Convert.FromBase64String(firmware.firmware));
            }
        }
    }
}
