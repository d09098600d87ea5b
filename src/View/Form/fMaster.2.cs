/*
 * Dialog for creating or editing one master device. It loads joint-type and detent-force choices
 * from a SessionDatabase, fills the editors either with defaults or from the Device, and writes
 * the edited values back into that Device when Save is clicked. Callers set MasterDevice and the
 * four serial properties, call init, show the form, and read the same properties after it closes
 * with OK. The serial editors start disabled and are enabled by either unlock button once a token
 * matches a stored key. That success is kept in Session.ConnectedDeviceAuthenticated, so later
 * unlock clicks skip the prompt.
 */
using DevExpress.XtraGrid.Views.Layout;
using welrizo.Model.Object;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraCharts;
using welrizo.Model;
using welrizo.Model.Response.Message;
using wclBluetooth;
using wclCommon;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.Management;
using welrizo.Properties;

namespace welrizo.View.Form
{
    public class fMaster : DevExpress.XtraEditors.XtraForm
    {
        // master properties
        private bool save = false;
        /// <summary>
        /// Edited in place: the edit branch of init reads it, and exportBinary overwrites its
        /// fields before asking for confirmation. A Device passed in through MasterDevice is
        /// therefore changed even when the user then answers No.
        /// </summary>
        private Device master;
        /// <summary>
        /// Opened in the constructor and used by init for the combo data and by
        /// retrieveMasterConfig for key matching.
        /// </summary>
        private SessionDatabase model;

        // serial 
        private int serialInBreak;
        private int serial_in_range;
        private int serial_out_break;
        private int serial_out_range;

        /// <summary>
        /// Set to 0 by the save branch of init, and to the chosen DetentForceId only when a save is
        /// confirmed. The edit path leaves it unchanged.
        /// </summary>
        private int detentForceMaster;

        // controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabMaster;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabSerialOut;
        private DevExpress.XtraEditors.LabelControl lblOutRange;
        private DevExpress.XtraEditors.LabelControl lblOutBreak;
        private DevExpress.XtraEditors.TextEdit entSerialOutRange;
        private DevExpress.XtraEditors.TextEdit entSerialOutBreak;
        private DevExpress.XtraEditors.PictureEdit picSerialOut;
        private DevExpress.XtraTab.XtraTabPage tabSerialIn;
        private DevExpress.XtraEditors.LabelControl lblInRange;
        private DevExpress.XtraEditors.LabelControl lblInBreak;
        private DevExpress.XtraEditors.TextEdit entSerialInRange;
        private DevExpress.XtraEditors.TextEdit entSerialInBreak;
        private DevExpress.XtraEditors.PictureEdit picSerialIn;
        private DevExpress.XtraEditors.LabelControl lblWireLengthNote;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbe_detent_force;
        private DevExpress.XtraEditors.LabelControl lblDetentForce;
        private DevExpress.XtraEditors.LabelControl lblWireLength;
        private DevExpress.XtraEditors.TextEdit ent_wire_length;
        private DevExpress.XtraEditors.MemoEdit txa_desc;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit ent_name;
        private DevExpress.XtraEditors.SimpleButton btnUnlockSerialOut;
        private DevExpress.XtraEditors.SimpleButton btnUnlockSerialIn;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl txb_current;
        private DevExpress.XtraEditors.CheckEdit cbx_load_required;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbe_type;
        
        /// <summary>
        /// These four must be set before init, which copies them into the serial editors. After the
        /// form closes with OK they hold the parsed editor text.
        /// </summary>
        public int SerialInBreak { get { return serialInBreak; } set { serialInBreak = value; } }
        public int SerialInRange { get { return serial_in_range; } set { serial_in_range = value; } }
        public int SerialOutBreak { get { return serial_out_break; } set { serial_out_break = value; } }
        public int SerialOutRange { get { return serial_out_range; } set { serial_out_range = value; } }
        public int DetentForceMaster { get { return detentForceMaster; } set { detentForceMaster = value; } }
        /// <summary>
        /// Must be set before init(false), whose edit branch reads name, description, type, wire
        /// length, detent force and power flag from it. Otherwise it is the empty Device made by
        /// the constructor.
        /// </summary>
        public Device MasterDevice { get { return master; } set { master = value; }}

        // constructors
        public fMaster()
        {
            InitializeComponent();
            // set master
            master = new Device();
            // set modelmasterdevice
            model = new SessionDatabase();
            // The connection is opened here so init can query it right away.
            model.InitializeConnection();
        }

        /// <summary>
        /// setup the windows form
        /// </summary>
        /// <param name="save"></param>
        public void init(bool save)
        {
            // Kept for exportBinary, which asks for confirmation only in save mode.
            this.save = save;
            // set the joint
            DataTable type = model.GetPageTable(2);
            // insert blank space
            cbe_type.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(Pilih Tipe Sambungan)", "o", -1));
            // The placeholder item added above carries the value "o", so it is the first choice
            // even when the joint-type query returns null.
            if (type != null)
            {
                foreach(DataRow d in type.Rows)
                {
                    // Item values are id strings, which is why the edit branch assigns
                    // TypeId.ToString() to select an item. For example, a row with id 3 gives the
                    // value "3", and exportBinary parses it back to 3.
                    cbe_type.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(d["name"].ToString()+" (max : ".ToString()+d["capacity"].ToString(), (object)(d["id"].ToString()), -1));
                }
            }
            // detentForceDataTable
            DataTable detentForceMaster = model.QueryTable("foil", "id", "name", "id");
   
            // The local DataTable named detentForceMaster shadows the field of the same name, so
            // the field is reached only through this. further down.
            cbe_detent_force.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(Pilih Tipe Sambungan)", "o", -1));
            foreach (DataRow forceMaster in detentForceMaster.Rows)
            {
                // Same string-valued items as the joint types, so DetentForceId.ToString() in the
                // edit branch selects the matching entry.
                cbe_detent_force.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(forceMaster["name"].ToString(), (object)(forceMaster["id"].ToString()), -1));
            }
            // New device: a fixed default name, both placeholders selected, zero wire length and
            // the stored detent force reset to 0.
            if (save)
            {
                ent_name.Text = "Master BroadCast 1";
                cbe_type.EditValue = "o";
                ent_wire_length.Text = "0";
                cbe_detent_force.EditValue = "o";
                this.detentForceMaster = 0;
                cbx_load_required.Checked = false;
            }
            else
            {
                // fill the value when edit
                ent_name.Text = this.master.Name;
                txa_desc.Text = this.master.Description;
                cbe_type.EditValue = this.master.TypeId.ToString();
                ent_wire_length.Text = this.master.WireLength.ToString();
                cbe_detent_force.EditValue = this.master.DetentForceId.ToString();
                cbx_load_required.Checked = this.master.AdditionalPower;
            }
            txb_current.Text = "o";
            // master serial
            entSerialInBreak.Text = this.serialInBreak.ToString();
            // With no values assigned through the properties beforehand, these editors show 0.
            entSerialInRange.Text = this.serial_in_range.ToString();
            entSerialOutBreak.Text = this.serial_out_break.ToString();
            entSerialOutRange.Text = this.serial_out_range.ToString();
        }
        // enableMasterNode

        private void enableMasterNode(bool flag = false)
        {
            // enable
            this.entSerialInBreak.Enabled = flag;
            // Only the four serial editors are toggled. The default false would disable them, but
            // the callers shown always pass true.
            this.entSerialInRange.Enabled = flag;
            this.entSerialOutBreak.Enabled = flag;
            this.entSerialOutRange.Enabled = flag;
        }

        /// <summary>
        /// Handles both unlock buttons. It skips the prompt when the session is already
        /// authenticated; otherwise it asks for a token in a password-masked input box and enables
        /// the serial editors only when the model matches it against a stored key.
        /// </summary>
        private void retrieveMasterConfig(object sender, EventArgs e)
        {
            if (Session.ConnectedDeviceAuthenticated)
            {
                this.enableMasterNode(true);
            }
            else
            {
                // CREATE BUILT IN FORM
                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                // set required input box properties
                DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();
                editor.Properties.UseSystemPasswordChar = true;
                args.Editor = editor;
                args.Caption = "Autentifikasi ( Memicu Eksistensi Siklikal ) ";
                args.Prompt = "Masukkan token kunci master broadcast :";
                // show input box
                var result = DevExpress.XtraEditors.XtraInputBox.Show(args);
                // A null result from the input box leaves the editors disabled and the session
                // flag unchanged.
                if(result != null)
                {
                    // Resets the form's DialogResult to None so the form stays open after the
                    // nested input box returns.
                    this.DialogResult = DialogResult.None;
                    String token = result.ToString();
                    // bandig=kan
                    if(model.MatchesAnyStoredKey(token))
                    {
                        // Authentication is remembered in the shared Session flag, so later clicks
                        // on either tab, or in another instance of this form, skip the prompt.
                        this.enableMasterNode(true);
                        Session.ConnectedDeviceAuthenticated = true;
                    }
                    else
                    {
                        Session.ConnectedDeviceAuthenticated = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("otorisasi gagal !");
                    }
                }
            }
        }
        #region fm_methods
        /// <summary>
        /// collect the entered values into the master device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportBinary(object sender, EventArgs e)
        {   
            // set master serial identifier
            this.serial_in_range = entSerialInRange.Text == "" ? 0 : int.Parse(entSerialInRange.Text);
            // Like the range line above, each serial editor maps empty text to 0 and passes any
            // other text to int.Parse. Non-integer text makes int.Parse throw FormatException, and
            // the fields parsed before it stay updated.
            this.serialInBreak = entSerialInBreak.Text == "" ? 0 : int.Parse(entSerialInBreak.Text);
            this.serial_out_break = entSerialOutBreak.Text == "" ? 0 : int.Parse(entSerialOutBreak.Text);
            this.serial_out_range = entSerialOutRange.Text == "" ? 0 : int.Parse(entSerialOutRange.Text);

            // default
            DevExpress.XtraEditors.Controls.ImageComboBoxItem type = cbe_type.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            // Both selections are read as ImageComboBoxItem; their Value is the id string added in
            // init, parsed back to int below.
            DevExpress.XtraEditors.Controls.ImageComboBoxItem force = cbe_detent_force.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            // fill the informer
            this.master.TypeId = int.Parse(type.Value.ToString());
            // Number and WireSizeId are fixed at 0 and 1 here, whatever the device held before.
            this.master.Number = 0;
            this.master.Name = ent_name.Text;
            this.master.DetentForceId = int.Parse(force.Value.ToString());
            // Current culture matches the text written by the edit branch and the editor, so the
            // decimal separator follows the Windows locale.
            this.master.WireLength = float.Parse(ent_wire_length.EditValue.ToString(),
                            CultureInfo.CurrentCulture.NumberFormat);
            this.master.Description = txa_desc.Text;
            this.master.WireSizeId = 1;
            this.master.AdditionalPower = (cbx_load_required.Checked);
            // Edit mode closes with OK immediately; only save mode asks for confirmation first.
            if (save)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Save master device?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // DetentForceMaster is updated only when the user answers Yes. Answering No
                    // keeps the dialog open without closing with OK.
                    this.detentForceMaster = this.master.DetentForceId;
                }
                else
                {
                    return;
                }
            }
            // close dialog
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the three tabs (general, serial out, serial in) and the shared Save and Cancel
        /// buttons. Cancel closes through its DialogResult and Save through exportBinary. Both
        /// unlock buttons share retrieveMasterConfig, and all four serial editors start with
        /// Enabled set to false.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.tabMaster = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.cbx_load_required = new DevExpress.XtraEditors.CheckEdit();
            this.txb_current = new DevExpress.XtraEditors.LabelControl();
            this.lblWireLengthNote = new DevExpress.XtraEditors.LabelControl();
            this.cbe_detent_force = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblDetentForce = new DevExpress.XtraEditors.LabelControl();
            this.lblWireLength = new DevExpress.XtraEditors.LabelControl();
            this.ent_wire_length = new DevExpress.XtraEditors.TextEdit();
            this.txa_desc = new DevExpress.XtraEditors.MemoEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.ent_name = new DevExpress.XtraEditors.TextEdit();
            this.tabSerialOut = new DevExpress.XtraTab.XtraTabPage();
            this.btnUnlockSerialOut = new DevExpress.XtraEditors.SimpleButton();
            this.lblOutRange = new DevExpress.XtraEditors.LabelControl();
            this.lblOutBreak = new DevExpress.XtraEditors.LabelControl();
            this.entSerialOutRange = new DevExpress.XtraEditors.TextEdit();
            this.entSerialOutBreak = new DevExpress.XtraEditors.TextEdit();
            this.picSerialOut = new DevExpress.XtraEditors.PictureEdit();
            this.tabSerialIn = new DevExpress.XtraTab.XtraTabPage();
            this.btnUnlockSerialIn = new DevExpress.XtraEditors.SimpleButton();
            this.lblInRange = new DevExpress.XtraEditors.LabelControl();
            this.lblInBreak = new DevExpress.XtraEditors.LabelControl();
            this.entSerialInRange = new DevExpress.XtraEditors.TextEdit();
            this.entSerialInBreak = new DevExpress.XtraEditors.TextEdit();
            this.picSerialIn = new DevExpress.XtraEditors.PictureEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cbe_type = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMaster)).BeginInit();
            this.tabMaster.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_load_required.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_detent_force.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ent_wire_length.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txa_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ent_name.Properties)).BeginInit();
            this.tabSerialOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialOutRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialOutBreak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerialOut.Properties)).BeginInit();
            this.tabSerialIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialInRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialInBreak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerialIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMaster
            // 
            this.tabMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMaster.Location = new System.Drawing.Point(0, 0);
            this.tabMaster.Name = StringTable.LookupString(11635);
            this.tabMaster.SelectedTabPage = this.tabGeneral;
            this.tabMaster.Size = new System.Drawing.Size(553, 394);
            this.tabMaster.TabIndex = 1;
            this.tabMaster.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabSerialOut,
            this.tabSerialIn});
            // 
            // tabGeneral
            // 
            this.tabGeneral.AccessibleName = StringTable.LookupString(11600);
            this.tabGeneral.Controls.Add(this.lblType);
            this.tabGeneral.Controls.Add(this.cbe_type);
            this.tabGeneral.Controls.Add(this.cbx_load_required);
            this.tabGeneral.Controls.Add(this.txb_current);
            this.tabGeneral.Controls.Add(this.lblWireLengthNote);
            this.tabGeneral.Controls.Add(this.cbe_detent_force);
            this.tabGeneral.Controls.Add(this.lblDetentForce);
            this.tabGeneral.Controls.Add(this.lblWireLength);
            this.tabGeneral.Controls.Add(this.ent_wire_length);
            this.tabGeneral.Controls.Add(this.txa_desc);
            this.tabGeneral.Controls.Add(this.lblDesc);
            this.tabGeneral.Controls.Add(this.lblName);
            this.tabGeneral.Controls.Add(this.ent_name);
            this.tabGeneral.Name = StringTable.LookupString(11602);
            this.tabGeneral.Size = new System.Drawing.Size(551, 369);
            this.tabGeneral.Text = StringTable.LookupString(11451);
            // 
            // cbx_load_required
            // 
            this.cbx_load_required.Location = new System.Drawing.Point(120, 230);
            this.cbx_load_required.Name = StringTable.LookupString(11397);
            this.cbx_load_required.Properties.Caption = StringTable.LookupString(11500);
            this.cbx_load_required.Size = new System.Drawing.Size(224, 20);
            this.cbx_load_required.TabIndex = 74;
            // 
            // txb_current
            // 
            this.txb_current.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(11470), 16F);
            this.txb_current.Appearance.Options.UseFont = true;
            this.txb_current.Location = new System.Drawing.Point(120, 291);
            this.txb_current.Name = StringTable.LookupString(11463);
            this.txb_current.Size = new System.Drawing.Size(22, 25);
            this.txb_current.TabIndex = 71;
            this.txb_current.Text = StringTable.LookupString(11310);
            // 
            // lblWireLengthNote
            // 
            this.lblWireLengthNote.Location = new System.Drawing.Point(278, 199);
            this.lblWireLengthNote.Name = StringTable.LookupString(11307);
            this.lblWireLengthNote.Size = new System.Drawing.Size(224, 13);
            this.lblWireLengthNote.TabIndex = 70;
            this.lblWireLengthNote.Text = StringTable.LookupString(11269);
            // 
            // cbe_detent_force
            // 
            this.cbe_detent_force.Location = new System.Drawing.Point(120, 158);
            this.cbe_detent_force.Name = StringTable.LookupString(11390);
            this.cbe_detent_force.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_detent_force.Size = new System.Drawing.Size(382, 20);
            this.cbe_detent_force.TabIndex = 69;
            // 
            // lblDetentForce
            // 
            this.lblDetentForce.Location = new System.Drawing.Point(16, 161);
            this.lblDetentForce.Name = StringTable.LookupString(11355);
            this.lblDetentForce.Size = new System.Drawing.Size(49, 13);
            this.lblDetentForce.TabIndex = 68;
            this.lblDetentForce.Text = StringTable.LookupString(12217);
            // 
            // lblWireLength
            // 
            this.lblWireLength.AccessibleName = "";
            this.lblWireLength.Location = new System.Drawing.Point(16, 199);
            this.lblWireLength.Name = StringTable.LookupString(12210);
            this.lblWireLength.Size = new System.Drawing.Size(56, 13);
            this.lblWireLength.TabIndex = 67;
            this.lblWireLength.Text = StringTable.LookupString(12177);
            // 
            // ent_wire_length
            // 
            this.ent_wire_length.EditValue = "";
            this.ent_wire_length.Location = new System.Drawing.Point(120, 196);
            this.ent_wire_length.Name = StringTable.LookupString(12260);
            this.ent_wire_length.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ent_wire_length.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ent_wire_length.Properties.Mask.EditMask = StringTable.LookupString(12239);
            this.ent_wire_length.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ent_wire_length.Size = new System.Drawing.Size(125, 20);
            this.ent_wire_length.TabIndex = 66;
            // 
            // txa_desc
            // 
            this.txa_desc.Location = new System.Drawing.Point(120, 56);
            this.txa_desc.Name = StringTable.LookupString(12229);
            this.txa_desc.Size = new System.Drawing.Size(383, 47);
            this.txa_desc.TabIndex = 65;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(16, 58);
            this.lblDesc.Name = StringTable.LookupString(12079);
            this.lblDesc.Size = new System.Drawing.Size(68, 13);
            this.lblDesc.TabIndex = 64;
            this.lblDesc.Text = StringTable.LookupString(12045);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(16, 23);
            this.lblName.Name = StringTable.LookupString(12035);
            this.lblName.Size = new System.Drawing.Size(31, 13);
            this.lblName.TabIndex = 62;
            this.lblName.Text = StringTable.LookupString(12136);
            // 
            // ent_name
            // 
            this.ent_name.EditValue = "";
            this.ent_name.Location = new System.Drawing.Point(120, 20);
            this.ent_name.Name = StringTable.LookupString(12134);
            this.ent_name.Size = new System.Drawing.Size(382, 20);
            this.ent_name.TabIndex = 60;
            // 
            // tabSerialOut
            // 
            this.tabSerialOut.Controls.Add(this.btnUnlockSerialOut);
            this.tabSerialOut.Controls.Add(this.lblOutRange);
            this.tabSerialOut.Controls.Add(this.lblOutBreak);
            this.tabSerialOut.Controls.Add(this.entSerialOutRange);
            this.tabSerialOut.Controls.Add(this.entSerialOutBreak);
            this.tabSerialOut.Controls.Add(this.picSerialOut);
            this.tabSerialOut.Name = StringTable.LookupString(12147);
            this.tabSerialOut.Size = new System.Drawing.Size(551, 369);
            this.tabSerialOut.Text = StringTable.LookupString(12126);
            // 
            // btnUnlockSerialOut
            // 
            this.btnUnlockSerialOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnlockSerialOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUnlockSerialOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnUnlockSerialOut.ImageOptions.Image = Resources.Bitmap086;
            this.btnUnlockSerialOut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUnlockSerialOut.Location = new System.Drawing.Point(340, 280);
            this.btnUnlockSerialOut.Name = StringTable.LookupString(11944);
            this.btnUnlockSerialOut.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem1.Text = StringTable.LookupString(11963);
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btnUnlockSerialOut.SuperTip = superToolTip1;
            this.btnUnlockSerialOut.TabIndex = 98;
            this.btnUnlockSerialOut.Click += new System.EventHandler(this.retrieveMasterConfig);
            // 
            // lblOutRange
            // 
            this.lblOutRange.Location = new System.Drawing.Point(22, 313);
            this.lblOutRange.Name = StringTable.LookupString(11904);
            this.lblOutRange.Size = new System.Drawing.Size(73, 13);
            this.lblOutRange.TabIndex = 97;
            this.lblOutRange.Text = StringTable.LookupString(11926);
            // 
            // lblOutBreak
            // 
            this.lblOutBreak.Location = new System.Drawing.Point(22, 283);
            this.lblOutBreak.Name = StringTable.LookupString(12006);
            this.lblOutBreak.Size = new System.Drawing.Size(135, 13);
            this.lblOutBreak.TabIndex = 96;
            this.lblOutBreak.Text = StringTable.LookupString(12020);
            // 
            // entSerialOutRange
            // 
            this.entSerialOutRange.Enabled = false;
            this.entSerialOutRange.Location = new System.Drawing.Point(182, 310);
            this.entSerialOutRange.Name = StringTable.LookupString(11993);
            this.entSerialOutRange.Size = new System.Drawing.Size(90, 20);
            this.entSerialOutRange.TabIndex = 95;
            // 
            // entSerialOutBreak
            // 
            this.entSerialOutBreak.Enabled = false;
            this.entSerialOutBreak.Location = new System.Drawing.Point(182, 280);
            this.entSerialOutBreak.Name = StringTable.LookupString(11814);
            this.entSerialOutBreak.Size = new System.Drawing.Size(90, 20);
            this.entSerialOutBreak.TabIndex = 94;
            // 
            // picSerialOut
            // 
            this.picSerialOut.EditValue = Resources.Bitmap071;
            this.picSerialOut.Location = new System.Drawing.Point(22, 20);
            this.picSerialOut.Name = StringTable.LookupString(11791);
            this.picSerialOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSerialOut.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSerialOut.Size = new System.Drawing.Size(500, 237);
            this.picSerialOut.TabIndex = 0;
            // 
            // tabSerialIn
            // 
            this.tabSerialIn.Controls.Add(this.btnUnlockSerialIn);
            this.tabSerialIn.Controls.Add(this.lblInRange);
            this.tabSerialIn.Controls.Add(this.lblInBreak);
            this.tabSerialIn.Controls.Add(this.entSerialInRange);
            this.tabSerialIn.Controls.Add(this.entSerialInBreak);
            this.tabSerialIn.Controls.Add(this.picSerialIn);
            this.tabSerialIn.Name = StringTable.LookupString(11778);
            this.tabSerialIn.Size = new System.Drawing.Size(551, 369);
            this.tabSerialIn.Text = StringTable.LookupString(11886);
            // 
            // btnUnlockSerialIn
            // 
            this.btnUnlockSerialIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnlockSerialIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUnlockSerialIn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnUnlockSerialIn.ImageOptions.Image = Resources.Bitmap086;
            this.btnUnlockSerialIn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUnlockSerialIn.Location = new System.Drawing.Point(340, 280);
            this.btnUnlockSerialIn.Name = StringTable.LookupString(11896);
            this.btnUnlockSerialIn.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem2.Text = StringTable.LookupString(11963);
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btnUnlockSerialIn.SuperTip = superToolTip2;
            this.btnUnlockSerialIn.TabIndex = 99;
            this.btnUnlockSerialIn.Click += new System.EventHandler(this.retrieveMasterConfig);
            // 
            // lblInRange
            // 
            this.lblInRange.Location = new System.Drawing.Point(22, 313);
            this.lblInRange.Name = StringTable.LookupString(11850);
            this.lblInRange.Size = new System.Drawing.Size(73, 13);
            this.lblInRange.TabIndex = 93;
            this.lblInRange.Text = StringTable.LookupString(11926);
            // 
            // lblInBreak
            // 
            this.lblInBreak.Location = new System.Drawing.Point(22, 283);
            this.lblInBreak.Name = StringTable.LookupString(11864);
            this.lblInBreak.Size = new System.Drawing.Size(135, 13);
            this.lblInBreak.TabIndex = 92;
            this.lblInBreak.Text = StringTable.LookupString(12020);
            // 
            // entSerialInRange
            // 
            this.entSerialInRange.Enabled = false;
            this.entSerialInRange.Location = new System.Drawing.Point(182, 310);
            this.entSerialInRange.Name = StringTable.LookupString(53678);
            this.entSerialInRange.Size = new System.Drawing.Size(90, 20);
            this.entSerialInRange.TabIndex = 91;
            // 
            // entSerialInBreak
            // 
            this.entSerialInBreak.Enabled = false;
            this.entSerialInBreak.Location = new System.Drawing.Point(182, 280);
            this.entSerialInBreak.Name = StringTable.LookupString(53684);
            this.entSerialInBreak.Size = new System.Drawing.Size(90, 20);
            this.entSerialInBreak.TabIndex = 90;
            // 
            // picSerialIn
            // 
            this.picSerialIn.EditValue = Resources.Bitmap071;
            this.picSerialIn.Location = new System.Drawing.Point(22, 20);
            this.picSerialIn.Name = StringTable.LookupString(53634);
            this.picSerialIn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSerialIn.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSerialIn.Size = new System.Drawing.Size(500, 237);
            this.picSerialIn.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = Resources.Bitmap081;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(403, 304);
            this.btnCancel.Name = StringTable.LookupString(53649);
            this.btnCancel.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem3.Text = StringTable.LookupString(53730);
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.btnCancel.SuperTip = superToolTip3;
            this.btnCancel.TabIndex = 57;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSave.ImageOptions.Image = Resources.Bitmap035;
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(465, 304);
            this.btnSave.Name = StringTable.LookupString(53748);
            this.btnSave.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem4.Text = StringTable.LookupString(53703);
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btnSave.SuperTip = superToolTip4;
            this.btnSave.TabIndex = 56;
            this.btnSave.Click += new System.EventHandler(this.exportBinary);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(16, 125);
            this.lblType.Name = StringTable.LookupString(53723);
            this.lblType.Size = new System.Drawing.Size(22, 13);
            this.lblType.TabIndex = 76;
            this.lblType.Text = StringTable.LookupString(53536);
            // 
            // cbe_type
            // 
            this.cbe_type.Location = new System.Drawing.Point(119, 122);
            this.cbe_type.Name = StringTable.LookupString(53567);
            this.cbe_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_type.Size = new System.Drawing.Size(383, 20);
            this.cbe_type.TabIndex = 75;
            // 
            // fMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 394);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabMaster);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = StringTable.LookupString(53506);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.LookupString(53530);
            ((System.ComponentModel.ISupportInitialize)(this.tabMaster)).EndInit();
            this.tabMaster.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_load_required.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_detent_force.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ent_wire_length.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txa_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ent_name.Properties)).EndInit();
            this.tabSerialOut.ResumeLayout(false);
            this.tabSerialOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialOutRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialOutBreak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerialOut.Properties)).EndInit();
            this.tabSerialIn.ResumeLayout(false);
            this.tabSerialIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialInRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entSerialInBreak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSerialIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_type.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
