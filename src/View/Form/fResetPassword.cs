/*
 * Collects the current, new and repeated password in a dialog and, once they pass its checks,
 * hands the new one to the caller through NewPassword with DialogResult OK. Bt_OkClick first marks
 * each blank field; only when none is blank does it compare the new entry with the confirmation
 * and the old entry with Session.ConnectedDevicePassword. Cancel closes the dialog with
 * DialogResult.Cancel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using welrizo.Properties;
using System;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace welrizo.View.Form
{
    public partial class fResetPassword : XtraForm
    {
        /// <summary>
        /// Holds the accepted password and stays null until Bt_OkClick succeeds, so callers should
        /// read NewPassword only after an OK result.
        /// </summary>
        string newPWD;
        public string NewPassword { get => newPWD; set => newPWD = value; }

        public fResetPassword()
        {
            InitializeComponent();
        }

        private void Bt_OkClick(object sender, EventArgs e)
        {
            // Set to true when any field is blank. While it is true the comparisons below are
            // skipped, so every blank field gets its error text in one click.
            bool valid = false;
            // Set by a confirmation mismatch or by an old-password mismatch. Both are checked, so
            // both errors can show at once.
            bool wrongOldPasswd = false;
           
            try
            {
                // Trimming means surrounding spaces never count: "  abc " is treated as "abc".
                string oldPW = tbOldPW.Text.Trim();
                string newPW = tbNewPW.Text.Trim();
                string confirmPW = tbConfirmPW.Text.Trim();

                if (string.IsNullOrEmpty(oldPW))
                {
                    tbOldPW.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    tbOldPW.ErrorText = Strings.reset_password_1;
                    valid = true;
                }

                if (string.IsNullOrEmpty(newPW))
                {
                    tbNewPW.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    tbNewPW.ErrorText = Strings.reset_password_2;
                    valid = true;
                }

                if (string.IsNullOrEmpty(confirmPW))
                {
                    tbConfirmPW.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    tbConfirmPW.ErrorText = Strings.reset_password_3;
                    valid = true;
                }

                if (!valid)
                {


                    if (!newPW.Equals(confirmPW))
                    {
                        tbConfirmPW.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                        tbConfirmPW.ErrorText = Strings.reset_password_4;
                        wrongOldPasswd = true;
                    }

                    // The comparison ignores case: with a stored device password "Secret",
                    // entering "SECRET" passes.
                    if (!oldPW.ToLower().Equals(Session.ConnectedDevicePassword.ToLower()))
                    {
                        tbOldPW.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                        tbOldPW.ErrorText = Strings.reset_password_5;
                        wrongOldPasswd = true;
                    }

                    if (!wrongOldPasswd)
                    {
                        // The trimmed confirmation is stored, and at this point it equals the new
                        // entry.
                        newPWD = confirmPW;
                        this.Close();
                        this.DialogResult = DialogResult.OK;
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Strings.reset_password_error + " " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }


        private void Bt_CancelClick(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
