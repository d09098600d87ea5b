/*
 * Edits one Device in a dialog. The caller sets ClientDevice and, if it wants, PreviousDeviceName,
 * then calls init, shows the form and reads ClientDevice back after an OK result. init fills the
 * type and detent-force lists from Datamodul, each led by a please-choose entry, and then loads
 * either admin defaults or the device's own values. Save writes the editors back into the same
 * Device object, while Delete swaps it for null; both set OK, so a null ClientDevice is how Delete
 * is told apart.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using welrizo.Model.Object;
using welrizo.Model.Database;
using welrizo.Properties;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace welrizo.View.Form
{
    public partial class fClient : DevExpress.XtraEditors.XtraForm
    {
        #region Members
        /// <summary>
        /// Set from init's argument, but init branches on the parameter itself.
        /// </summary>
        bool isAdmin = false;
        private Device _clientDevice { get; set; }

        /// <summary>
        /// init reads Number, Name, TypeId and the other fields from whatever object is here, so
        /// replace it before calling init.
        /// </summary>
        public Device ClientDevice
        {
            get { return _clientDevice; }
            set { _clientDevice = value; }
        }

        private Datamodul _modelDevice { get; set; }
        private string _previousDeviceName { get; set; }

        public string PreviousDeviceName
        {
            get { return _previousDeviceName; }
            set { _previousDeviceName = value; }
        }

        private int _detentForceMaster { get; set; }

        public int DetentForceMaster
        {
            get { return _detentForceMaster; }
            set { _detentForceMaster = value; }
        }

        #endregion

        #region Constructors
        public fClient()
        {
            InitializeComponent();

            // Gives init and the save handler an object even when the caller never sets
            // ClientDevice.
            this._clientDevice = new Device();
            this._modelDevice = new Datamodul();
            this._modelDevice.Init();
        }
        #endregion

        #region Operations
        public void init(bool _isAdmin)
        {
            this.isAdmin = _isAdmin;
            try
            {
                // Each row becomes an item whose caption joins two columns and whose value is a
                // column as text. A null table leaves only the please-choose entry.
                DataTable dtDeviceType = this._modelDevice.ListDeviceTypes(3);
                this.cbType.Properties.Items.Add(new ImageComboBoxItem(Strings.client_please_choose, ResourceStrings.GetString(21524), -1));
                if (dtDeviceType != null)
                {
                    foreach (DataRow row in dtDeviceType.Rows)
                    {
                        this.cbType.Properties.Items.Add(new ImageComboBoxItem(row[ResourceStrings.GetString(22529)].ToString() + ResourceStrings.GetString(22618) + row[ResourceStrings.GetString(22630)].ToString(), row[ResourceStrings.GetString(22639)].ToString(), -1));
                    }
                }

                DataTable dtDetentForce = this._modelDevice.ReadDataTable(ResourceStrings.GetString(22636), ResourceStrings.GetString(22639), ResourceStrings.GetString(22529), ResourceStrings.GetString(22639));

                this.cmbDetentForce.Properties.Items.Add(new ImageComboBoxItem(Strings.client_please_choose, ResourceStrings.GetString(21524), -1));
                // Any exception from here on jumps to the catch, which only logs it, so the
                // caption, editors and number label keep their designer values.
                foreach (DataRow row in dtDetentForce.Rows)
                {
                    this.cmbDetentForce.Properties.Items.Add(new ImageComboBoxItem(row[ResourceStrings.GetString(22529)].ToString(), row[ResourceStrings.GetString(22639)].ToString(), -1));
                }

                string deviceChange = "";
                // Number 1 is the master, and any other number n is shown as slave n-1; for
                // example, Number 3 gives slave 2.
                if (_clientDevice.Number == 1)
                {
                    deviceChange = string.IsNullOrEmpty(_previousDeviceName) ? Strings.client_to_master : Strings.client_to_master + ResourceStrings.GetString(22654) + _previousDeviceName + ResourceStrings.GetString(22651);
                }
                else
                {
                    int nr = _clientDevice.Number - 1;
                    deviceChange = string.IsNullOrEmpty(_previousDeviceName) ? Strings.client_to_slave + ResourceStrings.GetString(22649) + nr.ToString() : Strings.client_to_slave + ResourceStrings.GetString(22649) + nr.ToString() + ResourceStrings.GetString(22654) + _previousDeviceName + ResourceStrings.GetString(22651);
                }
                this.lb_saveCancel.Text = deviceChange;

                // The admin path resets name, type, wire length and power, with the name being a
                // prefix plus the device number, but keeps the device's detent force.
                if (_isAdmin)
                {
                    this.tbName.Text = ResourceStrings.GetString(24238) + _clientDevice.Number.ToString();
                    this.cbType.EditValue = ResourceStrings.GetString(21524);
                    this.tbWireLenght.Text = ResourceStrings.GetString(21524);
                    this.cmbDetentForce.EditValue = _clientDevice.DetentForceId.ToString();
                    this.chbAddPower.Checked = false;
                }
                else
                {
                    this.tbName.Text = _clientDevice.Name;
                    // The list items carry string values, so an item is selected only when its
                    // value text equals the id's ToString.
                    this.cbType.EditValue = _clientDevice.TypeId.ToString();
                    this.tbWireLenght.Text = _clientDevice.WireLength.ToString();
                    this.cmbDetentForce.EditValue = _clientDevice.DetentForceId.ToString();
                    this.chbAddPower.Checked = _clientDevice.AdditionalPower;
                }
                this.lbNumber.Text = _clientDevice.Number.ToString();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(17632), ResourceStrings.GetString(18196) + ex.Message);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Save has DialogResult None in the designer, so the dialog closes only when this handler
        /// reaches the OK assignment. An empty selection gives a null item, and non-numeric wire
        /// length makes Int32.Parse throw. Either way the catch shows a message and the dialog
        /// stays open, though fields assigned before the failure already hold new values.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                ImageComboBoxItem typeItem = this.cbType.SelectedItem as ImageComboBoxItem;
                ImageComboBoxItem detentForceItem = this.cmbDetentForce.SelectedItem as ImageComboBoxItem;

                _clientDevice.TypeId = Int32.Parse(typeItem.Value.ToString());
                _clientDevice.Name = this.tbName.Text;
                _clientDevice.DetentForceId = Int32.Parse(detentForceItem.Value.ToString());
                _clientDevice.WireLength = Int32.Parse(this.tbWireLenght.Text);
                _clientDevice.AdditionalPower = this.chbAddPower.Checked;

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Strings.client_save_error + ResourceStrings.GetString(28690) + ex.Message);
                Helper.Log(Session.DataPath, ResourceStrings.GetString(28715), ResourceStrings.GetString(28767) + ex.Message);
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The caller reads this null through ClientDevice after the OK result as the
                // delete signal.
                _clientDevice = null;

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, ResourceStrings.GetString(28796), ResourceStrings.GetString(28844) + ex.Message);
            }
        }
        #endregion
    }
}
