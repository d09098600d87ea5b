/*
 * Runs a first-start dialog that either registers a new customer or adds this device to an
 * existing account, and ends by writing settings.json into Session.DataPath and closing with
 * DialogResult.OK. The welcome page's two buttons switch the navigation frame to the registration
 * page or the email page, and both back buttons return to the welcome page. Registration checks
 * six fields and calls RegisterCustomer. The device path runs in two steps: btnSendCode_Click asks
 * AddAdditionalDevice for a code and stores it in deviceCode, and only then can btnLogin_Click
 * compare the typed code with it.
 */
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.Model.RestApi;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace welrizo.View.Form
{
    public partial class fRegistration : XtraForm
    {
        /// <summary>
        /// One RestApiModul instance serves both async handlers for the lifetime of the form.
        /// </summary>
        private RestApiModul restApiModul = new RestApiModul();
        /// <summary>
        /// Stays empty until btnSendCode_Click gets status "ok"; btnLogin_Click treats an empty
        /// value as proof that the send step never succeeded.
        /// </summary>
        private string deviceCode = "";

        //############################
        //####### Constructor ########
        //############################
        #region Constructor
        public fRegistration()
        {
            InitializeComponent();
        }
        #endregion


        //#############################
        //####### Button Events #######
        //#############################
        #region Button Events
        private void btnOpenDeviceCodePage_Click(object sender, EventArgs e)
        {
            // "Bereits Registriert" opens the email page first, because deviceCodePage needs the
            // code that only btnSendCode_Click obtains.
            this.navigationFrame1.SelectedPage = sendCodePage;
        }

        private void btnOpenRegisterPage_Click(object sender, EventArgs e)
        {
            this.navigationFrame1.SelectedPage = registrationPage;
        }

        private async void btnRegister_Click(object sender, EventArgs e)
        {
            // Every check below runs even after one fails, so a single click marks all empty
            // fields at once.
            bool hasError = false;
            try
            {
                // Trim makes whitespace-only input count as empty, e.g. "   " becomes "" and fails
                // its check.
                string company = txtCompany.Text.Trim();
                string country = txtCountry.Text.Trim();
                string name = txtName.Text.Trim();
                string position = txtPosition.Text.Trim();
                string phoneNumber = txtPhone.Text.Trim();
                string email = txtEmail.Text.Trim();

                if (string.IsNullOrEmpty(company))
                {
                    // Setting ErrorText on a DevExpress editor shows an error icon, placed here at
                    // the right edge of the box.
                    txtCompany.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtCompany.ErrorText = "Bitte geben Sie eine Firma an!";
                    hasError = true;
                }

                if (string.IsNullOrEmpty(country))
                {
                    txtCountry.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtCountry.ErrorText = "Bitte geben Sie ein Land an!";
                    hasError = true;
                }

                if (string.IsNullOrEmpty(name))
                {
                    txtName.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtName.ErrorText = "Bitte geben Sie einen Namen an!";
                    hasError = true;
                }

				if (string.IsNullOrEmpty(position))
				{
					txtPosition.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
					txtPosition.ErrorText = "Bitte geben Sie eine Position an!";
					hasError = true;
				}

				if (string.IsNullOrEmpty(phoneNumber))
                {
                    txtPhone.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtPhone.ErrorText = "Bitte geben Sie eine Telefonnummer an!";
                    hasError = true;
                }

                if (string.IsNullOrEmpty(email))
                {
                    txtEmail.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtEmail.ErrorText = "Bitte geben Sie eine E-Mail Adresse an!";
                    hasError = true;
                }

                // With one field left empty, the click only leaves the error markers and sends
                // nothing.
                if (!hasError)
                {
                    // The connectivity check runs before the button is disabled, so returning here
                    // leaves the form usable for a retry.
                    if (!Helper.CheckInternetConnection("https://www.google.de/"))
                    {
                        XtraMessageBox.Show("Bitte überprüfen Sie ihre Internet Verbindung und versuchen Sie es erneut.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Disabling the button and showing the panel while the await is pending keeps
                    // a second click from starting a parallel request.
                    btnRegister.Enabled = false;
                    progressPanelRegistration.Visible = true;
                    // Session is filled before the request, so these values stay set even when the
                    // server reports an error.
                    Session.UserOrganisation = company;
                    Session.UserName = name;
                    Session.UserEmail = email;
                    // The await resumes on the UI thread, which is what lets the code below touch
                    // controls directly.
                    RestApiModul.RestApiResponseStatus restApiResponseStatus = await restApiModul.RegisterCustomer(company, country, name, position, phoneNumber, email);
                    // Success is only the exact status string "ok"; any other status shows the
                    // server's message.
                    if (restApiResponseStatus.status.Equals("ok"))
                    {
                        // The saved settings mirror the form fields and set tutorial to false;
                        // File.WriteAllText replaces any earlier settings.json.
                        Settings settings = new Settings();
                        settings.organisation = company;
                        settings.name = name;
                        settings.mobile = phoneNumber;
                        settings.email = email;
                        settings.country = country;
                        settings.position = position;
                        settings.tutorial = false;

                        System.IO.File.WriteAllText(Session.DataPath + @"\settings.json", JsonConvert.SerializeObject(settings));

                        XtraMessageBox.Show("Bitte klicken Sie auf den Link den wir Ihnen per E-Mail an die Adresse " + email + " gesendet haben, um die Registrierung abzuschließen.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The caller learns of completion through DialogResult.OK.
                        this.Close();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        XtraMessageBox.Show("Bei der Registrierung ist ein Fehler aufgetreten: \r\n" + restApiResponseStatus.message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a rejected request the panel and button are restored so the user
                        // can edit the fields and try again.
                        progressPanelRegistration.Visible = false;
                        btnRegister.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the button is re-enabled after an exception; the stack trace from
                // Environment.StackTrace is appended to the log entry.
                Helper.Log(Session.DataPath, "fRegistration.btnRegister_Click", ex.ToString() + "\n\n" + ex.Message + "\n\nStackTrace: " + Environment.StackTrace);
                btnRegister.Enabled = true;
            }
        }

        private void btnBack_registrationPage_Click(object sender, EventArgs e)
        {
            this.navigationFrame1.SelectedPage = welcomePage;
        }
        /// <summary>
        /// First step of adding a device: it validates the email, requests a code from the server
        /// and moves on to deviceCodePage.
        /// </summary>
        private async void btnSendCode_Click(object sender, EventArgs e)
        {
            bool hasError = false;
            try
            {
                string email = txtEmail_sendCodePage.Text.Trim();

                if (string.IsNullOrEmpty(email))
                {
                    txtEmail_sendCodePage.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtEmail_sendCodePage.ErrorText = "Bitte geben Sie eine E-Mail Adresse an!";
                    hasError = true;
                }

                if (!hasError)
                {
                    if (!Helper.CheckInternetConnection("https://www.google.de/"))
                    {
                        XtraMessageBox.Show("Bitte überprüfen Sie ihre Internet Verbindung und versuchen Sie es erneut.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    btnSendCode.Enabled = false;
                    progressPanelDeviceCode.Visible = true;
                    // The response carries status, message and the code that the user must later
                    // type in.
                    RestApiModul.RestApiResponseDeviceCode restApiResponseDeviceCode = await restApiModul.AddAdditionalDevice(email);
                    if (restApiResponseDeviceCode.status.Equals("ok"))
                    {
                        XtraMessageBox.Show("Bitte geben Sie hier den Code ein, den wir Ihnen an die E-Mail " + email + " gesendet haben.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The device path keeps only the email in Session and sets name and
                        // organisation to empty strings.
                        Session.UserEmail = email;
                        Session.UserName = "";
                        Session.UserOrganisation = "";

                        // Kept in the form so that btnLogin_Click can compare it with what the
                        // user types.
                        deviceCode = restApiResponseDeviceCode.code;

                        // The progress panel is left visible here, since the frame now shows
                        // another page.
                        this.navigationFrame1.SelectedPage = deviceCodePage;
                    }
                    else
                    {
                        XtraMessageBox.Show("Bei der Registrierung ist ein Fehler aufgetreten: \r\n" + restApiResponseDeviceCode.message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        progressPanelDeviceCode.Visible = false;
                        btnSendCode.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "fRegistration.btnSendCode_Click", ex.ToString() + "\n\n" + ex.Message + "\n\nStackTrace: " + Environment.StackTrace);
                btnSendCode.Enabled = true;
            }
        }

        private void btnBack_sendCodePage_Click(object sender, EventArgs e)
        {
            this.navigationFrame1.SelectedPage = welcomePage;
        }

        /// <summary>
        /// Second step of the device path: it saves settings and closes the form once the typed
        /// code matches.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // An empty deviceCode means the send step never succeeded, e.g. when this page is
            // reached without a successful btnSendCode_Click.
            if (!string.IsNullOrEmpty(deviceCode))
            {
                string code = txtCode.Text.Trim();

                if (string.IsNullOrEmpty(code))
                {
                    XtraMessageBox.Show("Bitte geben Sie den Code ein, den Sie per E-Mail erhalten haben.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // string.Equals compares ordinally and is case-sensitive, so "ab12" does not match
                // "AB12"; only surrounding spaces are removed, by the Trim above.
                if (deviceCode.Equals(code))
                {
                    // On this path settings.json holds only the email from Session; every other
                    // text field is saved as an empty string.
                    Settings settings = new Settings();
                    settings.organisation = "";
                    settings.name = "";
                    settings.mobile = "";
                    settings.email = Session.UserEmail;
                    settings.country = "";
                    settings.position = "";
                    settings.tutorial = false;
                    System.IO.File.WriteAllText(Session.DataPath + @"\settings.json", JsonConvert.SerializeObject(settings));
                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A wrong code leaves deviceCode unchanged, so the user can correct it and try
                    // again without a new email.
                    XtraMessageBox.Show("Der angegebene Geräte Code ist nicht korrekt!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("Bei der Registrierung ist ein Fehler aufgetreten. Bitte Programm schließen und erneut versuchen.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
