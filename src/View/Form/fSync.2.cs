/*
 * Shows a tree that compares a locally edited project with the project read from a connected
 * device. It also lets the user generate a device password or start writing data to the device.
 * Init fills the tree through populateTreeView, which calls GetColorPropertyValue to mark each
 * online value orange when it differs from the local one and yellowgreen when it matches.
 * Generating a password stores it in Session.ConnectedDevicePassword. Starting a sync then checks
 * the typed password against that value before handing off to the main form's ucStartSync.
 */
using System;
using System.Windows.Forms;
using welrizo.Model.Object;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System.Threading.Tasks;
using DevExpress.XtraWaitForm;
using System.Drawing;

namespace welrizo.View.Form
{
    public class fSync : DevExpress.XtraEditors.XtraForm
    {
        fMain app;
        /// <summary>
        /// Opened in the constructor; populateTreeView uses it to turn type and detent force ids
        /// into display strings.
        /// </summary>
        SessionDatabase db;
        /// <summary>
        /// Set from outside through DeviceRuntime; btnGeneratePassword_Click refuses to request a
        /// password once this exceeds 60.
        /// </summary>
        int deviceRuntime = 0;
        public int DeviceRuntime { set { this.deviceRuntime = value; } }
        /// <summary>
        /// Set through DeviceIdent and sent with the login request that registers a new password.
        /// </summary>
        string deviceIdent = "";
        public string DeviceIdent { set { this.deviceIdent = value; } }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private DevExpress.XtraEditors.SimpleButton btnSync;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProperty;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUserValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextUserValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOnlineValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextOnlineValue;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnGeneratePassword;

        public fSync()
        {
            InitializeComponent();
            // The connection is initialized here, before Init can run, because populateTreeView
            // queries this database while filling the tree.
            this.db = new SessionDatabase();
            this.db.InitializeConnection();
        }

        /// <summary>
        /// Expects onlineProject.LiveDevices to hold at least one entry, since index 0 is read; the
        /// tree is cleared and rebuilt on each call.
        /// </summary>
        public void Init(fMain parent, Model.Object.Project offlineProject, Model.Object.LiveProject onlineProject)
        {
            app = parent;
            progressPanel.Visible = false;

            if(string.IsNullOrEmpty(onlineProject.LiveDevices[0].Serial))
                progressPanel.Visible = false;

            populateTreeView(offlineProject, onlineProject);
        }
        /// <summary>
        /// compares the user value with the online value and returns the online value highlighted orange if they differ, yellowgreen otherwise
        /// </summary>
        /// <param name="a">use data</param>
        /// <param name="b">online data </param>
        /// <returns>color</returns>
        private string GetColorPropertyValue(String a, String b)
        {
            // default color nothing changed
            String color = "";

            // A null local value becomes empty so the lowercasing below cannot fail; a null or
            // empty online value is caught by the check that follows.
            if (a == null)
                a = "";

            // Keeps the online value's original casing for display, since b is lowercased for the
            // comparison.
            var expectedValue = b;

            // online value could be null or empty
            if (string.IsNullOrEmpty(b))
                return color = "<color=yellowgreen><b> </b></color>";


            // Lowercasing both sides makes the match case-insensitive: user "Pump" against online
            // "pump" yields yellowgreen "pump ", while "Pump" against "Valve" yields orange "Valve
            // ".
            b = b.ToLower();
            a = a.ToLower();

            if (!a.Equals(b))
                color = "<color=orange><b>" + expectedValue + " </b></color>";
            else
                color = "<color=yellowgreen><b>" + expectedValue + " </b></color>";

            return color;
        }

        /// <summary>
        /// Click handler of btnSync, which stays disabled until populateTreeView has run.
        /// </summary>
        private void ucStartSync(object sender, EventArgs e)
        {
            // The prompt asks for the device password only when one is stored in the session; with
            // no stored password, any confirmed entry lets the sync start.
            string prompt = string.IsNullOrEmpty(Session.ConnectedDevicePassword) ? StringTable.LookupString(50166) : "Enter 6 digit device password";
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            TextEdit textEdit = new TextEdit();

            // Masks the typed characters.
            textEdit.Properties.UseSystemPasswordChar = true;

            args.Editor = textEdit;
            args.Caption = "7 billion remembered";
            args.Prompt = prompt;

            object result = XtraInputBox.Show(args);

            // A null result means the input box was closed without confirming, so nothing is
            // written.
            if (result == null)
                return;

            // Compares, ignoring case, with the password stored by btnGeneratePassword_Click.
            if (!string.IsNullOrEmpty(Session.ConnectedDevicePassword) && !result.ToString().ToLower().Equals(Session.ConnectedDevicePassword.ToLower()))
            {
                XtraMessageBox.Show("Wrong device password entered. Please enter the 6 digit device password displayed on your WELRIZO device");
                return;
            }

            progressPanel.Description = "Writing data to your WELRIZO device...";
            // The panel is shown before the hand-off to the main form's ucStartSync, which is
            // looked up by the form name "fMain" and must be open; this method does not hide the
            // panel again.
            progressPanel.Visible = true;

            ((fMain)Application.OpenForms["fMain"]).ucStartSync();
        }

        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {

            // Example: a runtime of 60 still allows a new password, while 61 stops here.
            if(this.deviceRuntime > 60)
            {
                XtraMessageBox.Show("No password can be set. Device runtime of 60 reached");
                return;
            }

            // The server request is only attempted when this connectivity check succeeds.
            bool hasInternet = Helper.CheckInternetConnection("https://api.vendor.example/");

            if (hasInternet)
            {
                progressPanel.Description = "Generating new device password...";
                progressPanel.Visible = true;
                // The password is generated locally with length 6 and then sent to the server
                // together with the user's email and the device identifier.
                string password = Helper.generatePassword(6);
                DeviceApi client = new DeviceApi();

                // Reading Result makes the click handler wait for the login response, so the
                // checks below always see the finished reply.
                DeviceApi.ApiResponse d = Task.Run(async () =>
                {
                    var result = await client.Login(password, Session.UserEmail, this.deviceIdent);

                    return result;
                }).Result;

                // Only a status of exactly "error" counts as failure; any other status is treated
                // as success.
                if(d.Status.Equals("error"))
                {
                    XtraMessageBox.Show(d.Message);
                }
                else
                {
                    ((fMain)Application.OpenForms["fMain"]).ucSetPassword(password);

                    // Stored so that ucStartSync can check the password the user types against it.
                    Session.ConnectedDevicePassword = password;
                    XtraMessageBox.Show("Device password successfully generated, now write it to your device");
                }

                // Hidden after both outcomes of the server call.
                progressPanel.Visible = false;
            }
            else
            {
                XtraMessageBox.Show("You need an active internet to sync your data with the server. Please check your connection and try again.");
            }
        }

        private void populateTreeView(Model.Object.Project offlineProject, Model.Object.LiveProject onlineProject)
        {
            // Clears earlier nodes, including the sample rows added in InitializeComponent;
            // BeginUnboundLoad and EndUnboundLoad batch the appends.
            treeList.Nodes.Clear();
            treeList.BeginUnboundLoad();

            // A null parent makes each device node a root node.
            TreeListNode parentForRootNodes = null;
            // Syncing becomes possible only once the comparison is on screen.
            btnSync.Enabled = true;
 
            // Offline and online devices are paired by index, so LiveDevices needs at least as
            // many entries as Devices.
            for(int i = 0; i < offlineProject.Devices.Count; i++)
            {
                
                // Type and detent force are stored as ids and resolved to text through the
                // database, so both sides are compared by their display strings.
                String typeStringOffline = this.db.GetStringValue(StringTable.LookupString(49368), offlineProject.Devices[i].TypeId, StringTable.LookupString(49373));
                String detentStringOffline = this.db.GetStringValue(StringTable.LookupString(49359), offlineProject.Devices[i].DetentForceId, StringTable.LookupString(49373));

                // first parent node online/offline values may differ
                if (i == 0)
                {
                    String typeStringOnline = this.db.GetStringValue(StringTable.LookupString(49368), onlineProject.LiveDevices[i].TypeId, StringTable.LookupString(49373));
                    String detentStringOnline = this.db.GetStringValue(StringTable.LookupString(49359), onlineProject.LiveDevices[i].DetentForceId, StringTable.LookupString(49373));

                    // Each row holds the property label, the local value and the online value
                    // wrapped in color markup, which the hypertext label of the third column
                    // renders.
                    String colorDevice = this.GetColorPropertyValue(offlineProject.Devices[i].Name, onlineProject.LiveDevices[i].Name);
                    TreeListNode parentForDevice = treeList.AppendNode(new object[] { "Device", offlineProject.Devices[i].Name, colorDevice }, parentForRootNodes);

                    String colorProject = this.GetColorPropertyValue(offlineProject.Name, onlineProject.Name);
                    treeList.AppendNode(new object[] { "Project", offlineProject.Name, colorProject }, parentForDevice);

                    String colorResponsible = this.GetColorPropertyValue(offlineProject.ResponsiblePerson, onlineProject.ResponsiblePerson);
                    treeList.AppendNode(new object[] { "Responsible person", offlineProject.ResponsiblePerson, colorResponsible }, parentForDevice);

                    String colorOrganisation = this.GetColorPropertyValue(offlineProject.Organisation, onlineProject.Organisation);
                    treeList.AppendNode(new object[] { "Organisation", offlineProject.Organisation, colorOrganisation }, parentForDevice);

                    String colorDescription = this.GetColorPropertyValue(offlineProject.Description, onlineProject.Description);
                    treeList.AppendNode(new object[] { "Project description", offlineProject.Description, colorDescription }, parentForDevice);

                    String colorType = this.GetColorPropertyValue(typeStringOffline, typeStringOnline);
                    treeList.AppendNode(new object[] { "Device type", typeStringOffline, colorType }, parentForDevice);

                    String colorDetent = this.GetColorPropertyValue(detentStringOffline, detentStringOnline);
                    treeList.AppendNode(new object[] { "Detent force", detentStringOffline, colorDetent }, parentForDevice);

                    // Expanded so every compared value is visible without clicking.
                    parentForDevice.Expanded = true;
                    

                } else
                {

                    // other parent node work on indices
                    String colorDevice = this.GetColorPropertyValue(offlineProject.Devices[i].Name, onlineProject.LiveDevices[i].Name);
                    // Later devices are labeled with their index, for example "Device #1", and
                    // show only type and detent force; the project fields appear once, under the
                    // first device.
                    TreeListNode parentForDevice = treeList.AppendNode(new object[] { "Device #" + i.ToString(), offlineProject.Devices[i].Name, colorDevice }, parentForRootNodes);

                    String typeStringOnline = this.db.GetStringValue(StringTable.LookupString(49368), onlineProject.LiveDevices[i].TypeId, StringTable.LookupString(49373));
                    String detentStringOnline = this.db.GetStringValue(StringTable.LookupString(49359), onlineProject.LiveDevices[i].DetentForceId, StringTable.LookupString(49373));

                    String colorType = this.GetColorPropertyValue(typeStringOffline, typeStringOnline);
                    treeList.AppendNode(new object[] { "Device type", typeStringOffline, colorType }, parentForDevice);

                    String colorDetent = this.GetColorPropertyValue(detentStringOffline, detentStringOnline);
                    treeList.AppendNode(new object[] { "Detent force", detentStringOffline, colorDetent }, parentForDevice);

                    parentForDevice.Expanded = true;
                } 

            }

            // Ends the batch begun above so the tree redraws once.
            treeList.EndUnboundLoad();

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
        /// btnSync starts disabled, the sample nodes are replaced by populateTreeView, and
        /// btnCancel returns DialogResult.Cancel when the form is shown as a dialog.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTipSync = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleSync = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipCancel = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleCancel = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipPassword = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitlePassword = new DevExpress.Utils.ToolTipTitleItem();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnSync = new DevExpress.XtraEditors.SimpleButton();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colProperty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUserValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHypertextUserValue = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.colOnlineValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHypertextOnlineValue = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGeneratePassword = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextUserValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextOnlineValue)).BeginInit();
            this.SuspendLayout();
            // 
            // progressPanel
            // 
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.BarAnimationElementThickness = 2;
            this.progressPanel.Description = StringTable.LookupString(50579);
            this.progressPanel.Location = new System.Drawing.Point(23, 262);
            this.progressPanel.Name = StringTable.LookupString(50659);
            this.progressPanel.ShowCaption = false;
            this.progressPanel.Size = new System.Drawing.Size(216, 42);
            this.progressPanel.TabIndex = 62;
            this.progressPanel.Text = StringTable.LookupString(50659);
            this.progressPanel.Visible = false;
            this.progressPanel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // btnSync
            // 
            this.btnSync.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSync.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSync.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSync.Enabled = false;
            this.btnSync.ImageOptions.Image = welrizo.Properties.Resources.Bitmap001;
            this.btnSync.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSync.Location = new System.Drawing.Point(684, 256);
            this.btnSync.Name = StringTable.LookupString(50673);
            this.btnSync.Size = new System.Drawing.Size(53, 48);
            toolTipTitleSync.Text = StringTable.LookupString(50655);
            superToolTipSync.Items.Add(toolTipTitleSync);
            this.btnSync.SuperTip = superToolTipSync;
            this.btnSync.TabIndex = 61;
            this.btnSync.Click += new System.EventHandler(this.ucStartSync);
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colProperty,
            this.colUserValue,
            this.colOnlineValue});
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList.Location = new System.Drawing.Point(23, 12);
            this.treeList.Name = StringTable.LookupString(50474);
            this.treeList.BeginUnboundLoad();
            this.treeList.AppendNode(new object[] {
            StringTable.LookupString(50489),
            StringTable.LookupString(50486),
            StringTable.LookupString(50486)}, -1);
            this.treeList.AppendNode(new object[] {
            StringTable.LookupString(50443),
            StringTable.LookupString(50434),
            StringTable.LookupString(50457)}, 0);
            this.treeList.AppendNode(new object[] {
            StringTable.LookupString(50453),
            StringTable.LookupString(50537),
            StringTable.LookupString(50537)}, 0);
            this.treeList.EndUnboundLoad();
            this.treeList.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHypertextUserValue,
            this.repositoryItemHypertextOnlineValue});
            this.treeList.Size = new System.Drawing.Size(714, 238);
            this.treeList.TabIndex = 63;
            // 
            // colProperty
            // 
            this.colProperty.Caption = StringTable.LookupString(50528);
            this.colProperty.FieldName = StringTable.LookupString(50553);
            this.colProperty.Name = StringTable.LookupString(50553);
            this.colProperty.Visible = true;
            this.colProperty.VisibleIndex = 0;
            this.colProperty.Width = 111;
            // 
            // colUserValue
            // 
            this.colUserValue.Caption = StringTable.LookupString(50500);
            this.colUserValue.ColumnEdit = this.repositoryItemHypertextUserValue;
            this.colUserValue.FieldName = StringTable.LookupString(50524);
            this.colUserValue.Name = StringTable.LookupString(50524);
            this.colUserValue.Visible = true;
            this.colUserValue.VisibleIndex = 1;
            this.colUserValue.Width = 203;
            // 
            // repositoryItemHypertextUserValue
            // 
            this.repositoryItemHypertextUserValue.Name = StringTable.LookupString(50346);
            // 
            // colOnlineValue
            // 
            this.colOnlineValue.Caption = StringTable.LookupString(50312);
            this.colOnlineValue.ColumnEdit = this.repositoryItemHypertextOnlineValue;
            this.colOnlineValue.FieldName = StringTable.LookupString(50305);
            this.colOnlineValue.Name = StringTable.LookupString(50305);
            this.colOnlineValue.Visible = true;
            this.colOnlineValue.VisibleIndex = 2;
            this.colOnlineValue.Width = 201;
            // 
            // repositoryItemHypertextOnlineValue
            // 
            this.repositoryItemHypertextOnlineValue.Name = StringTable.LookupString(50412);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = welrizo.Properties.Resources.Bitmap081;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(625, 256);
            this.btnCancel.Name = StringTable.LookupString(50418);
            this.btnCancel.Size = new System.Drawing.Size(53, 48);
            toolTipTitleCancel.Text = StringTable.LookupString(50399);
            superToolTipCancel.Items.Add(toolTipTitleCancel);
            this.btnCancel.SuperTip = superToolTipCancel;
            this.btnCancel.TabIndex = 75;
            // 
            // btnGeneratePassword
            // 
            this.btnGeneratePassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGeneratePassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGeneratePassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnGeneratePassword.ImageOptions.Image = welrizo.Properties.Resources.Bitmap077;
            this.btnGeneratePassword.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGeneratePassword.Location = new System.Drawing.Point(566, 256);
            this.btnGeneratePassword.Name = StringTable.LookupString(50384);
            this.btnGeneratePassword.Size = new System.Drawing.Size(53, 48);
            toolTipTitlePassword.Text = StringTable.LookupString(50234);
            superToolTipPassword.Items.Add(toolTipTitlePassword);
            this.btnGeneratePassword.SuperTip = superToolTipPassword;
            this.btnGeneratePassword.TabIndex = 76;
            this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click);
            // 
            // fSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 330);
            this.Controls.Add(this.btnGeneratePassword);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.btnSync);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = StringTable.LookupString(50205);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.LookupString(50203);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextUserValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextOnlineValue)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
