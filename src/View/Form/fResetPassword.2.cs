/*
 * Dialog that asks for the current password and a new password entered twice, and hands the new
 * one back through NewPassword with DialogResult OK. The OK handler trims all three entries and
 * puts an error text beside each empty editor. Only when all three are filled does it check that
 * the two new entries agree and that the current entry matches Session.ConnectedDevicePassword.
 * Cancel closes with DialogResult.Cancel without assigning NewPassword.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace welrizo.View.Form
{
    public class fResetPassword : XtraForm
    {
        /// <summary>
        /// Assigned only by the OK handler once every check passes; otherwise it keeps whatever the
        /// caller set, null by default.
        /// </summary>
        private string newPassword;
        private System.ComponentModel.IContainer components;
        private LabelControl lblCurrentPassword;
        private TextEdit tbCurrentPassword;
        private LabelControl lblNewPassword;
        private TextEdit tbNewPassword;
        private LabelControl lblRepeatPassword;
        private TextEdit tbRepeatPassword;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// Read by the caller after an OK result; holds the trimmed text of the new-password
        /// editor.
        /// </summary>
        public string NewPassword { get => newPassword; set => newPassword = value; }

        public fResetPassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // While error is set, the comparisons below are skipped, so a blank repeat field shows
            // only the request to repeat, not a mismatch message.
            bool error = false;
            // Set when a comparison fails; both comparisons run, so a mismatch and a wrong current
            // password are flagged in the same click.
            bool match = false;

            try
            {
                string passwordCurrent = tbCurrentPassword.Text.Trim();
                string passwordNew = tbNewPassword.Text.Trim();
                string passwordRepeat = tbRepeatPassword.Text.Trim();

                if (String.IsNullOrEmpty(passwordCurrent))
                {
                    this.tbCurrentPassword.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.tbCurrentPassword.ErrorText = "Bitte geben Sie das aktuelle Passwort an!";
                    error = true;
                }
                if (String.IsNullOrEmpty(passwordNew))
                {
                    this.tbNewPassword.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.tbNewPassword.ErrorText = "Bitte geben Sie das neue Passwort an!";
                    error = true;
                }
                if (String.IsNullOrEmpty(passwordRepeat))
                {
                    this.tbRepeatPassword.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.tbRepeatPassword.ErrorText = "Bitte wiederholen sie das neue Passwort!";
                    error = true;
                }

                if (!error)
                {
                    // The two new entries are compared exactly, case included, unlike the
                    // current-password check below.
                    if (!passwordNew.Equals(passwordRepeat))
                    {
                        this.tbRepeatPassword.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                        this.tbRepeatPassword.ErrorText = "Die angegebenen Passwörter müssen übereinstimmen!";
                        match = true;
                    }
                    // Both sides are lowered before comparing, as in the other password checks,
                    // so an entry containing capitals matches.
                    if (!passwordCurrent.ToLower().Equals(Session.ConnectedDevicePassword.ToLower()))
                    {
                        this.tbCurrentPassword.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                        this.tbCurrentPassword.ErrorText = "Das angegebene Passwort stimmt nicht mit dem aktuellen Passwort der WELRIZO überein!";
                        match = true;
                    }

                    if (!match)
                    {
                        // Reached only when all fields are filled and both comparisons pass.
                        this.newPassword = passwordNew;
                        this.Close();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported in a message box and the dialog stays open for another
                // try.
                XtraMessageBox.Show("Ein Fehler ist aufgetreten: \r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor shows a bullet per character and uses a regex mask that admits only ASCII
        /// letters and digits. The OK and Cancel click events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.lblCurrentPassword = new DevExpress.XtraEditors.LabelControl();
            this.tbCurrentPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblNewPassword = new DevExpress.XtraEditors.LabelControl();
            this.tbNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblRepeatPassword = new DevExpress.XtraEditors.LabelControl();
            this.tbRepeatPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrentPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRepeatPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCurrentPassword
            // 
            this.lblCurrentPassword.Location = new System.Drawing.Point(22, 15);
            this.lblCurrentPassword.Name = "lblCurrentPassword";
            this.lblCurrentPassword.Size = new System.Drawing.Size(94, 13);
            this.lblCurrentPassword.TabIndex = 58;
            this.lblCurrentPassword.Text = "Aktuelles Passwort:";
            // 
            // tbCurrentPassword
            // 
            this.tbCurrentPassword.EditValue = "";
            this.tbCurrentPassword.Location = new System.Drawing.Point(150, 12);
            this.tbCurrentPassword.Name = "tbCurrentPassword";
            this.tbCurrentPassword.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbCurrentPassword.Properties.MaskSettings.Set("mask", "[0-9a-zA-Z]*");
            this.tbCurrentPassword.Properties.PasswordChar = '●';
            this.tbCurrentPassword.Size = new System.Drawing.Size(265, 20);
            this.tbCurrentPassword.TabIndex = 57;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.Location = new System.Drawing.Point(22, 64);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(81, 13);
            this.lblNewPassword.TabIndex = 60;
            this.lblNewPassword.Text = "Neues Passwort:";
            // 
            // tbNewPassword
            // 
            this.tbNewPassword.EditValue = "";
            this.tbNewPassword.Location = new System.Drawing.Point(150, 61);
            this.tbNewPassword.Name = "tbNewPassword";
            this.tbNewPassword.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbNewPassword.Properties.MaskSettings.Set("mask", "[0-9a-zA-Z]*");
            this.tbNewPassword.Properties.PasswordChar = '●';
            this.tbNewPassword.Size = new System.Drawing.Size(265, 20);
            this.tbNewPassword.TabIndex = 59;
            // 
            // lblRepeatPassword
            // 
            this.lblRepeatPassword.Location = new System.Drawing.Point(22, 111);
            this.lblRepeatPassword.Name = "lblRepeatPassword";
            this.lblRepeatPassword.Size = new System.Drawing.Size(109, 13);
            this.lblRepeatPassword.TabIndex = 62;
            this.lblRepeatPassword.Text = "Passwort wiederholen:";
            // 
            // tbRepeatPassword
            // 
            this.tbRepeatPassword.EditValue = "";
            this.tbRepeatPassword.Location = new System.Drawing.Point(150, 108);
            this.tbRepeatPassword.Name = "tbRepeatPassword";
            this.tbRepeatPassword.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbRepeatPassword.Properties.MaskSettings.Set("mask", "[0-9a-zA-Z]*");
            this.tbRepeatPassword.Properties.PasswordChar = '●';
            this.tbRepeatPassword.Size = new System.Drawing.Size(265, 20);
            this.tbRepeatPassword.TabIndex = 61;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOK.BackgroundImageLayout = ImageLayout.Center;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOK.Location = new System.Drawing.Point(362, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem3.Text = "Übernehmen";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.btnOK.SuperTip = superToolTip3;
            this.btnOK.TabIndex = 63;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancel.BackgroundImageLayout = ImageLayout.Center;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(303, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem4.Text = "Abbrechen";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btnCancel.SuperTip = superToolTip4;
            this.btnCancel.TabIndex = 64;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // fResetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 204);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblRepeatPassword);
            this.Controls.Add(this.tbRepeatPassword);
            this.Controls.Add(this.lblNewPassword);
            this.Controls.Add(this.tbNewPassword);
            this.Controls.Add(this.lblCurrentPassword);
            this.Controls.Add(this.tbCurrentPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fResetPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WELRIZO Passwort reset";
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrentPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRepeatPassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
