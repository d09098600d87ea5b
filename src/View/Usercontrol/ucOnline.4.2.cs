/*
 * Event handlers for the ucOnline user control. Paint handlers keep caption labels lined up with
 * the first group of their tile controls, and hyperlink clicks switch pages of navigationFrame.
 * Tile clicks build command strings from string-table pieces and pass them to mainForm. Actions
 * that change the device, such as setting a relay or deleting devices, first call
 * CheckDevicePassword, which prompts only until Session.ConnectedDeviceAuthenticated is set and
 * skips the prompt after that.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ModelManager.Manager;
using System;
using System.Windows.Forms;
using welrizo.View.Form;

namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each Align handler runs on paint, so its label follows the group whenever the tile
        /// control lays out again. It sets Left to the first group's left edge plus 25 pixels, so a
        /// group at X = 40 puts the label at 65. Groups[0] must exist when the control paints.
        /// </summary>
        private void AlignLabelDeviceC(object sender, PaintEventArgs e)
        {
            labelDeviceC.Left = ((ITileControl)connectedTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        private void AlignLabelDeviceB(object sender, PaintEventArgs e)
        {
            infoLabel.Left = ((ITileControl)devicesTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        private void AlignLabelDeviceA(object sender, PaintEventArgs e)
        {
            labelDeviceA.Left = ((ITileControl)networkOverviewTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        private void AlignLabelDeviceE(object sender, PaintEventArgs e)
        {
            infoCaptionLabel.Left = ((ITileControl)infoTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        private void AlignLabelDeviceF(object sender, PaintEventArgs e)
        {
            alertLabel.Left = ((ITileControl)eventTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        private void AlignLabelDeviceG(object sender, PaintEventArgs e)
        {
            historyLabel.Left = ((ITileControl)historyTileControl2).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        private void AlignLabelDeviceH(object sender, PaintEventArgs e)
        {
            labelDeviceH.Left = ((ITileControl)selectTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        private void AlignLabelDeviceD(object sender, PaintEventArgs e)
        {
            footerLabel.Left = ((ITileControl)overviewTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }
        private void OnHyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            string link = e.Link;
            // The link text is compared with exact, case-sensitive Equals against two string-table
            // entries. Any other link leaves the selected page unchanged.
            if (link.Equals(StringTable.LookupString(5822)))
            {
                navigationFrame.SelectedPage = pageSecond;
            }
            else if (link.Equals(StringTable.LookupString(5813)))
            {
                navigationFrame.SelectedPage = networkPage;
            }
        }
        private void OnExportCurveClick(object sender, EventArgs e)
        {
            mainForm.ucExportCurveData();
        }

        private bool CheckDevicePassword()
        {
			var result = false;
			
            var enteredPassword = "";
            // The password is lower-cased here and the entry is lower-cased below, so the
            // comparison ignores case. ToLower requires the session password to be non-null.
            var devicePassword = Session.ConnectedDevicePassword.ToLower();
			
            if(Session.ConnectedDeviceAuthenticated)
			{
				// Once the session is authenticated, the stored password is used as the entry, so
				// the check below passes without a prompt.
				enteredPassword = devicePassword;
            }
            else
			{
				var input = new XtraInputBoxArgs
                {
                    Editor = new TextEdit { Properties = { UseSystemPasswordChar = true } },
                    Caption = StringTable.LookupString(5773),
                    Prompt = StringTable.LookupString(5760)
                };
				
                var dialogResult = XtraInputBox.Show(input);
                // If Show returns null, enteredPassword stays empty, and that passes only when the
                // device password is empty too.
                if (dialogResult != null)
                {
                    enteredPassword = dialogResult.ToString().ToLower();
                }
            }
			
            // An empty device password accepts any entry. Success is kept in the session, so later
            // calls skip the prompt.
            if (enteredPassword.Equals(devicePassword.ToLower()) || string.IsNullOrEmpty(devicePassword))
            {
                Session.ConnectedDeviceAuthenticated = true;
                result = true;
            }
			
            else
            {
                // On a mismatch a message is shown and false is returned, so the caller does
                // nothing.
                XtraMessageBox.Show(StringTable.LookupString(5856));
            }

            return result;
        }

        private void AlignLabelAuthenticate(object sender, PaintEventArgs e)
        {
            deviceListLabel.Left = ((ITileControl)standaloneTileControl).ViewInfo.Groups[0].TotalBounds.Location.X + 25;
        }

        // Relay
        private void OnRelayTileClick(object sender, TileItemEventArgs e)
        {
            if (CheckDevicePassword())
            {
                var fResetRelay = new fResetRelay();
                var resultDialog = fResetRelay.ShowDialog();
                // RelayNumber and RelayValue are read and sent only when the dialog closes with
                // OK.
                if (resultDialog == DialogResult.OK)
                {
                    var relayNumber = fResetRelay.RelayNumber;
                    var relayValue = fResetRelay.RelayValue;
                    // The command joins a prefix, the relay number, a separator, the relay value
                    // and a suffix. For example, relay 2 with value 1 gives prefix + "2" +
                    // separator + "1" + suffix.
                    var cmdRelay = StringTable.LookupString(5824) + relayNumber.ToString() + StringTable.LookupString(5847) + relayValue.ToString() + StringTable.LookupString(5841);
                    mainForm.ucSetCommandSSPModeWhithoutTimer(cmdRelay);
                }
            }
        }

        private void OnActiveDeviceTileClick(object sender, TileItemEventArgs e)
        {
            // This action has no password check. The active device id is placed between two
            // string-table pieces and sent the same way as the relay command.
            var idDevice = mainForm.ucGetActiveDevice();
            var cmdCall = StringTable.LookupString(5843) + idDevice.ToString() + StringTable.LookupString(5673);
            mainForm.ucSetCommandSSPModeWhithoutTimer(cmdCall);
        }

        private void OnDeleteDevicesClick(object sender, TileItemEventArgs e)
        {
            // Exceptions from the prompt, the confirmation or the deletion are caught and only
            // their message is logged under Session.DataPath, so the click never shows an error.
            try
            {
                var passwordOk = CheckDevicePassword();
                if (passwordOk)
                {
                    var dialogResult = XtraMessageBox.Show(StringTable.LookupString(5675), StringTable.LookupString(6531),
                        MessageBoxButtons.YesNo);
                    // Answering No returns before ucDeleteDevices is called.
                    if (dialogResult == DialogResult.No)
                        return;
                    mainForm.ucDeleteDevices();
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(6639), exception.Message);
            }
        }

        /// <summary>
        /// Handles paint without doing anything.
        /// </summary>
        private void OnPaintEmpty(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only when called with disposing true and the container exists,
            // then always lets the base class release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
