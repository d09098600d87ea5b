/*
 * Edits one master device in a three-tab dialog covering general data, two timing values and five
 * relay name/value pairs. The caller constructs the form, may assign MasterDevice, Bitdauer and
 * Pausenzeit, and then calls init, which fills both combo boxes from Datamodul and either writes
 * defaults or copies the device into the editors. Any of the three OK buttons runs btnOk_Click,
 * which writes the editors back into the same Device object and the timing fields, then sets
 * DialogResult.OK so the caller can read the results through the public properties. The four
 * timing step buttons change txt1 and txt2 in fixed steps, and btnConfig_Click enables them after
 * a warning and a password prompt.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using welrizo.Model.Object;
using welrizo.Model.Database;
using welrizo.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace welrizo.View.Form
{
    public partial class fMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by init and read in btnOk_Click; only when it is true is the user asked whether the
        /// chosen detent force should be stored in detentForce.
        /// </summary>
        private bool newDeviceState;
        /// <summary>
        /// Created in the constructor and exposed as MasterDevice; btnOk_Click changes this object
        /// in place, so a caller that assigned its own Device sees the edits on that same object.
        /// </summary>
        private Device device;
        /// <summary>
        /// Initialised in the constructor; init uses it to list device types and detent forces for
        /// the two combo boxes.
        /// </summary>
        private Datamodul model;

        /// <summary>
        /// Shown in txt1: init copies it into txt1 for an existing device, and btnOk_Click parses
        /// txt1 back into it.
        /// </summary>
        private int bitduration;

        /// <summary>
        /// Set this before init when editing an existing device, and read it after the dialog
        /// returns OK.
        /// </summary>
        public int Bitdauer
        {
            get { return bitduration; }
            set { bitduration = value; }
        }
        /// <summary>
        /// Shown in txt2, with the same round trip through init and btnOk_Click as bitduration.
        /// </summary>
        private int breaktime;

        public int Pausenzeit
        {
            get { return breaktime; }
            set { breaktime = value; }
        }
        /// <summary>
        /// init resets it to 0 for a new device; btnOk_Click overwrites it only for a new device
        /// and only on a Yes answer, so in every other case it keeps its previous value.
        /// </summary>
        private int detentForce;

        public int DetentForceMaster
        {
            get { return detentForce; }
            set { detentForce = value; }
        }

        public Device MasterDevice
        {
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Chooses the expected password in checkPassword: true compares against
        /// Consts.MasterDefaultPassword, false against the connected device's password from
        /// Session.
        /// </summary>
        private bool thisIsANewProject = true;

        /// <summary>
        /// Filled by btnOk_Click with five Relay entries in editor order 1 to 5, then assigned as
        /// the device's RelayContent, so both refer to the same list.
        /// </summary>
        public List<Relay> relayContent = new List<Relay>();

        public fMaster(bool thisIsANewProject)
        {
            InitializeComponent();
            this.thisIsANewProject = thisIsANewProject;
            device = new Device();
            model = new Datamodul();
            model.Init();
        }

        public void init(bool newDevice)
        {
            this.newDeviceState = newDevice;

            DataTable dataSource = model.ListDeviceTypes(2);

            // The placeholder carries value "0". btnOk_Click parses every item value with
            // int.Parse, so each value added here must be an integer string.
            cboType.Properties.Items.Add(new ImageComboBoxItem(Strings.master_please_choose, "0", -1));

            // A null table leaves cboType with only the placeholder item.
            if (dataSource != null)
            {
                foreach (DataRow row in dataSource.Rows)
                {
                    // The shown text is name@yFactor, and the item value comes from the
                    // idWELRIZO_DetentForce column.
                    this.cboType.Properties.Items.Add(new ImageComboBoxItem(row["name"].ToString() + "@" + row["yFactor"].ToString(), row["idWELRIZO_DetentForce"].ToString(), -1));
                }
            }

            // Each row becomes one cboRestingForce item, with the name as its text and the id as a
            // string value, matching DetentForceId.ToString() below.
            dataSource = model.ReadDataTable("WELRIZO_DetentForce", "idWELRIZO_DetentForce", "name", "idWELRIZO_DetentForce");

            this.cboRestingForce.Properties.Items.Add(new ImageComboBoxItem(Strings.master_please_choose, "0", -1));

            foreach (DataRow row in dataSource.Rows)
            {
                this.cboRestingForce.Properties.Items.Add(new ImageComboBoxItem(row["name"].ToString(), row["idWELRIZO_DetentForce"].ToString(), -1));
            }

            // For an existing device, RelayContent must hold at least five entries (indexes 0 to
            // 4), and the timing fields must already be set because txt1 and txt2 take their
            // values.
            if (newDevice)
            {
                txtDevName.Text = "New master";
                cboType.EditValue = "0";
                txtWireLength.Text = "0";
                cboRestingForce.EditValue = "0";
                detentForce = 0;
                // These defaults lie within the ranges the step handlers keep: bit duration 60 to
                // 300 and break time up to 450.
                txt1.Text = "60";
                txt2.Text = "150";
            }
            else
            {
                txtDevName.Text = device.Name;
                memEditDevDesc.Text = device.Description;
                // Item values were added as strings, so the ids are converted with ToString to
                // match them.
                cboType.EditValue = device.TypeId.ToString();
                txtWireLength.Text = device.WireLength.ToString();
                cboRestingForce.EditValue = device.DetentForceId.ToString();
                txtSw1Value.Text = device.RelayContent[0].Value;
                txtSw2Value.Text = device.RelayContent[1].Value;
                txtSw3Value.Text = device.RelayContent[2].Value;
                txtSw4Value.Text = device.RelayContent[3].Value;
                txtSw5Value.Text = device.RelayContent[4].Value;
                txtSw1Name.Text = device.RelayContent[0].Name;
                txtSw2Name.Text = device.RelayContent[1].Name;
                txtSw3Name.Text = device.RelayContent[2].Name;
                txtSw4Name.Text = device.RelayContent[3].Name;
                txtSw5Name.Text = device.RelayContent[4].Name;
                txt1.Text = bitduration.ToString();
                txt2.Text = breaktime.ToString();
            }

            // cboFunction is a LabelControl, so this only sets the text it displays.
            cboFunction.Text = "0";
        }

        /// <summary>
        /// Wired to btnOkGeneral, btnOkTiming and btnOkRelays, so OK on any tab saves the values
        /// from all three tabs.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ImageComboBoxItem item = cboType.SelectedItem as ImageComboBoxItem;
            ImageComboBoxItem item2 = cboRestingForce.SelectedItem as ImageComboBoxItem;

            // These fields are written before validation, so the device already carries them even
            // when validation fails and the dialog stays open.
            device.TypeId = int.Parse(item.Value.ToString());
            device.Number = 0;
            device.Name = txtDevName.Text;
            device.DetentForceId = int.Parse(item2.Value.ToString());
            device.Description = memEditDevDesc.Text;
            device.AdditionalPower = false;

            // validateSelection returns true when something is missing, hence the negation.
            if (!validateSelection())
            {
                int wireLength;
                // The editor mask allows digits only, but TryParse still rejects empty text or
                // values beyond the int range, such as "99999999999".
                if (!int.TryParse(this.txtWireLength.Text, out wireLength))
                {
                    XtraMessageBox.Show(Strings.master_fill_in_all_fields, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                relayContent.Add(new Relay(txtSw1Name.Text.Trim(), txtSw1Value.Text.Trim()));
                relayContent.Add(new Relay(txtSw2Name.Text.Trim(), txtSw2Value.Text.Trim()));
                relayContent.Add(new Relay(txtSw3Name.Text.Trim(), txtSw3Value.Text.Trim()));
                relayContent.Add(new Relay(txtSw4Name.Text.Trim(), txtSw4Value.Text.Trim()));
                relayContent.Add(new Relay(txtSw5Name.Text.Trim(), txtSw5Value.Text.Trim()));

                device.RelayContent = relayContent;

                device.WireLength = wireLength;

                // int.Parse throws a FormatException if txt1 or txt2 holds text that is not an
                // integer.
                bitduration = int.Parse(txt1.Text);
                breaktime = int.Parse(txt2.Text);

                // Because of short-circuit evaluation, the question appears only for new devices;
                // a No answer leaves detentForce at its current value.
                if (newDeviceState && XtraMessageBox.Show(Strings.master_resting_force_slaves, Strings.master_confirmation, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    detentForce = device.DetentForceId;
                }

                // Setting DialogResult closes a modally shown form; the designer gives the three
                // cancel buttons DialogResult.Cancel instead.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The fields that failed show the error texts set by validateSelection.
                XtraMessageBox.Show(Strings.master_fill_in_all_fields, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only a Yes answer to the three-way warning leads to the password prompt; No and Cancel
        /// do nothing. A matching password enables the four timing step buttons.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(Strings.master_incompatible_values, Strings.master_attention, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (checkPassword())
                {
                    btnLabels.Enabled = true;
                    btnOmhsLower.Enabled = true;
                    btnOmhsUpper.Enabled = true;
                    btnWireLength.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns true when the entry matches the expected password regardless of case, or when
        /// the expected password is empty; otherwise it shows a message and returns false.
        /// </summary>
        private bool checkPassword()
        {
            bool isOk = false;

            string tmp = "";
            string dbPassword = Consts.MasterDefaultPassword;

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            TextEdit textEdit = new TextEdit();
            textEdit.Properties.UseSystemPasswordChar = true;
            args.Editor = textEdit;

            args.Caption = Strings.master_confirmation;

            // In an existing project the expected password comes from the connected device through
            // Session.
            if (!thisIsANewProject)
            {
                args.Prompt = Strings.master_password;
                dbPassword = Session.ConnectedDevicePassword.ToLower();
            }
            else
            {
                args.Prompt = Strings.master_default_password;
            }


            object result = XtraInputBox.Show(args);
            // A null result leaves tmp empty, which passes only when dbPassword is empty too.
            if (result != null)
            {
                tmp = result.ToString().ToLower();
            }

            // Both sides are lowercased, so "AbC" matches "abc". An empty expected password
            // accepts any entry.
            if (tmp.Equals(dbPassword.ToLower()) || String.IsNullOrEmpty(dbPassword))
            {
                isOk = true;
            }
            else
            {
                XtraMessageBox.Show(Strings.master_password_not_correct);
            }
            return isOk;
        }

        /// <summary>
        /// Returns true when at least one field is invalid. All ten editors are checked without
        /// stopping early, so every failing field gets its own error text in one pass.
        /// </summary>
        private bool validateSelection()
        {
            bool isFalse = false;

            string str = txtSw1Value.Text.Trim();
            string str2 = txtSw2Value.Text.Trim();
            string str3 = txtSw3Value.Text.Trim();
            string str4 = txtSw4Value.Text.Trim();
            string str5 = txtSw5Value.Text.Trim();

            if (string.IsNullOrEmpty(str))
            {
                txtSw1Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                this.txtSw1Value.ErrorText = Strings.master_please_add_value;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(str2))
            {
                txtSw2Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw2Value.ErrorText = Strings.master_please_add_value;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(str3))
            {
                txtSw3Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw3Value.ErrorText = Strings.master_please_add_value;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(str4))
            {
                txtSw4Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw4Value.ErrorText = Strings.master_please_add_value;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(str5))
            {
                txtSw5Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw5Value.ErrorText = Strings.master_please_add_value;
                isFalse = true;
            }

            string textSw1 = this.txtSw1Name.Text.Trim();
            string textSw2 = this.txtSw2Name.Text.Trim();
            string textSw3 = this.txtSw3Name.Text.Trim();
            string textSw4 = this.txtSw4Name.Text.Trim();
            string textSw5 = this.txtSw5Name.Text.Trim();

            // A name equal to Consts.DefString counts as missing, just like an empty one.
            if (string.IsNullOrEmpty(textSw1) || textSw1.Equals(Consts.DefString))
            {
                txtSw1Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw1Name.ErrorText = Strings.master_please_add_name;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(textSw2) || textSw2.Equals(Consts.DefString))
            {
                txtSw2Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw2Name.ErrorText = Strings.master_please_add_name;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(textSw3) || textSw3.Equals(Consts.DefString))
            {
                txtSw3Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw3Name.ErrorText = Strings.master_please_add_name;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(textSw4) || textSw4.Equals(Consts.DefString))
            {
                txtSw4Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw4Name.ErrorText = Strings.master_please_add_name;
                isFalse = true;
            }
            if (string.IsNullOrEmpty(textSw5) || textSw5.Equals(Consts.DefString))
            {
                txtSw5Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtSw5Name.ErrorText = Strings.master_please_add_name;
                isFalse = true;
            }

            return isFalse;
        }

        /// <summary>
        /// The designer wires this to btnLabels. It lowers txt1 by 10 while it is at least 70,
        /// which makes 60 the floor: 70 becomes 60, and the next click shows the message.
        /// </summary>
        private void btnLabelDecrease_Click(object sender, EventArgs e)
        {
            int t1 = int.Parse(this.txt1.Text);

            if (t1 >= 70)
            {
                t1 -= 10;
                this.txt1.Text = t1.ToString();
            }
            else
            {
                XtraMessageBox.Show(Strings.master_bit_duration_60, "0x80", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The designer wires this to btnOmhsUpper. It raises txt1 by 10 while it is at most 290,
        /// which makes 300 the ceiling.
        /// </summary>
        private void btnLabelIncrease_Click(object sender, EventArgs e)
        {
            int t1 = int.Parse(this.txt1.Text);
            int t2 = int.Parse(this.txt2.Text);

            if (t1 <= 290)
            {
                t1 += 10;
                this.txt1.Text = t1.ToString();

                // t1 / 2 uses integer division. Example: t1 rises to 110, so the threshold is 110
                // + 55 = 165; a txt2 of 150 is then replaced with "165", which keeps the break
                // time at least 1.5 times the bit duration.
                if (t2 < (t1 + (t1 / 2)))
                {
                    this.txt2.Text = (t1 * 1.5).ToString();
                }
            }
            else
            {
                XtraMessageBox.Show(Strings.master_bit_duration_300, "0x80", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The designer wires this to btnOmhsLower.
        /// </summary>
        private void btnOmhsLowerDecrease_Click(object sender, EventArgs e)
        {
            int t2 = int.Parse(this.txt2.Text);
            int t1 = int.Parse(this.txt1.Text);

            // Example: t1 = 100 and t2 = 155 gives 150; on the next click 150 > 150 is false, so
            // the message shows. With t1 = 60 the limit is 90, and the 100 floor stops the steps
            // at 95.
            if ((t2 >= 100) && (t2 > (t1 * 1.5)))
            {
                t2 -= 5;
                this.txt2.Text = t2.ToString();
            }
            else
            {
                XtraMessageBox.Show(Strings.master_breaktime_min, "0x80", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The designer wires this to btnWireLength. It adds 5 while txt2 is at most 445, so 445
        /// becomes 450 and the next click shows the message.
        /// </summary>
        private void btnOmhsLowerIncrease_Click(object sender, EventArgs e)
        {
            int t2 = int.Parse(this.txt2.Text);

            if (t2 <= 445)
            {
                t2 += 5;
                this.txt2.Text = t2.ToString();
            }
            else
            {
                XtraMessageBox.Show(Strings.master_breaktime_max, "0x80", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// components is disposed only when it was assigned; the base call runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
