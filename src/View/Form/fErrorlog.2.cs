/*
 * Lets the user pick one group of logs from the session log folder, then zips that group with the
 * program executable and uploads the archive. The constructor fills a single-check list through
 * initErrorlog. The confirm button passes the checked item's tag to zipAndSend, which rereads the
 * folder, writes the zip to the temp folder and uploads it. Only a successful upload sets
 * DialogResult to OK; any failure keeps the form open and shows an error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Data.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using welrizo.Properties;

namespace welrizo.View.Form
{
    public class fErrorlog : XtraForm
    {
        DeviceApi _DeviceApi;
        SessionDatabase _FirebirdController;

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl1;
        private CheckedListBoxControl checkedListItem;
        private SimpleButton confirmDeleteBtn;
        private SimpleButton cancelBtn;
        private DevExpress.XtraWaitForm.ProgressPanel panelProgress;

        public fErrorlog()
        {
            InitializeComponent();
            _DeviceApi = new DeviceApi();
            _FirebirdController = new SessionDatabase();
            initErrorlog();
        }

        /// <summary>
        /// Files are sorted newest first, so when several share a key the first one seen supplies
        /// the address and time shown. Later duplicates are skipped by the ContainsKey check.
        /// </summary>
        public void initErrorlog()
        {
            var filterObject = new Dictionary<string, string>();
            var directory = new DirectoryInfo(Session.SessionLogPath);
            var myFile = (from f in directory.GetFiles()
                          orderby f.CreationTime descending
                          select f).ToArray();

            foreach (FileInfo file in myFile)
            {
                if (file.Name.Contains("test_"))
                {
                    // For a name such as R000123_001122AABBCC_test_1.log the key is R000123, and
                    // the twelve characters after the first underscore, 001122AABBCC, go to
                    // Helper.FormatMacAddress.
                    var underscoreIndex = file.Name.IndexOf('_');
                    string splitDateFile = file.Name.Substring(0, underscoreIndex);
                    string splitMacFile = file.Name.Substring(underscoreIndex + 1, 12);
                    splitMacFile = Helper.FormatMacAddress(splitMacFile);

                    if (!filterObject.ContainsKey(splitDateFile))
                    {
                        filterObject.Add(splitDateFile, " (" + splitMacFile + ") - " + file.CreationTime.ToString("dd-MM-yyyy HH:mm:ss"));
                    }
                }
            }

            // The list is cleared only when something was found, so a folder with no matching
            // files leaves the current items in place.
            if (filterObject.Count > 0)
            {
                checkedListItem.Items.Clear();
            }

            foreach (var item in filterObject)
            {
                var listItem = new CheckedListBoxItem();
                listItem.Tag = item.Key;
                listItem.Description = item.Key + item.Value;
                checkedListItem.Items.Add(listItem);
            }
        }

        private void confirmDeleteBtn_Click(object sender, EventArgs e)
        {
            var tag = "";
            // The list allows a single check, so at most one item sets the tag. With none checked
            // the tag stays empty and nothing is sent.
            foreach (CheckedListBoxItem item in checkedListItem.Items)
            {
                if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    tag = item.Tag.ToString();
                }
            }

            if (!string.IsNullOrEmpty(tag))
            {
                zipAndSend(tag);
            }
        }

        /// <summary>
        /// Because the method is async void, no exception can reach the caller. The try block turns
        /// any exception from zipping or uploading into the failure message and hides the progress
        /// panel.
        /// </summary>
        private async void zipAndSend(string inTag)
        {
            panelProgress.Visible = true;
            try
            {

                    string path = Path.GetTempPath() + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".zip";

                    // The using block disposes the archive before the upload, which writes out the
                    // zip's central directory; uploading inside the block would send an unfinished
                    // file.
                    using (ZipArchive archive = ZipFile.Open(path, ZipArchiveMode.Create))
                    {
                        archive.CreateEntryFromFile(Session.DataPath + @"\" + Session.sessionEXEFILE, Session.sessionEXEFILE + "_" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".exe", CompressionLevel.Optimal);

                        var directory = new DirectoryInfo(Session.SessionLogPath);
                        var myFile = (from f in directory.GetFiles()
                                      orderby f.CreationTime descending
                                      select f).ToArray();
                        int cnt = 0;
                        foreach (FileInfo file in myFile)
                        {
                            // A file matches only when its first seven characters equal the tag
                            // exactly, so R000123_… matches the tag R000123. The length check
                            // keeps Substring from throwing on shorter names.
                            if (file.Name.Length >= 7 && file.Name.Substring(0, 7).Equals(inTag))
                            {
                                archive.CreateEntryFromFile(file.FullName, Path.GetFileName(file.FullName), CompressionLevel.Optimal);
                                cnt++;
                            }
                            // No more than ten log files are added, and with the newest-first
                            // order these are the ten newest matches.
                            if (cnt >= 10)
                            {
                                break;
                            }
                        }
                    }

                    // The upload runs off the UI thread, so the progress panel keeps animating
                    // meanwhile.
                    var uploadResult = await Task.Run(() => _DeviceApi.UploadFile(path));
                    panelProgress.Visible = false;

                    if (uploadResult == true)
                    {
                        XtraMessageBox.Show("Successfully send mail to admin for REPORT PROBLEM.\nSystem will close in 5s.");
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        XtraMessageBox.Show("Failed to send mail to admin for REPORT PROBLEM.");
                    }
            }
            catch (Exception)
            {
                panelProgress.Visible = false;
                XtraMessageBox.Show("Failed to send mail to admin for REPORT PROBLEM.");
            }
                }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list checks one item at a time on click, the cancel button returns Cancel, and the
        /// progress panel starts hidden until zipAndSend shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.checkedListItem = new CheckedListBoxControl();
            this.confirmDeleteBtn = new SimpleButton();
            this.cancelBtn = new SimpleButton();
            this.panelProgress = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListItem)).BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(24, 12);
            this.labelControl1.Name = StringTable.LookupString(16055);
            this.labelControl1.Size = new System.Drawing.Size(266, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = StringTable.LookupString(16031);
            this.checkedListItem.CheckMode = CheckMode.Single;
            this.checkedListItem.CheckOnClick = true;
            this.checkedListItem.Location = new System.Drawing.Point(24, 46);
            this.checkedListItem.Name = StringTable.LookupString(16068);
            this.checkedListItem.Size = new System.Drawing.Size(561, 126);
            this.checkedListItem.TabIndex = 1;
            this.confirmDeleteBtn.Location = new System.Drawing.Point(510, 201);
            this.confirmDeleteBtn.Name = StringTable.LookupString(15905);
            this.confirmDeleteBtn.Size = new System.Drawing.Size(75, 23);
            this.confirmDeleteBtn.TabIndex = 3;
            this.confirmDeleteBtn.Text = StringTable.LookupString(15920);
            this.confirmDeleteBtn.Click += new System.EventHandler(this.confirmDeleteBtn_Click);
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(429, 201);
            this.cancelBtn.Name = StringTable.LookupString(15883);
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = StringTable.LookupString(15892);
            this.panelProgress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelProgress.Appearance.Options.UseBackColor = true;
            this.panelProgress.BarAnimationElementThickness = 2;
            this.panelProgress.Description = StringTable.LookupString(15982);
            this.panelProgress.Location = new System.Drawing.Point(24, 191);
            this.panelProgress.Name = StringTable.LookupString(15990);
            this.panelProgress.ShowCaption = false;
            this.panelProgress.Size = new System.Drawing.Size(309, 42);
            this.panelProgress.TabIndex = 61;
            this.panelProgress.Text = StringTable.LookupString(15990);
            this.panelProgress.Visible = false;
            this.panelProgress.WaitAnimationType = WaitingAnimatorType.Line;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 265);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.confirmDeleteBtn);
            this.Controls.Add(this.checkedListItem);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = StringTable.LookupString(15940);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.LookupString(15966);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
