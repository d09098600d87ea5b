/*
 * Exercises registration, device reporting, diagnostics upload and the start-up update check
 * against a local CloudServer that keeps what it receives as files under its own folder. The
 * constructor starts the server and points the UrlServer and UrlUpdate settings at it. Dispose
 * stops it, reloads the settings and deletes the folder, so each test gets a fresh server. Tests
 * run their UI steps inside OnUiThread and call AnswerMessages first, so message boxes raised by
 * async work are closed and their texts collected. The assertions after OnUiThread then read the
 * server's files, the settings file and the collected texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welrizo.View.Form;
using Xunit;
using static welrizo.Tests.BluetoothTests;
using static welrizo.Tests.StartTests;

namespace welrizo.Tests
{
    /// <summary>The device cloud jobs against the stand-in server (stubs/CloudServer) on 127.0.0.1.</summary>
    public class CloudTests : SessionFolders, IDisposable
    {
        /// <summary>
        /// The tests read and write the accounts, codes, firmware, devices, uploads and releases
        /// subfolders of this folder.
        /// </summary>
        private readonly CloudServer.CloudServer server = new CloudServer.CloudServer(DatamodulTests.NewFolder());
        /// <summary>
        /// Holds the text of every message box closed by AnswerMessages, in the order the boxes
        /// appeared; tests wait on its length to know that an async step has ended.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Registration writes this file; tests check that it is absent to prove a failed step
        /// wrote nothing.
        /// </summary>
        private string SettingsFile => Session.DataPath + Properties.Resources.settingFile;

        public CloudTests()
        {
            server.Start();
            // The URLs are set before any form is created, so every cloud call of the app reaches
            // this server.
            Properties.Settings.Default["UrlServer"] = server.UrlServer;
            Properties.Settings.Default["UrlUpdate"] = server.UrlUpdate;
        }

        void IDisposable.Dispose()
        {
            server.Stop();
            // Reload drops the in-memory URL overrides, so later tests see the stored settings
            // again.
            Properties.Settings.Default.Reload();
            // The recursive delete runs after Stop and removes everything the server wrote for
            // this test.
            Directory.Delete(server.Folder, true);
            // This calls the public Dispose inherited from SessionFolders. An unqualified call
            // cannot bind to this explicit interface implementation, so it does not recurse.
            Dispose();
        }

        /// <summary>On this UI thread: async continuations run here, and each message box is closed (Yes/No: not Yes) with its text kept.</summary>
        private void AnswerMessages()
        {
            UseThisThread();
            // A Windows Forms timer ticks on this thread's message loop, which a shown message box
            // runs while it is open, so boxes are found even while a handler blocks on one.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches before any is closed, because closing a form changes
                // Application.OpenForms during the enumeration.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    // The text is read from the box's non-public field before Close, so the
                    // message outlives the form.
                    messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The named field must be a TextEdit; any other control type throws an
        /// InvalidCastException here.
        /// </summary>
        private static void Type(Form form, string field, string text) => ((TextEdit)Field(form, field)).Text = text;

        /// <summary>Fills the account page and registers; returns the e-mail field's error text.</summary>
        private string Register(string email)
        {
            using (fRegistration form = new fRegistration())
            {
                form.Show();
                // Every other field gets a fixed value, such as "Ann txtCompany", so only the
                // e-mail differs between calls.
                foreach (string field in new[] { "txtCompany", "txtCountry", "txtName", "txtPosition", "txtPhone" })
                    Type(form, field, "Ann " + field);
                Type(form, "txtEmail", email);
                // The count is taken before the click, so the wait below ends only on a message
                // raised by this registration.
                int shown = messages.Count;
                Call(form, "btnStep2_Click", null, EventArgs.Empty);
                // An empty address ends the wait at once, because the form is expected to flag the
                // field and raise no message.
                Wait(() => messages.Count > shown || email == "", 15);
                return ((TextEdit)Field(form, "txtEmail")).ErrorText;
            }
        }

        [Fact]
        public void Registration_by_account_stores_the_account_and_writes_the_settings_file()
        {
            OnUiThread(() =>
            {
                AnswerMessages();
                // An empty e-mail is refused on the field itself, with registration_email as its
                // error text.
                Assert.Equal(Properties.Strings.registration_email, Register(""));
                Assert.False(File.Exists(SettingsFile));
                // The return value is not used here; the account file, the settings file and the
                // last message are checked after the UI thread is done.
                Register("ann@example.org");
            });
            // The server stores the account as a JSON file named after the e-mail. The match
            // includes the space after the colon, so it depends on that formatting.
            Assert.Contains("\"email\": \"ann@example.org\"", File.ReadAllText(server.Folder + "/accounts/ann@example.org.json"));
            Assert.Equal("ann@example.org", Newtonsoft.Json.JsonConvert.DeserializeObject<Model.Object.Settings>(File.ReadAllText(SettingsFile)).email);
            // The last collected message is the confirmation that begins with
            // registration_email_1.
            Assert.StartsWith(Properties.Strings.registration_email_1, messages.Last());
        }

        [Fact]
        public void Registration_by_code_rejects_an_invalid_email_and_a_wrong_code()
        {
            OnUiThread(() =>
            {
                AnswerMessages();
                using (fRegistration form = new fRegistration())
                {
                    form.Show();
                    // This address has no @, so it is refused with a message and the page does not
                    // change.
                    Type(form, "txtMail", "ann.example.org");
                    Call(form, "btnStep1_Click", null, EventArgs.Empty);
                    Wait(() => messages.Count == 1, 15);
                    Assert.Contains("invalid e-mail", messages[0]);

                    Type(form, "txtMail", "bob@example.org");
                    Call(form, "btnStep1_Click", null, EventArgs.Empty);
                    Wait(() => messages.Count == 2, 15);
                    // After a valid address, the second message appears and the frame has switched
                    // to the code page.
                    Assert.Same(Field(form, "pagCode"), ((DevExpress.XtraBars.Navigation.NavigationFrame)Field(form, "frm")).SelectedPage);
                    // The server writes the code it sent for this address into the codes folder;
                    // the test reads the real code from there.
                    string code = File.ReadAllText(server.Folder + "/codes/bob@example.org.txt");

                    // This picks a code that surely differs from the real one: 222222 when the
                    // real code is 111111, and 111111 otherwise.
                    Type(form, "txtCode", code == "111111" ? "222222" : "111111");
                    Call(form, "btnCode_Click", null, EventArgs.Empty);
                    Wait(() => messages.Count == 3, 5);
                    Assert.Equal(Properties.Strings.registration_code_wrong, messages[2]);
                    // A wrong code writes no settings file.
                    Assert.False(File.Exists(SettingsFile));

                    Type(form, "txtCode", code);
                    Call(form, "btnCode_Click", null, EventArgs.Empty);
                }
            });
            Assert.Contains("bob@example.org", File.ReadAllText(SettingsFile));
        }

        [Fact]
        public void Server_down_registration_says_so_and_writes_nothing()
        {
            // Stopping the server before any form opens makes the registration request fail.
            server.Stop();
            OnUiThread(() =>
            {
                AnswerMessages();
                Register("ann@example.org");
            });
            // Single means the failure raises exactly one message, registration_internet_error.
            Assert.Equal(Properties.Strings.registration_internet_error, messages.Single());
            Assert.False(File.Exists(SettingsFile));
        }

        [Fact]
        public void Connect_reports_the_device_state_and_offers_newer_firmware()
        {
            // The organisation in these settings is expected to appear in the device report sent
            // on connect.
            File.WriteAllText(SettingsFile, "{\"tutorial\":false,\"name\":\"Ann\",\"email\":\"ann@example.org\",\"organisation\":\"Gates Ltd\"}");
            // Only the file name matters here: the offer is expected to show its version, as in
            // "(9.1.0)".
            File.WriteAllBytes(server.Folder + "/firmware/9.1.0.bin", new byte[] { 1, 2, 3 });
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    ConnectTo(main, "WELRIZO RS 1001");
                    AnswerMessages();
                    // The wait ends on the first message that starts with main_new_firmware, or
                    // after the limit of 20.
                    Wait(() => messages.Any(m => m.StartsWith(Properties.Strings.main_new_firmware)), 20);
                    main.Close();
                }
            });
            Assert.Contains(Properties.Strings.main_new_firmware + " (9.1.0)", messages);
            // Exactly one device report is expected. It carries the serial of the connected device
            // and the organisation from the settings.
            string report = File.ReadAllText(Directory.GetFiles(server.Folder + "/devices").Single());
            Assert.Contains("\"serial\": \"WZ1001", report);
            Assert.Contains("\"organisation\": \"Gates Ltd\"", report);
        }

        [Fact]
        public void Diagnostics_upload_the_chosen_session_logs_then_the_device_state()
        {
            File.WriteAllText(SettingsFile, "{\"tutorial\":false,\"name\":\"Ann\",\"email\":\"ann@example.org\"}");
            // The name of this session log is later looked for inside the uploaded archive.
            File.WriteAllText(Session.DataPath + "1234567_00A0501B2C01_21561", "session log");
            OnUiThread(() =>
            {
                AnswerMessages();
                using (fMain main = new fMain())
                {
                    main.Show();
                    // This is armed before the diagnostics click, because fErrorlog blocks the
                    // handler; the actions below run once the form is shown.
                    OnShown(f => f is fErrorlog, form =>
                    {
                        ((CheckedListBoxControl)Field(form, "clbSession")).SetItemChecked(0, true);
                        // Without the error log (the start's update check may have begun one) no archive is made:
                        // the form says so and stays open.
                        File.Delete(Session.DataPath + typeof(Helper).GetField("LogFile", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
                        Call(form, "btSend_Click", null, EventArgs.Empty);
                        // Helper.Log writes the error log again, so the second send can build its
                        // archive.
                        Helper.Log(Session.DataPath, "CloudTests", "diagnostics");
                        Call(form, "btSend_Click", null, EventArgs.Empty);
                    });
                    // This opens the diagnostics form; the OnShown step above answers it.
                    Call(main, "onDiagnosticsClick", null, null);
                    // Three messages are expected, in order: the failed send, the successful send,
                    // and main_diagnostic_send_done.
                    Wait(() => messages.Count == 3, 15);
                    main.Close();
                }
            });
            Assert.Equal(new[] { Properties.Strings.errorlog_diagnostics_send_error, Properties.Strings.errorlog_diagnostics_send_ok, Properties.Strings.main_diagnostic_send_done }, messages);
            // The archive's directory names its entries in plain text.
            Assert.Contains("1234567_00A0501B2C01_21561", File.ReadAllText(Directory.GetFiles(server.Folder + "/uploads").Single()));
            // After the upload, a device report with the account's e-mail is sent.
            Assert.Contains("\"email\": \"ann@example.org\"", File.ReadAllText(Directory.GetFiles(server.Folder + "/devices").Single()));
            // The upload released the archive: it opens for writing alone.
            File.Open(Path.GetTempPath() + DateTime.Now.ToString(ResourceStrings.GetString(21740)) + ResourceStrings.GetString(21752), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void Update_check_at_start_asks_when_a_newer_release_is_listed()
        {
            // These settings have no e-mail, so only the update check talks to the server at
            // start.
            File.WriteAllText(SettingsFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
            // The RELEASES list in the server's releases folder names a single full package,
            // version 99.0.0.
            File.WriteAllText(server.Folder + "/releases/RELEASES", "0123456789ABCDEF0123456789ABCDEF01234567 welrizo-99.0.0-full.nupkg 1024\n");
            OnUiThread(() =>
            {
                AnswerMessages();
                using (fMain main = new fMain())
                {
                    main.Show();
                    Wait(() => messages.Count > 0, 15);
                    main.Close();
                }
            });
            Assert.Equal(Properties.Strings.main_update_available, messages.Single());
        }
    }
}
