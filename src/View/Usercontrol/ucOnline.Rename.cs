/*
 * Renames the active device. After a password check, it asks for a name and cleans it. It then
 * sends two commands for the device through the main form and stores the upper-cased name. Last,
 * it redraws either the standalone view or the network view. The file also passes reference-curve
 * clicks on to the main form and disposes designer components.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.XtraEditors;
namespace welrizo.View.Usercontrol
{
public partial class ucOnline : DevExpress.XtraEditors.XtraUserControl
    {
        private void HandleRenameTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // Nothing happens unless ConfirmPasswordAccess returns true.
                if (ConfirmPasswordAccess())
                {
                    DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                    DevExpress.XtraEditors.TextEdit textEdit = new DevExpress.XtraEditors.TextEdit();
                    args.Editor = textEdit;
                    args.Caption = welrizo.Properties.Strings.uc_online_confirmation;
                    args.Prompt = welrizo.Properties.Strings.uc_online_name;
                    object result = DevExpress.XtraEditors.XtraInputBox.Show(args);
                    // A null result ends the handler without sending anything.
                    if (result != null)
                    {
                        string name = result.ToString();
                        // Cleaning runs in two passes: a literal substitution first, then removal
                        // of every regex match, so the regex works on the substituted text.
                        name = name.Replace(ResourceStrings.GetString(11674), ResourceStrings.GetString(11690));
                        Regex regex = new Regex(ResourceStrings.GetString(11688));
                        name = regex.Replace(name, "");
                        int deviceId = mainForm.ucGetActiveDevice();
                        List<string> commands = new List<string>();
                        // Both commands embed the active device id, and only the first carries the
                        // cleaned name. They go out as one batch in list order, with 80 as the
                        // numeric argument.
                        commands.Add(ResourceStrings.GetString(11706) + deviceId.ToString() + ResourceStrings.GetString(11723) + name + ResourceStrings.GetString(11721));
                        commands.Add(ResourceStrings.GetString(11747) + deviceId.ToString() + ResourceStrings.GetString(11721));
                        mainForm.ucSendMultipleCommands(commands, 80, welrizo.Properties.Strings.uc_online_name_setting);
                        // The stored name is upper-cased, while the sent command keeps the name's
                        // original case.
                        mainForm.ucSetActiveDeviceName(name.ToUpper());
                        if (mainForm.ucIsStandalone())
                        {
                            UiSetStandaloneConnected();
                        }
                        else
                        {
                            UiSetNetworkOverview();
                            UiSetNetworkConnected();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its message and then swallowed. A failure partway
                // leaves earlier steps, such as commands already sent, in effect.
                Helper.Log(Session.DataPath, ResourceStrings.GetString(11276), ex.Message);
            }
        }
        private void HandleReferenceCurveClick(object sender, EventArgs e)
        {
            mainForm.ucStartReferenceCurve();
        }
        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, and base disposal runs in both
            // cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
