/*
 * A dialog for creating or editing one device record with five named relays, two timing values and
 * two lookup selections. Init fills both image combo boxes from database tables through a
 * Datamodul, then loads either default texts or the fields of the assigned Device into the
 * editors. The caller is expected to set StandaloneDevice, Pulsdauer and Pausenzeit before calling
 * Init(false) and to read them back after the form returns OK. Save writes the editors back into
 * that same Device object, and the step buttons keep the pulse and pause values within fixed
 * bounds and coupled to each other.
 */
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.Model.Database;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;

namespace welrizo.View.Form
{
    public partial class fStandalone : DevExpress.XtraEditors.XtraForm
    {
        #region Attributes
        /// <summary>
        /// Stored by Init; CheckPassword reads it to pick both the prompt and the expected
        /// password.
        /// </summary>
        private Boolean newDevice;
        /// <summary>
        /// Created and initialized in the constructor and used only by Init to read the two lookup
        /// tables.
        /// </summary>
        private Datamodul controller; // controller class

        /// <summary>
        /// The object edited in place: save overwrites its fields, while btnCancel sets this to
        /// null, so a caller reading StandaloneDevice after Abort gets null.
        /// </summary>
        private Device standaloneDevice;
        /// <summary>
        /// Timing values shared with the caller; Init raises them to their minimums before display
        /// in edit mode, and save parses the text boxes back into them.
        /// </summary>
        int pulsdauer;
        int pausenzeit;

        #endregion Attributes

        /// <summary>
        /// Init(false) reads this object's fields, so it must be assigned before Init; assigning it
        /// afterwards does not refresh the editors.
        /// </summary>
        public Device StandaloneDevice
        {
            get { return standaloneDevice; }
            set { standaloneDevice = value; }
        }
        public int Pulsdauer
        {
            get { return pulsdauer; }
            set { pulsdauer = value; }
        }
        public int Pausenzeit
        {
            get { return pausenzeit; }
            set { pausenzeit = value; }
        }

        #region Constructors
        /// <summary>
        /// The empty Device gives the new-device path an object for save to fill, and the
        /// controller must be initialized before Init queries it.
        /// </summary>
        public fStandalone()
        {
            InitializeComponent();
            standaloneDevice = new Device();
            controller = new Datamodul();
            controller.Init();
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Form is initialized with default values for a new standalone generator, else with the values of the device for editing purpose.
        /// </summary>
        public void Init(Boolean newDevice)
        {
            // Set before anything that can throw, so the password check still knows the mode even
            // if loading fails.
            this.newDevice = newDevice;
            try
            {
                // The result may be null, which is guarded below; combo items are appended, so a
                // second Init call would add duplicate entries.
                DataTable deviceTypes = controller.ListDeviceTypes(1);
                // The placeholder carries value "-1" so that setting EditValue to "-1" selects it;
                // real items carry the Id as a string, matching the ToString of the ids assigned
                // in edit mode.
                comboBoxEdit_Zugkraftauswahl.Properties.Items.Add(
                    new ImageComboBoxItem(welrizo.Properties.Strings.standalone_please_choose, "-1", -1));
                if (deviceTypes != null)
                {
                    foreach (DataRow row in deviceTypes.Rows)
                    {
                        comboBoxEdit_Zugkraftauswahl.Properties.Items.Add(
                        new ImageComboBoxItem(row["Name"].ToString() + ", " + row["Description"].ToString(), row["Id"].ToString(), -1));
                    }
                }
                // Items here show only the Name column, with the Id text as the value.
                deviceTypes = controller.ReadDataTable(ResourceStrings.GetString(17058), "Id", "Name", "Id");
                comboBoxEdit_Standalone.Properties.Items.Add(
                        new ImageComboBoxItem(welrizo.Properties.Strings.standalone_please_choose, "-1", -1));
                foreach (DataRow row in deviceTypes.Rows)
                {
                    comboBoxEdit_Standalone.Properties.Items.Add(
                        new ImageComboBoxItem(row["Name"].ToString(), row["Id"].ToString(), -1));
                }

                // New-device path: relay and value fields stay empty, so CheckValues will require
                // the user to fill them before saving.
                if (newDevice)
                {
                    textEdit_Name.Text = ResourceStrings.GetString(17076);
                    comboBoxEdit_Zugkraftauswahl.EditValue = "-1";
                    comboBoxEdit_Standalone.EditValue = "-1";
                    textEdit_Pausenzeit.Text = ResourceStrings.GetString(17104);
                    textEdit_Pulsdauer.Text = ResourceStrings.GetString(18887);
                }
                else
                {
                    textEdit_Name.Text = standaloneDevice.Name;
                    memoEdit_Beschreibung.Text = standaloneDevice.Description;
                    // The combo matches EditValue against item values as strings, e.g. TypeId 3
                    // selects the item whose value is "3".
                    comboBoxEdit_Zugkraftauswahl.EditValue = standaloneDevice.TypeId.ToString();
                    comboBoxEdit_Standalone.EditValue = standaloneDevice.DetentForceId.ToString();

                    // relay content for standalone generator
                    if (standaloneDevice.RelayContent.Count > 0)
                    {
                        // Index i maps to relay field i+1, the same order in which save adds the
                        // five relays.
                        textEdit_Relay1.Text = standaloneDevice.RelayContent[0].Name;
                        textEdit_Relay2.Text = standaloneDevice.RelayContent[1].Name;
                        textEdit_Relay3.Text = standaloneDevice.RelayContent[2].Name;
                        textEdit_Relay4.Text = standaloneDevice.RelayContent[3].Name;
                        textEdit_Relay5.Text = standaloneDevice.RelayContent[4].Name;

                        textEdit_Value1.Text = standaloneDevice.RelayContent[0].Value;
                        textEdit_Value2.Text = standaloneDevice.RelayContent[1].Value;
                        textEdit_Value3.Text = standaloneDevice.RelayContent[2].Value;
                        textEdit_Value4.Text = standaloneDevice.RelayContent[3].Value;
                        textEdit_Value5.Text = standaloneDevice.RelayContent[4].Value;
                    }

                    // Values below the minimums are replaced, e.g. an unset pulsdauer of 0 becomes
                    // 50 and a pausenzeit of 150 becomes 200; the new-device path takes its texts
                    // from resources instead.
                    if (pulsdauer < 50)
                    {
                        pulsdauer = 50; // default value
                    }
                    if (pausenzeit < 200)
                    {
                        pausenzeit = 200; // default value
                    }
                    textEdit_Pausenzeit.Text = pausenzeit.ToString();
                    textEdit_Pulsdauer.Text = pulsdauer.ToString();
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the form still opens with whatever was filled before
                // the exception.
                Helper.Log(Session.DataPath, "Error with init settings", "setting init for generator form. Exception: " + ex.Message);
            }

        }

        /// <summary>
        /// Returns true when at least one field is empty, so true means the input is incomplete.
        /// All ten fields are checked without stopping early, so each empty one gets its own error
        /// icon, and Trim makes a whitespace-only entry count as empty.
        /// </summary>
        private Boolean CheckValues()
        {
            Boolean returnValue = false;

            string relay1 = textEdit_Relay1.Text.Trim();
            string relay2 = textEdit_Relay2.Text.Trim();
            string relay3 = textEdit_Relay3.Text.Trim();
            string relay4 = textEdit_Relay4.Text.Trim();
            string relay5 = textEdit_Relay5.Text.Trim();
            string value1 = textEdit_Value1.Text.Trim();
            string value2 = textEdit_Value2.Text.Trim();
            string value3 = textEdit_Value3.Text.Trim();
            string value4 = textEdit_Value4.Text.Trim();
            string value5 = textEdit_Value5.Text.Trim();
            if (string.IsNullOrEmpty(relay1))
            {
                textEdit_Relay1.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Relay1.ErrorText = welrizo.Properties.Strings.standalone_add_relay;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(relay2))
            {
                textEdit_Relay2.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Relay2.ErrorText = welrizo.Properties.Strings.standalone_add_relay;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(relay3))
            {
                textEdit_Relay3.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Relay3.ErrorText = welrizo.Properties.Strings.standalone_add_relay;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(relay4))
            {
                textEdit_Relay4.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Relay4.ErrorText = welrizo.Properties.Strings.standalone_add_relay;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(relay5))
            {
                textEdit_Relay5.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Relay5.ErrorText = welrizo.Properties.Strings.standalone_add_relay;
                returnValue = true;
            }

            if (string.IsNullOrEmpty(value1))
            {
                textEdit_Value1.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Value1.ErrorText = welrizo.Properties.Strings.standalone_add_value;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(value2))
            {
                textEdit_Value2.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Value2.ErrorText = welrizo.Properties.Strings.standalone_add_value;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(value3))
            {
                textEdit_Value3.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Value3.ErrorText = welrizo.Properties.Strings.standalone_add_value;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(value4))
            {
                textEdit_Value4.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Value4.ErrorText = welrizo.Properties.Strings.standalone_add_value;
                returnValue = true;
            }
            if (string.IsNullOrEmpty(value5))
            {
                textEdit_Value5.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                textEdit_Value5.ErrorText = welrizo.Properties.Strings.standalone_add_value;
                returnValue = true;
            }

            return returnValue;
        }

        #endregion Methods

        #region Events
        /// <summary>
        /// Proceeds only when CheckValues reports nothing missing; otherwise a notice is shown and
        /// the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckValues())
            {
                try
                {
                    // If no item is selected, SelectedItem is null and the Value access below
                    // throws, which the catch turns into a message box and a log entry.
                    ImageComboBoxItem selectedType = comboBoxEdit_Zugkraftauswahl.SelectedItem as ImageComboBoxItem;
                    ImageComboBoxItem selectedDetentForce = comboBoxEdit_Standalone.SelectedItem as ImageComboBoxItem;
                    // Parses the item value string, e.g. "3" gives 3; the placeholder yields -1
                    // without error.
                    standaloneDevice.TypeId = int.Parse(selectedType.Value.ToString());
                    standaloneDevice.Name = textEdit_Name.Text;
                    standaloneDevice.DetentForceId = int.Parse(selectedDetentForce.Value.ToString());
                    standaloneDevice.Description = memoEdit_Beschreibung.Text;

                    // Clearing first and then adding exactly five relays keeps the list at five
                    // entries in field order after every save.
                    standaloneDevice.RelayContent.Clear();
                    string relay1 = textEdit_Relay1.Text.Trim();
                    string relay2 = textEdit_Relay2.Text.Trim();
                    string relay3 = textEdit_Relay3.Text.Trim();
                    string relay4 = textEdit_Relay4.Text.Trim();
                    string relay5 = textEdit_Relay5.Text.Trim();

                    string value1 = textEdit_Value1.Text.Trim();
                    string value2 = textEdit_Value2.Text.Trim();
                    string value3 = textEdit_Value3.Text.Trim();
                    string value4 = textEdit_Value4.Text.Trim();
                    string value5 = textEdit_Value5.Text.Trim();

                    Relay r1 = new Relay(relay1, value1);
                    Relay r2 = new Relay(relay2, value2);
                    Relay r3 = new Relay(relay3, value3);
                    Relay r4 = new Relay(relay4, value4);
                    Relay r5 = new Relay(relay5, value5);

                    standaloneDevice.RelayContent.Add(r1);
                    standaloneDevice.RelayContent.Add(r2);
                    standaloneDevice.RelayContent.Add(r3);
                    standaloneDevice.RelayContent.Add(r4);
                    standaloneDevice.RelayContent.Add(r5);


                    // Non-numeric text makes int.Parse throw; the catch then runs, DialogResult
                    // stays unset and the form does not close.
                    pausenzeit = int.Parse(textEdit_Pausenzeit.Text);
                    pulsdauer = int.Parse(textEdit_Pulsdauer.Text);
                    // Setting DialogResult on a modal form closes it and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(welrizo.Properties.Strings.standalone_save_error + "\n\n" + ex.Message);
                    Helper.Log(Session.DataPath, "Error with save", "when saving device for generator. Exception: " + ex.Message);
                }
            }
            else
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.standalone_check_values, "Hinweis",
                    System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

        /// <summary>
        /// Unlike btnAbort, which returns Cancel and leaves the device untouched, this discards the
        /// device reference and returns Abort.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            standaloneDevice = null;
            this.DialogResult = DialogResult.Abort;
        }

        private void btnEditSettings_Click(object sender, EventArgs e)
        {
            // Only a Yes answer leads to the password check; No and Cancel leave the step buttons
            // as they are.
            if (XtraMessageBox.Show(welrizo.Properties.Strings.standalone_incompatible_values,
                welrizo.Properties.Strings.standalone_attention, System.Windows.Forms.MessageBoxButtons.YesNoCancel,
            MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                // A successful password check enables all four step buttons.
                if (CheckPassword())
                {
                    btnIncreasePuls.Enabled = true;
                    btnDecreasePuls.Enabled = true;
                    btnIncreasepausenzeit.Enabled = true;
                    btnDecreasepausenzeit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns true when the entered text matches the expected password ignoring case, or when
        /// the expected password is empty. The expected value comes from a resource string for a
        /// new device and from the connected device's session password when editing. A dismissed
        /// input box leaves the entry as an empty string.
        /// </summary>
        private Boolean CheckPassword()
        {
            Boolean returnValue = false;
            string passwordSetting = "";
            string password = ResourceStrings.GetString(18623);
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            TextEdit textBox = new TextEdit();
            textBox.Properties.UseSystemPasswordChar = true;
            args.Editor = textBox;
            args.Caption = ResourceStrings.GetString(18634);
            if (!newDevice)
            {
                args.Prompt = welrizo.Properties.Strings.standalone_password;
                password = Session.ConnectedDevicePassword.ToLower();
            }
            else
            {
                args.Prompt = welrizo.Properties.Strings.standalone_password_default;
            }
            object input = XtraInputBox.Show(args);
            if (input != null)
            {
                passwordSetting = input.ToString().ToLower();
            }

            if (passwordSetting.Equals(password.ToLower()) || string.IsNullOrEmpty(password))
            {
                returnValue = true;
            }
            else
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.standalone_password_wrong);
            }

            return returnValue;
        }

        /// <summary>
        /// Steps down by 10 only from 60 or more, so the lowest reachable value is 50, e.g. 60
        /// becomes 50, while 55 or 50 shows the minimum notice.
        /// </summary>
        private void btnDecreasePuls_Click(object sender, EventArgs e)
        {
            int num = int.Parse(textEdit_Pulsdauer.Text);
            if (num >= 60)
            {
                num = num - 10;
                textEdit_Pulsdauer.Text = num.ToString();
            }
            else
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.standalone_puls_min, ResourceStrings.GetString(30061), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Steps up by 10 only while the value is at most 490, so the highest is 500. After raising
        /// the pulse, the pause is pushed up to four times the pulse when it is lower, e.g. pulse
        /// 100 with pause 300 becomes pulse 110 and pause 440.
        /// </summary>
        private void btnincreasepuls_Click(object sender, EventArgs e)
        {
            int num = int.Parse(textEdit_Pulsdauer.Text);
            int breakTime = int.Parse(textEdit_Pausenzeit.Text);
            if (num <= 490)
            {
                num = num + 10;
                textEdit_Pulsdauer.Text = num.ToString();

                // check must be equal or greater 4 x puls time
                // in case of new setting must be changed too if values are incompatible
                if (breakTime < (num * 4))
                {
                    textEdit_Pausenzeit.Text = (num * 4).ToString();
                }
            }
            else
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.standalone_puls_max, ResourceStrings.GetString(30502), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Steps down only while the pause is at least 210 and strictly above four times the pulse,
        /// e.g. pulse 50 with pause 210 goes to 200, while pulse 60 with pause 240 is refused.
        /// </summary>
        private void btnDecreasepausenzeit_Click(object sender, EventArgs e)
        {
            int num = int.Parse(textEdit_Pausenzeit.Text);
            int pulseTime = int.Parse(textEdit_Pulsdauer.Text);
            //check break time must be has at least 4 x puls time
            if (num >= 210 && num > pulseTime * 4)
            {
                num = num - 10;
                textEdit_Pausenzeit.Text = num.ToString();
            }
            else
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.standalone_break_min, ResourceStrings.GetString(30558), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Steps up while the value is at most 1990, so the highest is 2000; no pulse check is
        /// needed because a longer pause only widens the gap.
        /// </summary>
        private void btnIncreasepausenzeit_Click(object sender, EventArgs e)
        {
            int num = int.Parse(textEdit_Pausenzeit.Text);

            if (num <= 1990)
            {
                num = num + 10;
                textEdit_Pausenzeit.Text = num.ToString();
            }
            else
            {
                XtraMessageBox.Show(welrizo.Properties.Strings.standalone_break_max, ResourceStrings.GetString(30599), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Picks the picture from the selected item's display text, which for real items is "Name,
        /// Description". Substrings are tested in order RS1, RS2, RL1, RL2 and the first match
        /// wins; text with none of them leaves the current image unchanged.
        /// </summary>
        private void comboBoxEdit_Zugkraftauswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageComboBoxEdit selectRelaySetup = sender as ImageComboBoxEdit;
            if (selectRelaySetup.SelectedIndex != -1)
            {
                string type = selectRelaySetup.SelectedItem.ToString();
                if (type.Contains("RS1"))
                {
                    pictureEdit_Standalone.Image = Properties.Resources.rs1_p8;
                }
                else if (type.Contains("RS2"))
                {
                    // The RS2 branch shows the rs1_p12 resource, and the RL2 branch below likewise
                    // uses rl1_p12.
                    pictureEdit_Standalone.Image = Properties.Resources.rs1_p12;
                }
                else if (type.Contains("RL1"))
                {
                    pictureEdit_Standalone.Image = Properties.Resources.rl1_p8;
                }
                else if (type.Contains("RL2"))
                {
                    pictureEdit_Standalone.Image = Properties.Resources.rl1_p12;
                }
            }
        }

        #endregion Events

    }
}
