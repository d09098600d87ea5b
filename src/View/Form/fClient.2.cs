/*
 * Edits one device in a modal dialog. The caller sets ClientDevice and PreviousDeviceName, then
 * calls init. init fills the type and detent-force lists from the database connection opened in
 * the constructor and copies the device into the editors. The OK handler writes the editors back
 * into the same device object and sets DialogResult OK. The delete handler instead sets
 * ClientDevice to null and also returns OK, so after an OK result the caller tells a deletion from
 * an edit by checking ClientDevice for null.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace welrizo.View.Form
{
    public class fClient : XtraForm
    {
        private bool isNewDevice;
        /// <summary>
        /// Opened once in the constructor; init reads both lookup lists from it.
        /// </summary>
        private SessionDatabase database;
        /// <summary>
        /// Starts as a fresh Device from the constructor unless the caller replaces it through
        /// ClientDevice. okButton_Click changes it in place, and deleteButton_Click sets it to
        /// null.
        /// </summary>
        private welrizo.Model.Object.Device device;
        private string previousDeviceName;
        private int detentForceMaster;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        private DevExpress.XtraEditors.MemoEdit descriptionMemo;
        private DevExpress.XtraEditors.LabelControl numberLabel;
        private SimpleButton deleteButton;
        private DevExpress.XtraEditors.LabelControl wireLengthLabel;
        private DevExpress.XtraEditors.TextEdit wireLengthEdit;
        private DevExpress.XtraEditors.LabelControl detentForceLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit detentForceCombo;
        private DevExpress.XtraEditors.LabelControl positionLabel;
        private DevExpress.XtraEditors.CheckEdit additionalPowerCheck;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
        public welrizo.Model.Object.Device ClientDevice
        {
            get
            {
                return this.device;
            }
            set
            {
                this.device = value;
            }
        }
        public string PreviousDeviceName
        {
            get
            {
                return this.previousDeviceName;
            }
            set
            {
                this.previousDeviceName = value;
            }
        }
        public int DetentForceMaster
        {
            get
            {
                return this.detentForceMaster;
            }
            set
            {
                this.detentForceMaster = value;
            }
        }
        public fClient()
        {
            this.InitializeComponent();
            this.device = new welrizo.Model.Object.Device();
            this.database = new SessionDatabase();
            this.database.InitializeConnection();
        }
        /// <summary>
        /// Must run after ClientDevice and PreviousDeviceName are set, because the position label
        /// and editor values are read from them here. Items are appended to both combos, so a
        /// second call adds a second copy of every entry. Any exception is logged and swallowed,
        /// leaving the editors filled only up to the step that failed.
        /// </summary>
        public void init(bool isNew)
        {
            this.isNewDevice = isNew;
            try
            {
                DataTable dataTable = this.database.GetPageTable(3);
                // Each combo gets one fixed first entry before the database rows, and -1 means the
                // item has no image. Values are stored as strings, and okButton_Click later runs
                // int.Parse on the selected one, so every value added here must be integer text
                // for OK to succeed.
                this.typeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.LookupString(15083), StringTable.LookupString(15097), -1));
                if (dataTable != null)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // The display text joins two columns of the row with a separator, and the
                        // item value comes from a third column.
                        this.typeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dataRow[StringTable.LookupString(15099)].ToString() + StringTable.LookupString(15094) + dataRow[StringTable.LookupString(15090)].ToString(), dataRow[StringTable.LookupString(15051)].ToString(), -1));
                    }
                }
                // This result is not checked for null; a null table ends init in the catch before
                // the position label or any editor is set.
                dataTable = this.database.QueryTable(StringTable.LookupString(15044), StringTable.LookupString(15051), StringTable.LookupString(15099), StringTable.LookupString(15051));
                this.detentForceCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.LookupString(15083), StringTable.LookupString(15097), -1));
                foreach (DataRow dataRow2 in dataTable.Rows)
                {
                    this.detentForceCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dataRow2[StringTable.LookupString(15099)].ToString(), dataRow2[StringTable.LookupString(15051)].ToString(), -1));
                }
                string text = "";
                // Number 1 has no predecessor number, so its text uses only the previous device
                // name, or a fixed text when that name is empty.
                if (this.device.Number == 1)
                {
                    text = (string.IsNullOrEmpty(this.previousDeviceName) ? StringTable.LookupString(14891) : (StringTable.LookupString(15066) + this.previousDeviceName + StringTable.LookupString(14889)));
                }
                else
                {
                    // Example: Number 3 gives previousNumber 2, so the label is the lookup prefix
                    // followed by 2. When a previous name is set, that name is added, wrapped in
                    // further lookup texts.
                    int previousNumber = this.device.Number - 1;
                    text = (string.IsNullOrEmpty(this.previousDeviceName) ? (StringTable.LookupString(14908) + previousNumber.ToString()) : (StringTable.LookupString(14908) + previousNumber.ToString() + StringTable.LookupString(14860) + this.previousDeviceName + StringTable.LookupString(14889)));
                }
                this.positionLabel.Text = text;
                if (isNew)
                {
                    this.nameEdit.Text = StringTable.LookupString(14857) + this.device.Number.ToString();
                    // EditValue is given string values because the items were added with string
                    // values, so each combo selects the item whose value matches that text.
                    this.typeCombo.EditValue = StringTable.LookupString(15097);
                    this.wireLengthEdit.Text = StringTable.LookupString(15097);
                    this.detentForceCombo.EditValue = this.device.DetentForceId.ToString();
                    this.additionalPowerCheck.Checked = false;
                }
                else
                {
                    this.nameEdit.Text = this.device.Name;
                    this.descriptionMemo.Text = this.device.Description;
                    this.typeCombo.EditValue = this.device.TypeId.ToString();
                    this.wireLengthEdit.Text = this.device.WireLength.ToString();
                    this.detentForceCombo.EditValue = this.device.DetentForceId.ToString();
                    this.additionalPowerCheck.Checked = this.device.AdditionalPower;
                }
                this.numberLabel.Text = this.device.Number.ToString();
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(14877), StringTable.LookupString(14958) + ex.Message);
            }
        }
        /// <summary>
        /// When either combo has no selected item, nothing happens and the dialog stays open.
        /// okButton has DialogResult None, so only this handler closes the form with OK. A parse
        /// failure shows a message, is logged, and leaves the dialog open. Fields assigned before
        /// the failing parse keep their new values on device.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem imageComboBoxItem = this.typeCombo.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                if (imageComboBoxItem != null)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem imageComboBoxItem2 = this.detentForceCombo.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                    if (imageComboBoxItem2 != null)
                    {
                        this.device.TypeId = int.Parse(imageComboBoxItem.Value.ToString());
                        this.device.Name = this.nameEdit.Text;
                        this.device.DetentForceId = int.Parse(imageComboBoxItem2.Value.ToString());
                        // The text is parsed with the current culture, matching how init and the
                        // numeric mask format it for the user's locale.
                        this.device.WireLength = float.Parse(this.wireLengthEdit.EditValue.ToString(), CultureInfo.CurrentCulture);
                        this.device.Description = this.descriptionMemo.Text;
                        // WireSizeId has no editor here; it is written as 1 on every accepted OK.
                        this.device.WireSizeId = 1;
                        this.device.AdditionalPower = this.additionalPowerCheck.Checked;
                        base.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(StringTable.LookupString(14945) + ex.Message);
                Helper.Log(Session.DataPath, StringTable.LookupString(14933), StringTable.LookupString(15782) + ex.Message);
            }
        }
        /// <summary>
        /// Only nulls the device reference and closes with OK; acting on the removal is left to
        /// whoever reads ClientDevice.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.device = null;
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(15801), StringTable.LookupString(15748) + ex.Message);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. cancelButton closes the form through its DialogResult of Cancel, with
        /// no handler. okButton and deleteButton close the form only through the click handlers
        /// wired below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.descriptionMemo = new DevExpress.XtraEditors.MemoEdit();
            this.numberLabel = new DevExpress.XtraEditors.LabelControl();
            this.wireLengthLabel = new DevExpress.XtraEditors.LabelControl();
            this.wireLengthEdit = new DevExpress.XtraEditors.TextEdit();
            this.detentForceLabel = new DevExpress.XtraEditors.LabelControl();
            this.detentForceCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.positionLabel = new DevExpress.XtraEditors.LabelControl();
            this.additionalPowerCheck = new DevExpress.XtraEditors.CheckEdit();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)this.nameEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.descriptionMemo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.wireLengthEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.detentForceCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.additionalPowerCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.typeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.behaviorManager).BeginInit();
            base.SuspendLayout();
            this.nameEdit.EditValue = "";
            this.nameEdit.Location = new System.Drawing.Point(120, 20);
            this.nameEdit.Name = StringTable.LookupString(15775);
            this.nameEdit.Size = new System.Drawing.Size(383, 20);
            this.nameEdit.TabIndex = 0;
            this.nameLabel.Location = new System.Drawing.Point(16, 23);
            this.nameLabel.Name = StringTable.LookupString(15848);
            this.nameLabel.Size = new System.Drawing.Size(31, 13);
            this.nameLabel.TabIndex = 2;
            this.nameLabel.Text = StringTable.LookupString(15857);
            this.descriptionLabel.Location = new System.Drawing.Point(16, 58);
            this.descriptionLabel.Name = StringTable.LookupString(15823);
            this.descriptionLabel.Size = new System.Drawing.Size(68, 13);
            this.descriptionLabel.TabIndex = 51;
            this.descriptionLabel.Text = StringTable.LookupString(15661);
            this.descriptionMemo.Location = new System.Drawing.Point(120, 56);
            this.descriptionMemo.Name = StringTable.LookupString(15651);
            this.descriptionMemo.Size = new System.Drawing.Size(383, 49);
            this.descriptionMemo.TabIndex = 52;
            this.numberLabel.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(15621), 16f);
            this.numberLabel.Appearance.Options.UseFont = true;
            this.numberLabel.Location = new System.Drawing.Point(120, 293);
            this.numberLabel.Name = StringTable.LookupString(15618);
            this.numberLabel.Size = new System.Drawing.Size(22, 25);
            this.numberLabel.TabIndex = 53;
            this.numberLabel.Text = StringTable.LookupString(15717);
            this.wireLengthLabel.Location = new System.Drawing.Point(16, 197);
            this.wireLengthLabel.Name = StringTable.LookupString(15718);
            this.wireLengthLabel.Size = new System.Drawing.Size(56, 13);
            this.wireLengthLabel.TabIndex = 56;
            this.wireLengthLabel.Text = StringTable.LookupString(15685);
            this.wireLengthEdit.EditValue = "";
            this.wireLengthEdit.Location = new System.Drawing.Point(120, 194);
            this.wireLengthEdit.Name = StringTable.LookupString(15704);
            this.wireLengthEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wireLengthEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wireLengthEdit.Properties.Mask.EditMask = StringTable.LookupString(15523);
            this.wireLengthEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.wireLengthEdit.Size = new System.Drawing.Size(125, 20);
            this.wireLengthEdit.TabIndex = 55;
            this.detentForceLabel.Location = new System.Drawing.Point(16, 161);
            this.detentForceLabel.Name = StringTable.LookupString(15545);
            this.detentForceLabel.Size = new System.Drawing.Size(49, 13);
            this.detentForceLabel.TabIndex = 57;
            this.detentForceLabel.Text = StringTable.LookupString(15519);
            this.detentForceCombo.Location = new System.Drawing.Point(120, 158);
            this.detentForceCombo.Name = StringTable.LookupString(15504);
            this.detentForceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            this.detentForceCombo.Size = new System.Drawing.Size(383, 20);
            this.detentForceCombo.TabIndex = 58;
            this.positionLabel.Location = new System.Drawing.Point(265, 197);
            this.positionLabel.Name = StringTable.LookupString(15565);
            this.positionLabel.Size = new System.Drawing.Size(224, 13);
            this.positionLabel.TabIndex = 59;
            this.positionLabel.Text = StringTable.LookupString(15407);
            this.additionalPowerCheck.Location = new System.Drawing.Point(120, 230);
            this.additionalPowerCheck.Name = StringTable.LookupString(15360);
            this.additionalPowerCheck.Properties.Caption = StringTable.LookupString(15467);
            this.additionalPowerCheck.Size = new System.Drawing.Size(224, 20);
            this.additionalPowerCheck.TabIndex = 77;
            this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.deleteButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.deleteButton.ImageOptions.Image = welrizo.Properties.Resources.Bitmap041;
            this.deleteButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.deleteButton.Location = new System.Drawing.Point(332, 286);
            this.deleteButton.Name = StringTable.LookupString(15429);
            this.deleteButton.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem.Text = StringTable.LookupString(15446);
            superToolTip.Items.Add(toolTipTitleItem);
            this.deleteButton.SuperTip = superToolTip;
            this.deleteButton.TabIndex = 54;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cancelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cancelButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.ImageOptions.Image = welrizo.Properties.Resources.Bitmap081;
            this.cancelButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.cancelButton.Location = new System.Drawing.Point(391, 286);
            this.cancelButton.Name = StringTable.LookupString(16316);
            this.cancelButton.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem2.Text = StringTable.LookupString(16265);
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.cancelButton.SuperTip = superToolTip2;
            this.cancelButton.TabIndex = 50;
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.okButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.okButton.ImageOptions.Image = welrizo.Properties.Resources.Bitmap035;
            this.okButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.okButton.Location = new System.Drawing.Point(450, 286);
            this.okButton.Name = StringTable.LookupString(16259);
            this.okButton.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem3.Text = StringTable.LookupString(16274);
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.okButton.SuperTip = superToolTip3;
            this.okButton.TabIndex = 49;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.typeLabel.Location = new System.Drawing.Point(16, 125);
            this.typeLabel.Name = StringTable.LookupString(16358);
            this.typeLabel.Size = new System.Drawing.Size(22, 13);
            this.typeLabel.TabIndex = 79;
            this.typeLabel.Text = StringTable.LookupString(16335);
            this.typeCombo.Location = new System.Drawing.Point(120, 122);
            this.typeCombo.Name = StringTable.LookupString(16330);
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            this.typeCombo.Size = new System.Drawing.Size(383, 20);
            this.typeCombo.TabIndex = 78;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(534, 363);
            base.Controls.Add(this.typeLabel);
            base.Controls.Add(this.typeCombo);
            base.Controls.Add(this.additionalPowerCheck);
            base.Controls.Add(this.positionLabel);
            base.Controls.Add(this.detentForceCombo);
            base.Controls.Add(this.detentForceLabel);
            base.Controls.Add(this.wireLengthLabel);
            base.Controls.Add(this.wireLengthEdit);
            base.Controls.Add(this.deleteButton);
            base.Controls.Add(this.numberLabel);
            base.Controls.Add(this.descriptionMemo);
            base.Controls.Add(this.descriptionLabel);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.nameLabel);
            base.Controls.Add(this.nameEdit);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = StringTable.LookupString(16169);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.LookupString(16161);
            ((System.ComponentModel.ISupportInitialize)this.nameEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.descriptionMemo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.wireLengthEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.detentForceCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.additionalPowerCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.typeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.behaviorManager).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
