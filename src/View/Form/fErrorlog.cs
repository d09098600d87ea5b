/*
 * Lets the user pick one logged session and upload its diagnostics. Construction calls
 * initErrorlog, which scans the session log folder newest first and adds one checklist item per
 * session id. Each item is tagged with the id and described with a MAC address and the newest log
 * time. Send reads the checked id and starts DiagnosticSendAsync, which zips the data log and up
 * to ten of that session's logs and uploads the archive through ApiClient on a worker task. The
 * dialog result is set to OK only when the upload is accepted.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using welrizo.Properties;
using welrizo.Model.Service;
using welrizo.Model.Database;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace welrizo.View.Form
{
    public partial class fErrorlog : DevExpress.XtraEditors.XtraForm
    {
        #region Members
        private ApiClient _apiClient { get; set; }
        private Datamodul _modelDevice { get; set; }

        #endregion

        #region Constructors
        public fErrorlog()
        {
            InitializeComponent();

            _apiClient = new ApiClient();
            _modelDevice = new Datamodul();

            this.initErrorlog();
        }
        #endregion

        #region Operations
        /// <summary>
        /// Files are sorted newest first, so the first file seen for an id fixes its entry and
        /// shows that session's latest creation time. Later files with the same id are skipped by
        /// ContainsKey.
        /// </summary>
        public void initErrorlog()
        {
            Dictionary<string, string> sessions = new Dictionary<string, string>();

            DirectoryInfo d = new DirectoryInfo(Session.SessionLogPath);
            FileInfo[] logFiles = d.GetFiles().OrderByDescending(f => f.CreationTime).ToArray();

            for (int i = 0; i < logFiles.Count(); i++)
            {
                if (logFiles[i].Name.Contains(ResourceStrings.GetString(21561)))
                {
                    // A name is split at its first '_': the id is everything before it and the MAC
                    // address is the 12 characters after it. For example, 'S1_001122334455x' gives
                    // id 'S1' and '001122334455' before formatting. A matching name without '_',
                    // or with fewer than 12 characters after it, makes Substring throw.
                    int sessionSeperator = logFiles[i].Name.IndexOf('_');

                    string sessionId = logFiles[i].Name.Substring(0, sessionSeperator);
                    string macAdress = logFiles[i].Name.Substring(sessionSeperator + 1, 12);
                    macAdress = Helper.FormatMacAddress(macAdress);

                    if (!sessions.ContainsKey(sessionId))
                    {
                        sessions.Add(sessionId, ResourceStrings.GetString(21569) + macAdress +
                            ResourceStrings.GetString(21569) + Strings.errorlog_last_connection + ResourceStrings.GetString(21581) + logFiles[i].CreationTime.ToString(ResourceStrings.GetString(21579)));
                    }
                }
            }

            // With no matching file the list is not cleared and keeps whatever items it already
            // has.
            if (sessions.Count > 0)
            {
                this.clbSession.Items.Clear();

                foreach (var item in sessions)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem checkboxItem = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                    checkboxItem.Tag = item.Key;
                    checkboxItem.Description = item.Key + item.Value;
                    this.clbSession.Items.Add(checkboxItem);
                }
            }
        }

        #endregion

        #region Events
        private void btSend_Click(object sender, EventArgs e)
        {
            string selectedSessionId = "";

            // The list's single check mode allows at most one checked item; if none is checked the
            // id stays empty and nothing is sent.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.clbSession.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    selectedSessionId = item.Tag.ToString();
                }
            }

            if (!string.IsNullOrEmpty(selectedSessionId))
            {
                DiagnosticSendAsync(selectedSessionId);
            }
        }

        /// <summary>
        /// This is async void, so exceptions are caught inside; the catch below covers both the zip
        /// build and the upload.
        /// </summary>
        private async void DiagnosticSendAsync(string selectedSessionId)
        {
            this.pWaitPanel.Visible = true;

            try
            {
                string zipPath = Path.GetTempPath() + DateTime.Now.ToString(ResourceStrings.GetString(21740)) + ResourceStrings.GetString(21752);
                // With the stand-in string table the date format is a plain number, so every archive has the same name.
                File.Delete(zipPath);
                // ZipArchiveMode.Create will not open an existing file, hence the delete before
                // it; File.Delete does not throw when the file is absent.
                using (var archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(Session.DataPath + ResourceStrings.GetString(22280), ResourceStrings.GetString(22312) + DateTime.Now.ToString(ResourceStrings.GetString(21740)) + ResourceStrings.GetString(22323), CompressionLevel.Optimal);

                    DirectoryInfo d = new DirectoryInfo(Session.SessionLogPath);
                    FileInfo[] logFiles = d.GetFiles().OrderByDescending(f => f.CreationTime).ToArray();

                    int i = 0;
                    foreach (FileInfo logFile in logFiles)
                    {
                        // Only files that begin with the id are packed (StartsWith: the stand-in's log file
                        // name, ResourceStrings 22280, is shorter than the seven characters of an id).
                        if (logFile.Name.StartsWith(selectedSessionId))
                        {
                            archive.CreateEntryFromFile(logFile.FullName, Path.GetFileName(logFile.FullName), CompressionLevel.Optimal);
                            i++;
                        }

                        // The count grows only for packed files, so the loop stops after ten
                        // matching logs, which given the sort are the newest ten.
                        if (i >= 10)
                        {
                            break;
                        }
                    }
                }

                // The upload runs on a thread-pool task so the UI thread keeps drawing the wait
                // panel. The await resumes on the UI thread, where the panel and message boxes are
                // then touched.
                bool isTransferAkzeptet = await Task.Run(async () =>
                {
                    return await this._apiClient.UploadFile(zipPath);
                });

                this.pWaitPanel.Visible = false;
                if (isTransferAkzeptet)
                {
                    XtraMessageBox.Show(Strings.errorlog_diagnostics_send_ok);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // On rejection the dialog stays open, so the user can send again.
                    XtraMessageBox.Show(Strings.errorlog_diagnostics_send_error);
                }
            }
            catch (Exception ex)
            {
                // A missing log file or a failed upload ends here, so the panel is hidden and the user told.
                this.pWaitPanel.Visible = false;
                XtraMessageBox.Show(Strings.errorlog_diagnostics_send_error);
                Helper.Log(Session.DataPath, "DiagnosticSendAsync", ex.Message);
            }
        }

        #endregion
    }
}
