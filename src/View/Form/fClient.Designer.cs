namespace welrizo.View.Form
{
    partial class fClient
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fClient));
            this.tbName = new DevExpress.XtraEditors.TextEdit();
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.lbNumber = new DevExpress.XtraEditors.LabelControl();
            this.lbWireLength = new DevExpress.XtraEditors.LabelControl();
            this.tbWireLenght = new DevExpress.XtraEditors.TextEdit();
            this.lbDetentForce = new DevExpress.XtraEditors.LabelControl();
            this.cmbDetentForce = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lb_saveCancel = new DevExpress.XtraEditors.LabelControl();
            this.chbAddPower = new DevExpress.XtraEditors.CheckEdit();
            this.btDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.lbType = new DevExpress.XtraEditors.LabelControl();
            this.cbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWireLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetentForce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAddPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.tbName, ResourceStrings.GetString(24716));
            this.tbName.Name = ResourceStrings.GetString(24716);
            this.tbName.Properties.MaskSettings.Set(ResourceStrings.GetString(26777), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbName.Properties.MaskSettings.Set(ResourceStrings.GetString(26827), ResourceStrings.GetString(26856));
            resources.ApplyResources(this.lbName, ResourceStrings.GetString(27438));
            this.lbName.Name = ResourceStrings.GetString(27438);
            resources.ApplyResources(this.lbNumber, ResourceStrings.GetString(27505));
            this.lbNumber.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(27601))));
            this.lbNumber.Appearance.Options.UseFont = true;
            this.lbNumber.Name = ResourceStrings.GetString(27505);
            resources.ApplyResources(this.lbWireLength, ResourceStrings.GetString(27184));
            this.lbWireLength.Name = ResourceStrings.GetString(27184);
            resources.ApplyResources(this.tbWireLenght, ResourceStrings.GetString(27244));
            this.tbWireLenght.Name = ResourceStrings.GetString(27244);
            this.tbWireLenght.Properties.MaskSettings.Set(ResourceStrings.GetString(26777), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbWireLenght.Properties.MaskSettings.Set(ResourceStrings.GetString(26827), ResourceStrings.GetString(27267));
            resources.ApplyResources(this.lbDetentForce, ResourceStrings.GetString(27281));
            this.lbDetentForce.Name = ResourceStrings.GetString(27281);
            resources.ApplyResources(this.cmbDetentForce, ResourceStrings.GetString(27328));
            this.cmbDetentForce.Name = ResourceStrings.GetString(27328);
            this.cmbDetentForce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(ResourceStrings.GetString(27909)))))});
            this.cmbDetentForce.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject(ResourceStrings.GetString(27967))));
            resources.ApplyResources(this.lb_saveCancel, ResourceStrings.GetString(28018));
            this.lb_saveCancel.Name = ResourceStrings.GetString(28018);
            resources.ApplyResources(this.chbAddPower, ResourceStrings.GetString(28048));
            this.chbAddPower.Name = ResourceStrings.GetString(28048);
            this.chbAddPower.Properties.Caption = resources.GetString(ResourceStrings.GetString(28087));
            this.chbAddPower.Properties.DisplayValueChecked = resources.GetString(ResourceStrings.GetString(28123));
            this.chbAddPower.Properties.DisplayValueGrayed = resources.GetString(ResourceStrings.GetString(27667));
            this.chbAddPower.Properties.DisplayValueUnchecked = resources.GetString(ResourceStrings.GetString(27724));
            this.chbAddPower.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject(ResourceStrings.GetString(27786))));
            resources.ApplyResources(this.btDelete, ResourceStrings.GetString(27870));
            this.btDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btDelete.ImageOptions.Image = global::welrizo.Properties.Resources.garbage_can32;
            this.btDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btDelete.Name = ResourceStrings.GetString(27870);
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            resources.ApplyResources(this.btCancel, ResourceStrings.GetString(28477));
            this.btCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btCancel.Name = ResourceStrings.GetString(28477);
            resources.ApplyResources(this.btSave, ResourceStrings.GetString(28547));
            this.btSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btSave.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btSave.Name = ResourceStrings.GetString(28547);
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            resources.ApplyResources(this.lbType, ResourceStrings.GetString(28599));
            this.lbType.Name = ResourceStrings.GetString(28599);
            resources.ApplyResources(this.cbType, ResourceStrings.GetString(28629));
            this.cbType.Name = ResourceStrings.GetString(28629);
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(ResourceStrings.GetString(28172)))))});
            this.cbType.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject(ResourceStrings.GetString(28233))));
            resources.ApplyResources(this, ResourceStrings.GetString(28319));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.chbAddPower);
            this.Controls.Add(this.lb_saveCancel);
            this.Controls.Add(this.cmbDetentForce);
            this.Controls.Add(this.lbDetentForce);
            this.Controls.Add(this.lbWireLength);
            this.Controls.Add(this.tbWireLenght);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.lbNumber);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = ResourceStrings.GetString(4184);
            ((System.ComponentModel.ISupportInitialize)(this.tbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWireLenght.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetentForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAddPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit tbName;
        private DevExpress.XtraEditors.LabelControl lbName;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.LabelControl lbNumber;
        private DevExpress.XtraEditors.SimpleButton btDelete;
        private DevExpress.XtraEditors.LabelControl lbWireLength;
        private DevExpress.XtraEditors.TextEdit tbWireLenght;
        private DevExpress.XtraEditors.LabelControl lbDetentForce;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDetentForce;
        private DevExpress.XtraEditors.LabelControl lb_saveCancel;
        private DevExpress.XtraEditors.CheckEdit chbAddPower;
        private DevExpress.XtraEditors.LabelControl lbType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbType;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
