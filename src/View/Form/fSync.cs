/*
 * Shows the settings of a planned project next to those of the connected live project, and lets
 * the user start writing them after a password check. Init fills the tree with one node per
 * project device and compares each planned value with the live one through GetSyncResult, whose
 * text goes into the result column. The first device also carries the project fields and five
 * relay names and values. buttonSync_Click asks for the device password held in Session. If it
 * matches or none is set, it shows the progress panel and asks the open main form to start the
 * sync.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.Model.Database;
using welrizo.Properties;
using DevExpress.XtraWaitForm;
using welrizo.View.Form;
using Devart.Data.Universal;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Export;

namespace welrizo.View.Form
{
    public partial class fSync : XtraForm
    {
        fMain parent;

        /// <summary>
        /// Created and initialised in the constructor, so Init can read detent-force texts from it
        /// right away.
        /// </summary>
        Datamodul blDevice;

        int devRuntime;
        public int DeviceRuntime { set => devRuntime = value; }

        string devIdent = "";
        public string DeviceIdent { set => devIdent = value; }

        public fSync()
        {
            InitializeComponent();         
            blDevice = new Datamodul();
            blDevice.Init();
        }

        /// <summary>
        /// Rebuilds the tree on each call. connected.LiveDevices must hold at least as many entries
        /// as project.Devices, because both lists are read with the same index, and the first
        /// device on each side needs at least five relay entries.
        /// </summary>
        public void Init(fMain parent, Model.Object.Project project, Model.Object.LiveProject connected)
        {
            this.parent = parent;
            progressBarControl.Visible = false;

            String serial = connected.LiveDevices[0].Serial;

            // Clearing first drops the designer's placeholder rows and any rows left from an
            // earlier call.
            treeList.Nodes.Clear();

            this.treeList.BeginUnboundLoad();
            
            // Stays null, so every device node is added at the top level of the tree.
            TreeListNode parentForSyncProject = null;

            btnSync.Enabled = true;

            for (int i = 0; i < project.Devices.Count; i++)
            {

                // Both sides turn their DetentForceId into text through the same library call, so
                // the resting-force row compares like with like.
                string syncDev0 = blDevice.ReadString(Strings.offlineLibDLL, project.Devices[i].DetentForceId, Strings.offlineLibConstructor);
                string connectedDev0 = blDevice.ReadString(Strings.offlineLibDLL, connected.LiveDevices[i].DetentForceId, Strings.offlineLibConstructor);

                // Only the first device gets the project-wide rows and the relay group; later
                // devices show only their name and resting force.
                if (i == 0)
                {
                    string rowResult = GetSyncResult(project.Devices[i].Name, connected.LiveDevices[i].Name);

                    TreeListNode newParent = this.treeList.AppendNode(new object[] { "Device 1", project.Devices[i].Name, rowResult }, parentForSyncProject);

                    rowResult = GetSyncResult(project.Name, connected.Name);
                    this.treeList.AppendNode(new object[] { Strings.sync_project_name, project.Name, rowResult }, newParent);

                    rowResult = GetSyncResult(project.ResponsiblePerson, connected.ResponsiblePerson);
                    this.treeList.AppendNode(new object[] { Strings.sync_project_contact, project.ResponsiblePerson, rowResult }, newParent);

                    rowResult = GetSyncResult(project.Organisation, connected.Organisation);
                    this.treeList.AppendNode(new object[] { Strings.sync_project_organisation, project.Organisation, rowResult }, newParent);

                    rowResult = GetSyncResult(project.Description, connected.Description);
                    this.treeList.AppendNode(new object[] { Strings.sync_project_description, project.Description, rowResult }, newParent);

                    rowResult = GetSyncResult(syncDev0, connectedDev0);
                    this.treeList.AppendNode(new object[] { Strings.sync_device_resting_force, syncDev0, rowResult }, newParent);



                    // A group node that fills only the name column; the ten relay rows below hang
                    // from it.
                    TreeListNode sdrch = this.treeList.AppendNode(new object[] { "RelayCh" }, newParent);

                    for (int n = 0; n < 5; n++)
                    {
                        // The planned name is upper-cased and trimmed, but the live one is only
                        // trimmed. GetSyncResult lowercases both, so case never changes the
                        // outcome, but the value column shows the upper-cased form.
                        string sdat = project.Devices[0].RelayContent[n].Name.ToUpper().Trim();
                        string ddat = connected.LiveDevices[0].RelayContent[n].Name.Trim();
                        rowResult = GetSyncResult(sdat, ddat);
                        this.treeList.AppendNode(new object[] { string.Format(Strings.relayName, (n + 1)), sdat, rowResult }, sdrch);

                    }

                    for (int n = 0; n < 5; n++)
                    {
                        string sdat = project.Devices[0].RelayContent[n].Value;
                        string ddat = connected.LiveDevices[0].RelayContent[n].Value;
                        rowResult = GetSyncResult(sdat, ddat);
                        this.treeList.AppendNode(new object[] { string.Format(Strings.relayValue, (n + 1)), sdat, rowResult }, sdrch);

                    }

                    sdrch.Expanded = true;
                    newParent.Expanded = true;
                }
                else
                {
                    
                    string rowResult = GetSyncResult(project.Devices[i].Name, connected.LiveDevices[i].Name);

                    // Device labels count from one, so index 1 becomes "Device 2".
                    TreeListNode newParent = this.treeList.AppendNode(new object[]
                    { "Device " + (i + 1).ToString(), project.Devices[i].Name, rowResult }, parentForSyncProject);

                    rowResult = GetSyncResult(syncDev0, connectedDev0);
                    this.treeList.AppendNode(new object[] { Strings.sync_device_resting_force, syncDev0, rowResult }, newParent);

                    newParent.Expanded = true;
                }
            }

            this.treeList.EndUnboundLoad();
        }

        /// <summary>
        /// Builds the result-column text, which always starts with a newline. The comparison
        /// ignores case, but the text quotes the live value as given: requested "Pump" with
        /// connected "PUMP" takes the equal branch and shows "PUMP". An empty connected value gives
        /// the not-set text instead.
        /// </summary>
        private string GetSyncResult(String requested, String connected)
        {
            string r = "";

            string connResult = connected;

            requested = requested.ToLower();
            connected = connected.ToLower();

            if (string.IsNullOrEmpty(connected))
            {
                r = "\n" + Strings.sync_not_set;
            }
            else
            {
                if (!requested.Equals(connected))
                {
                    r = "\n" + Strings.sync_will_be + connResult + Strings.sync_overwritten;
                }
                else
                {
                    r = "\n" + Strings.sync_equal + connResult + Strings.sync_overwritten;
                }
            }


            return r;
        }

        /// <summary>
        /// Asks for the device password before syncing. With no stored password the prompt text
        /// changes and any entry is accepted; otherwise the entry must match the stored one,
        /// ignoring case. A null result from the input box ends the handler with nothing done.
        /// </summary>
        private void buttonSync_Click(object sender, EventArgs e)
        {
            string connectedDevicePassword = Session.ConnectedDevicePassword;
            string passMessage = string.IsNullOrEmpty(connectedDevicePassword) ? Strings.sync_password_init : Strings.sync_password;

            XtraInputBoxArgs args = new XtraInputBoxArgs();

            TextEdit referencedEditor = new TextEdit();
            // Masks the typed password in the input box.
            referencedEditor.Properties.UseSystemPasswordChar = true;

            args.Editor = referencedEditor;
            args.Caption = Strings.sync_confirmation;
            args.Prompt = passMessage;

            object result = XtraInputBox.Show(args);

            if (result != null)
            {

                if (string.IsNullOrEmpty(connectedDevicePassword) || result.ToString().ToLower().Equals(connectedDevicePassword.ToLower()))
                {


                    progressBarControl.Description = Strings.sync_sync;
                    // Shows the ring animation while the main form runs the sync. The call finds
                    // that form through Application.OpenForms by the name fMain, so it must be
                    // open under that name.
                    progressBarControl.Visible = true;
                    (System.Windows.Forms.Application.OpenForms["fMain"] as fMain).ucStartSync();
                }
                else
                {
                    XtraMessageBox.Show(Strings.sync_password_wrong);
                }
            }
        }
    }
}
