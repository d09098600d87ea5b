/*
 * Handles the clicks on the online user control: a password-gated magnet calibration, and three
 * SSP sequences that write fixed commands to the device. For the calibration, the control shows a
 * locked wait form, disables four tiles and asks the main form to start calibrating. After a fixed
 * wait it closes the wait form and enables the tiles again. Each SSP sequence first switches the
 * main form to SSP command mode, then sends three strings through ucWriteComPort with a 200 ms
 * pause after each one. The shared state is mainForm, the comPortEdit text, versionText and the
 * four tiles.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using welrizo.Model;
using welrizo.Model.Object;
using welrizo.Properties;
using welrizo.View.Form;
using welrizo.Protocol;
using log4net;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : XtraUserControl
    {
        #region UI

        #region ucManageConnectionDevice

        /// <summary>
        /// Starts the magnet calibration after the password check
        /// </summary>
        private async void btnCalibMagnet_Click(object sender, EventArgs e)
        {
            // If the password check fails, nothing happens: no wait form is shown and the tiles
            // stay as they are.
            if (ConfirmPasswordAccess())
            {
                // ParentFormState.Locked blocks the parent form while the wait form is shown,
                // until CloseForm is called in ConfirmAccessAsync.
                SplashScreenManager.ShowForm(this, typeof(fWait), true, true, ParentFormState.Locked);
                SplashScreenManager.Default.SetWaitFormCaption(Strings.main_please_wait);
                SplashScreenManager.Default.SetWaitFormDescription(Strings.uc_online_calibration_in_process);

                // These tiles stay disabled until ConfirmAccessAsync turns them back on, so none
                // of them can be used while the calibration runs.
                MessageTile3.Enabled = false;
                BufferTile.Enabled = false;
                MagnetTile.Enabled = false;
                DeviceTile3.Enabled = false;

                this.mainForm.ucStartMagnetCalibration();
                // The returned task is not awaited, so the handler returns at once and the
                // re-enable step runs later.
                ConfirmAccessAsync();
            }
        }

        #endregion

        #endregion

        #region delegate

        #region DEVICE

        #region ucManageConnectionDevice

        private delegate void ActionHandler();

        #endregion

        #endregion

        #endregion

        #region daftar method

        #region ucManageConnectionDevice

        /// <summary>
        /// Sends the text of the COM port editor to the device
        /// </summary>
        private void SendComPortText()
        {
            // Whatever text the editor holds at this moment is sent unchanged.
            this.mainForm.ucWriteComPort(this.comPortEdit.Text);
        }

        /// <summary>
        /// Sends a command of the SSP mode through the COM port editor
        /// </summary>
        public void sspCommand(string inCommand)
        {
            // The command is written into the editor before sending, because SendComPortText reads
            // the text back from the editor.
            this.comPortEdit.Text = inCommand;
            SendComPortText();
        }

        private void OnTileAsyncClick(object sender, TileItemEventArgs e)
        {
            // Clicking the tile goes through the same password-gated path as the calibration
            // button.
            btnCalibMagnet_Click(sender, e);
        }

        // The three SSP buttons of the log page (buttonNine, buttonTen, buttonEleven) start the
        // three SSP sequences below, in the same order.
        private void OnStartPollAsync(object sender, EventArgs e)
        {
            ucEnableSlotBill();
        }

        private void OnStartScanAsync(object sender, EventArgs e)
        {
            ucEnableTwoWays();
        }

        private void OnStartFlashAsync(object sender, EventArgs e)
        {
            ucDisableSlotBill();
        }

        /// <summary>
        /// Waits for the calibration, closes the wait form and enables the tiles again
        /// </summary>
        private async Task ConfirmAccessAsync()
        {
            // The wait is a fixed 15000 ms and does not depend on any reply from the device. The
            // wait form closes after 15 s in every case.
            await Task.Delay(15000);

            // The wait form is closed only if a manager exists and its form is still visible, so a
            // form that was already closed is not closed again.
            if (SplashScreenManager.Default != null)
            {
                if (SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseForm(false);
                }
            }


            // The tiles are enabled again even if the wait form had already been closed.
            this.MessageTile3.Enabled = true;
            this.BufferTile.Enabled = true;
            this.MagnetTile.Enabled = true;
            this.DeviceTile3.Enabled = true;
        }

        /// <summary>
        /// Aktifkan Kotak (BILL)
        /// </summary>
        private async void ucEnableSlotBill()
        {
            // All three commands are built before any write. The gateway command takes two
            // resource values, and the unused arguments are passed as empty strings.
            string hexASCIIquery = Command.Get(Command.X_SET_CAN_GATEWAY, ResourceStrings.GetString(21987), ResourceStrings.GetString(21985), "", "", "");
            string hexASCIIquery2 = Command.Get(Command.X_SET_CAN_OPTION, ResourceStrings.GetString(21985), "", "", "", "");
            string hexASCIIquery3 = Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(21987), "", "", "", "");

            this.mainForm.ucSetCommandSSPMode();

            // Each write is followed by a 200 ms pause, so the whole sequence takes about 600 ms.
            // The caller gets no signal when it finishes.
            this.mainForm.ucWriteComPort(hexASCIIquery);
            await Task.Delay(200);

            this.mainForm.ucWriteComPort(hexASCIIquery2);
            await Task.Delay(200);

            this.mainForm.ucWriteComPort(hexASCIIquery3);
            await Task.Delay(200);
        }

        /// <summary>
        /// Nopongan Aktifkan Kotak (BILL)
        /// </summary>
        private async void ucEnableTwoWays()
        {
            string hexASCIIquery2 = Command.Get(Command.X_SET_CAN_OPTION, ResourceStrings.GetString(22002), "", "", "", "");
            string hexASCIIquery3 = Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(23023), "", "", "", "");

            this.mainForm.ucSetCommandSSPMode();

            // This sequence sends the versionText field where the enable sequence sends a gateway
            // command.
            this.mainForm.ucWriteComPort(this.versionText);
            await Task.Delay(200);

            this.mainForm.ucWriteComPort(hexASCIIquery2);
            await Task.Delay(200);

            this.mainForm.ucWriteComPort(hexASCIIquery3);
            await Task.Delay(200);
        }

        /// <summary>
        /// NonAktifkan Kotak (BILL)
        /// </summary>
        private async void ucDisableSlotBill()
        {
            string hexASCIIquery = Command.Get(Command.X_SET_CAN_OPTION, ResourceStrings.GetString(22012), "", "", "", "");
            string hexASCIIquery2 = Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(22012), "", "", "", "");

            // The gateway command is built last but sent first, so the write order is gateway,
            // option, save, the same as in ucEnableSlotBill.
            string hexASCIIquery3 = Command.Get(Command.X_SET_CAN_GATEWAY, ResourceStrings.GetString(22012), ResourceStrings.GetString(22012), "", "", "");

            this.mainForm.ucSetCommandSSPMode();

            this.mainForm.ucWriteComPort(hexASCIIquery3);
            await Task.Delay(200);

            this.mainForm.ucWriteComPort(hexASCIIquery);
            await Task.Delay(200);

            this.mainForm.ucWriteComPort(hexASCIIquery2);
            await Task.Delay(200);
        }

        #endregion
        #endregion


    }
}
