/*
 * A registration wizard whose landing page offers two paths into the app, both ending by writing a
 * settings JSON file under Session.DataPath and closing with DialogResult.OK. The full path
 * (pagStep2) checks six fields, calls ApiClient.RegisterAccount and stores every field in the
 * settings. The short path (pagStep1) asks the server to email a code, keeps the returned code in
 * person_code, and pagCode then compares the typed code with it locally, storing only the email.
 * person_code is the only state shared between handlers, so btnStep1_Click must succeed before
 * btnCode_Click can accept anything. Every step writes a line through Helper.Log for tracing.
 */
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.Properties;
using welrizo.Model.Service;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace welrizo.View.Form
{
    using Resources = welrizo.Properties.Resources;
    public partial class fRegistration : XtraForm
    {
        #region Attributes

        /// <summary>
        /// One client instance serves both async handlers for the form's lifetime.
        /// </summary>
        private ApiClient client = new ApiClient();
        /// <summary>
        /// Stays empty until a code request succeeds; btnCode_Click reads empty as "no code
        /// requested". Each later successful request overwrites it, so only the newest code
        /// matches.
        /// </summary>
        private string person_code = "";

        #endregion

        #region Construct

        public fRegistration()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Both back buttons return to the landing page, not to the previous step.
        /// </summary>
        private void bntPrevious1_Click(object sender, EventArgs e)
        {
            this.frm.SelectedPage = this.pagPrincipal;
        }

        /// <summary>
        /// Opens the email-code path; bntNext2_Click opens the full registration path instead.
        /// </summary>
        private void bntNext1_Click(object sender, EventArgs e)
        {
            this.frm.SelectedPage = this.pagStep1;
        }
        
        /// <summary>
        /// Validates the form, checks connectivity, registers the account, and on success saves all
        /// six fields as settings and closes the form. Because this is async void, exceptions are
        /// caught inside the method, not by the caller.
        /// </summary>
        private async void btnStep2_Click(object sender, EventArgs e)
        {
            try
            {
                // Every value is trimmed, so input of only spaces, such as "   ", becomes "" and
                // fails the empty check below.
                string company = this.txtCompany.Text.Trim();
                string country = this.txtCountry.Text.Trim();
                string name = this.txtName.Text.Trim();
                string position = this.txtPosition.Text.Trim();
                string phone = this.txtPhone.Text.Trim();
                string email = this.txtEmail.Text.Trim();
                // Set by any failing check but never ends the checks early, so all empty fields
                // show their error icons at once instead of only the first.
                bool nok = false;
                if (string.IsNullOrEmpty(company))
                {
                    this.txtCompany.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.txtCompany.ErrorText = Strings.registration_company;
                    nok = true;
                }
                if (string.IsNullOrEmpty(country))
                {
                    this.txtCountry.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.txtCountry.ErrorText = Strings.registration_country;
                    nok = true;
                }
                if (string.IsNullOrEmpty(name))
                {
                    this.txtName.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.txtName.ErrorText = Strings.registration_name;
                    nok = true;
                }
                if (string.IsNullOrEmpty(position))
                {
                    this.txtPosition.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.txtPosition.ErrorText = Strings.registration_position;
                    nok = true;
                }
                if (string.IsNullOrEmpty(phone))
                {
                    this.txtPhone.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.txtPhone.ErrorText = Strings.registration_phone;
                    nok = true;
                }
                if (string.IsNullOrEmpty(email))
                {
                    this.txtEmail.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.txtEmail.ErrorText = Strings.registration_email;
                    nok = true;
                }
                // Any empty field stops here with no server call; the error texts set above are
                // the only feedback.
                if (!nok)
                {
                    // Probes the base server URL. On failure the button was never disabled, so the
                    // user can simply click again.
                    if (!Helper.CheckInternetConnection(welrizo.Properties.Settings.Default.UrlServer))
                    {
                        Helper.Log(Session.DataPath, GetType().Name, Strings.registration_check_internet_connection);
                        XtraMessageBox.Show(Strings.registration_internet_error, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Set session values
                        this.btnStep2.Enabled = false;
                        // Disabled before the await so a second click cannot start a second
                        // registration while the first request is pending.
                        this.pgsStep2.Visible = true;
                        // Session is filled before the server answers, so these values stay set
                        // even when registration fails.
                        Session.UserOrganisation = company;
                        Session.UserName = name;
                        Session.UserEmail = email;

                        // log
                        Helper.Log(Session.DataPath, 
                            GetType().Name, 
                            "step2 action:" 
                            + "  email:" + email 
                            + "  company:" + company
                            + "  country:" + country
                            + "  name:" + name
                            + "  position:" + position
                            + "  phone:" + phone
                            );
                        
                        // create client
                        ApiClient.ApiResponse register = await this.client.RegisterAccount(
                            company, 
                            country, 
                            name, 
                            position, 
                            phone, 
                            email);
                        // status and message are logged before the branch, so the raw server reply
                        // is traced in both outcomes.
                        Helper.Log(Session.DataPath, GetType().Name,
                            "step2 create response status:" + register.status + "  message:" + register.message);
                        // Exact, case-sensitive match: "Success" or any other text takes the error
                        // branch. A null status would throw here and land in the catch block.
                        if (register.status.Equals("success"))
                        {
                            // Built only after the server accepted the registration, so no
                            // settings file is written for a failed attempt.
                            welrizo.Model.Object.Settings settings = new welrizo.Model.Object.Settings
                            {
                                organisation = company,
                                name = name,
                                mobile = phone,
                                email = email,
                                country = country,
                                position = position,
                                tutorial = false
                            };

                            string data = JsonConvert.SerializeObject(settings);
                            // DataPath and the file name are joined by plain string concatenation,
                            // with no separator added. Any existing file is overwritten.
                            File.WriteAllText(Session.DataPath + Resources.settingFile, data);
                            XtraMessageBox.Show(
                            Strings.registration_email_1 + "\n\n" +
                            email + "\n\n" +
                            Strings.registration_email_2, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            Helper.Log(Session.DataPath, GetType().Name, 
                                "case create but already exist: " + register.message);
                            XtraMessageBox.Show(
                            Strings.registration_error + "\n" +
                            register.message, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Undoes the busy state set before the request so the user can correct
                            // the input and retry.
                            this.pgsStep2.Visible = false;
                            this.btnStep2.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The logged and displayed stack trace is Environment.StackTrace, the trace of
                // this catch point; the exception's own trace comes from the ex text.
                Helper.Log(Session.DataPath, GetType().Name, 
                    ex + "\n" +
                    "message: " + ex.Message + "\n" +
                    "stack trace: " + Environment.StackTrace);
                XtraMessageBox.Show(
                    Strings.registration_error + "\n" +
                    "exception: " + ex + "\n" +
                    "message: " + ex.Message + "\n" +
                    "stack trace: " + Environment.StackTrace, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Re-enabled so a failed attempt can be retried.
                this.btnStep2.Enabled = true;
            }
        }

        /// <summary>
        /// Requests an emailed code for the typed address and, on success, keeps the code and moves
        /// to the code page.
        /// </summary>
        private async void btnStep1_Click(object sender, EventArgs e)
        {
            try
            {
                string email = this.txtMail.Text.Trim();
                bool nok = false;
                // Only emptiness is checked; the address format is left to the server.
                if (string.IsNullOrEmpty(email))
                {
                    this.txtMail.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    this.txtMail.ErrorText = Strings.registration_email;
                    nok = true;
                }
                if (!nok)
                {
                    // Unlike the full registration, this probes the codeEmail.php endpoint rather
                    // than the base URL.
                    if (!Helper.CheckInternetConnection(welrizo.Properties.Settings.Default.UrlServer + "codeEmail.php"))
                    {
                        Helper.Log(Session.DataPath, GetType().Name, Strings.registration_check_internet_connection);
                        XtraMessageBox.Show(Strings.registration_check_internet_connection, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Disabled during the await to block duplicate code requests.
                        this.btnStep1.Enabled = false;
                        this.pgsStep1.Visible = true;
                        Helper.Log(Session.DataPath, GetType().Name, "email:" + email);
                        // create code
                        ApiClient.CodeResponse codeEmail = await this.client.RequestCode(email);
                        Helper.Log(Session.DataPath, GetType().Name,
                            "code response status:" + codeEmail.status + "  message:" + codeEmail.message);
                        // On success the button stays disabled and the progress panel visible,
                        // because the wizard moves on to pagCode.
                        if (codeEmail.status.Equals("success"))
                        {
                            string message = Strings.registration_code_1 + "\n\n" +
                                email + "\n\n" +
                                Strings.registration_code_2;
                            XtraMessageBox.Show(message, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Name and organisation are cleared so values set by an earlier
                            // attempt at the full registration do not carry over.
                            Session.UserEmail = email;
                            Session.UserName = "";
                            Session.UserOrganisation = "";
                            // Saved for the local comparison in btnCode_Click; the server is not
                            // consulted again.
                            this.person_code = codeEmail.Code;
                            this.frm.SelectedPage = this.pagCode;
                        }
                        else
                        {
                            Helper.Log(Session.DataPath, GetType().Name, "Error: " + codeEmail.message);
                            XtraMessageBox.Show(
                                Strings.registration_error + "\n" +
                                codeEmail.message, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.pgsStep1.Visible = false;
                            this.btnStep1.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, GetType().Name, 
                    ex + "\n" +
                    "message: " + ex.Message + "\n" +
                    "stack trace: " + Environment.StackTrace);
                XtraMessageBox.Show(
                    Strings.registration_error + "\n" +
                    "exception: " + ex + "\n" +
                    "message: " + ex.Message + "\n" +
                    "stack trace: " + Environment.StackTrace, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Re-enabled so the request can be retried after the error message.
                this.btnStep1.Enabled = true;
            }
        }

        private void bntPrevious2_Click(object sender, EventArgs e)
        {
            this.frm.SelectedPage = this.pagPrincipal;
        }

        private void bntNext2_Click(object sender, EventArgs e)
        {
            this.frm.SelectedPage = this.pagStep2;
        }

        /// <summary>
        /// Synchronous check of the typed code against person_code, with three outcomes: no code
        /// requested, empty input, or match versus mismatch.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            // Guards against pressing the button before any code request succeeded.
            if (!string.IsNullOrEmpty(this.person_code))
            {
                // Only the typed value is trimmed; person_code is compared as received.
                string code = this.txtCode.Text.Trim();
                Helper.Log(Session.DataPath, GetType().Name, "code check");
                if (string.IsNullOrEmpty(code))
                {
                    Helper.Log(Session.DataPath, GetType().Name, "code is empty");
                    XtraMessageBox.Show(Strings.registration_code, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Ordinal, case-sensitive comparison: with a stored code "AB12", typing "ab12" is
                // rejected and " AB12 " is accepted after trimming.
                if (this.person_code.Equals(code))
                {
                    Helper.Log(Session.DataPath, GetType().Name, "code is correct");
                    // Only the email is known on this path, so every other field is saved as an
                    // empty string.
                    welrizo.Model.Object.Settings settings = new welrizo.Model.Object.Settings
                    {
                        organisation = "",
                        name = "",
                        mobile = "",
                        email = Session.UserEmail,
                        country = "",
                        position = "",
                        tutorial = false
                    };

                    File.WriteAllText(Session.DataPath + Resources.settingFile, JsonConvert.SerializeObject(settings));
                    this.Close();
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                // person_code is kept after a wrong guess, so the user may retry without
                // requesting a new code.
                Helper.Log(Session.DataPath, GetType().Name, "code is wrong");
                XtraMessageBox.Show(Strings.registration_code_wrong, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Helper.Log(Session.DataPath, GetType().Name, "code was not requested");
            XtraMessageBox.Show(Strings.registration_error_try_again, Strings.registration_caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}
