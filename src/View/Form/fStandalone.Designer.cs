namespace welrizo.View.Form
{
    partial class fStandalone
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fStandalone));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_General = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Zugkraftauswahl = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comboBoxEdit_Standalone = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Beschreibung = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_Relays = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Relay5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Relay4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Relay3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Relay2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Value5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Value4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Value3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Value2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Value1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Relay1 = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_Settings = new DevExpress.XtraTab.XtraTabPage();
            this.btnIncreasepausenzeit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecreasepausenzeit = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncreasePuls = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecreasePuls = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditSettings = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Pausenzeit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Pulsdauer = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit_Standalone = new DevExpress.XtraEditors.PictureEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbort = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Zugkraftauswahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Standalone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Beschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            this.xtraTabPage_Relays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay1.Properties)).BeginInit();
            this.xtraTabPage_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pausenzeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pulsdauer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Standalone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            resources.ApplyResources(this.xtraTabControl, ResourceStrings.GetString(30211));
            this.xtraTabControl.Name = ResourceStrings.GetString(30211);
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_General;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_General,
            this.xtraTabPage_Relays,
            this.xtraTabPage_Settings});
            // 
            // xtraTabPage_General
            // 
            this.xtraTabPage_General.Controls.Add(this.labelControl13);
            this.xtraTabPage_General.Controls.Add(this.comboBoxEdit_Zugkraftauswahl);
            this.xtraTabPage_General.Controls.Add(this.comboBoxEdit_Standalone);
            this.xtraTabPage_General.Controls.Add(this.labelControl1);
            this.xtraTabPage_General.Controls.Add(this.memoEdit_Beschreibung);
            this.xtraTabPage_General.Controls.Add(this.labelControl2);
            this.xtraTabPage_General.Controls.Add(this.labelControl3);
            this.xtraTabPage_General.Controls.Add(this.textEdit_Name);
            this.xtraTabPage_General.Name = ResourceStrings.GetString(30242);
            resources.ApplyResources(this.xtraTabPage_General, ResourceStrings.GetString(30242));
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, ResourceStrings.GetString(30290));
            this.labelControl13.Name = ResourceStrings.GetString(30290);
            // 
            // comboBoxEdit_Zugkraftauswahl
            // 
            resources.ApplyResources(this.comboBoxEdit_Zugkraftauswahl, ResourceStrings.GetString(30372));
            this.comboBoxEdit_Zugkraftauswahl.Name = ResourceStrings.GetString(30372);
            this.comboBoxEdit_Zugkraftauswahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(ResourceStrings.GetString(30407)))))});
            this.comboBoxEdit_Zugkraftauswahl.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Zugkraftauswahl_SelectedIndexChanged);
            // 
            // comboBoxEdit_Standalone
            // 
            resources.ApplyResources(this.comboBoxEdit_Standalone, ResourceStrings.GetString(31034));
            this.comboBoxEdit_Standalone.Name = ResourceStrings.GetString(31034);
            this.comboBoxEdit_Standalone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(ResourceStrings.GetString(32542)))))});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, ResourceStrings.GetString(32601));
            this.labelControl1.Name = ResourceStrings.GetString(32601);
            // 
            // memoEdit_Beschreibung
            // 
            resources.ApplyResources(this.memoEdit_Beschreibung, ResourceStrings.GetString(32648));
            this.memoEdit_Beschreibung.Name = ResourceStrings.GetString(32648);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, ResourceStrings.GetString(32733));
            this.labelControl2.Name = ResourceStrings.GetString(32733);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, ResourceStrings.GetString(32270));
            this.labelControl3.Name = ResourceStrings.GetString(32270);
            // 
            // textEdit_Name
            // 
            resources.ApplyResources(this.textEdit_Name, ResourceStrings.GetString(24855));
            this.textEdit_Name.Name = ResourceStrings.GetString(24855);
            // 
            // xtraTabPage_Relays
            // 
            this.xtraTabPage_Relays.Controls.Add(this.labelControl4);
            this.xtraTabPage_Relays.Controls.Add(this.labelControl5);
            this.xtraTabPage_Relays.Controls.Add(this.labelControl6);
            this.xtraTabPage_Relays.Controls.Add(this.labelControl7);
            this.xtraTabPage_Relays.Controls.Add(this.labelControl8);
            this.xtraTabPage_Relays.Controls.Add(this.labelControl9);
            this.xtraTabPage_Relays.Controls.Add(this.labelControl10);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Relay5);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Relay4);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Relay3);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Relay2);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Value5);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Value4);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Value3);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Value2);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Value1);
            this.xtraTabPage_Relays.Controls.Add(this.textEdit_Relay1);
            this.xtraTabPage_Relays.Name = ResourceStrings.GetString(24897);
            resources.ApplyResources(this.xtraTabPage_Relays, ResourceStrings.GetString(24897));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, ResourceStrings.GetString(24935));
            this.labelControl4.Name = ResourceStrings.GetString(24935);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, ResourceStrings.GetString(24944));
            this.labelControl5.Name = ResourceStrings.GetString(24944);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, ResourceStrings.GetString(25007));
            this.labelControl6.Name = ResourceStrings.GetString(25007);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, ResourceStrings.GetString(25033));
            this.labelControl7.Name = ResourceStrings.GetString(25033);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, ResourceStrings.GetString(24770));
            this.labelControl8.Name = ResourceStrings.GetString(24770);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, ResourceStrings.GetString(27315));
            this.labelControl9.Name = ResourceStrings.GetString(27315);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, ResourceStrings.GetString(28220));
            this.labelControl10.Name = ResourceStrings.GetString(28220);
            // 
            // textEdit_Relay5
            // 
            resources.ApplyResources(this.textEdit_Relay5, ResourceStrings.GetString(28290));
            this.textEdit_Relay5.Name = ResourceStrings.GetString(28290);
            this.textEdit_Relay5.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Relay5.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(5954));
            // 
            // textEdit_Relay4
            // 
            resources.ApplyResources(this.textEdit_Relay4, ResourceStrings.GetString(6041));
            this.textEdit_Relay4.Name = ResourceStrings.GetString(6041);
            this.textEdit_Relay4.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Relay4.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(5954));
            // 
            // textEdit_Relay3
            // 
            resources.ApplyResources(this.textEdit_Relay3, ResourceStrings.GetString(5635));
            this.textEdit_Relay3.Name = ResourceStrings.GetString(5635);
            this.textEdit_Relay3.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Relay3.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(5954));
            // 
            // textEdit_Relay2
            // 
            resources.ApplyResources(this.textEdit_Relay2, ResourceStrings.GetString(5678));
            this.textEdit_Relay2.Name = ResourceStrings.GetString(5678);
            this.textEdit_Relay2.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Relay2.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(5954));
            // 
            // textEdit_Value5
            // 
            resources.ApplyResources(this.textEdit_Value5, ResourceStrings.GetString(5820));
            this.textEdit_Value5.Name = ResourceStrings.GetString(5820);
            this.textEdit_Value5.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Value5.Properties.MaskSettings.Set(ResourceStrings.GetString(7255), true);
            this.textEdit_Value5.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(7306));
            // 
            // textEdit_Value4
            // 
            resources.ApplyResources(this.textEdit_Value4, ResourceStrings.GetString(7363));
            this.textEdit_Value4.Name = ResourceStrings.GetString(7363);
            this.textEdit_Value4.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Value4.Properties.MaskSettings.Set(ResourceStrings.GetString(7255), true);
            this.textEdit_Value4.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(7306));
            // 
            // textEdit_Value3
            // 
            resources.ApplyResources(this.textEdit_Value3, ResourceStrings.GetString(7946));
            this.textEdit_Value3.Name = ResourceStrings.GetString(7946);
            this.textEdit_Value3.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Value3.Properties.MaskSettings.Set(ResourceStrings.GetString(7255), true);
            this.textEdit_Value3.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(7306));
            // 
            // textEdit_Value2
            // 
            resources.ApplyResources(this.textEdit_Value2, ResourceStrings.GetString(8072));
            this.textEdit_Value2.Name = ResourceStrings.GetString(8072);
            this.textEdit_Value2.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Value2.Properties.MaskSettings.Set(ResourceStrings.GetString(7255), true);
            this.textEdit_Value2.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(7306));
            // 
            // textEdit_Value1
            // 
            resources.ApplyResources(this.textEdit_Value1, ResourceStrings.GetString(8153));
            this.textEdit_Value1.Name = ResourceStrings.GetString(8153);
            this.textEdit_Value1.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Value1.Properties.MaskSettings.Set(ResourceStrings.GetString(7255), true);
            this.textEdit_Value1.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(7306));
            // 
            // textEdit_Relay1
            // 
            resources.ApplyResources(this.textEdit_Relay1, ResourceStrings.GetString(7694));
            this.textEdit_Relay1.Name = ResourceStrings.GetString(7694);
            this.textEdit_Relay1.Properties.MaskSettings.Set(ResourceStrings.GetString(5889), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit_Relay1.Properties.MaskSettings.Set(ResourceStrings.GetString(5931), ResourceStrings.GetString(5954));
            // 
            // xtraTabPage_Settings
            // 
            this.xtraTabPage_Settings.Controls.Add(this.btnIncreasepausenzeit);
            this.xtraTabPage_Settings.Controls.Add(this.btnDecreasepausenzeit);
            this.xtraTabPage_Settings.Controls.Add(this.btnIncreasePuls);
            this.xtraTabPage_Settings.Controls.Add(this.btnDecreasePuls);
            this.xtraTabPage_Settings.Controls.Add(this.btnEditSettings);
            this.xtraTabPage_Settings.Controls.Add(this.labelControl11);
            this.xtraTabPage_Settings.Controls.Add(this.labelControl12);
            this.xtraTabPage_Settings.Controls.Add(this.textEdit_Pausenzeit);
            this.xtraTabPage_Settings.Controls.Add(this.textEdit_Pulsdauer);
            this.xtraTabPage_Settings.Controls.Add(this.pictureEdit_Standalone);
            this.xtraTabPage_Settings.Name = ResourceStrings.GetString(7842);
            resources.ApplyResources(this.xtraTabPage_Settings, ResourceStrings.GetString(7842));
            // 
            // btnIncreasepausenzeit
            // 
            this.btnIncreasepausenzeit.AllowFocus = false;
            resources.ApplyResources(this.btnIncreasepausenzeit, ResourceStrings.GetString(7903));
            this.btnIncreasepausenzeit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnIncreasepausenzeit.Name = ResourceStrings.GetString(7903);
            this.btnIncreasepausenzeit.Click += new System.EventHandler(this.btnIncreasepausenzeit_Click);
            // 
            // btnDecreasepausenzeit
            // 
            this.btnDecreasepausenzeit.AllowFocus = false;
            resources.ApplyResources(this.btnDecreasepausenzeit, ResourceStrings.GetString(267));
            this.btnDecreasepausenzeit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDecreasepausenzeit.Name = ResourceStrings.GetString(267);
            this.btnDecreasepausenzeit.Click += new System.EventHandler(this.btnDecreasepausenzeit_Click);
            // 
            // btnIncreasePuls
            // 
            this.btnIncreasePuls.AllowFocus = false;
            resources.ApplyResources(this.btnIncreasePuls, ResourceStrings.GetString(308));
            this.btnIncreasePuls.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnIncreasePuls.Name = ResourceStrings.GetString(308);
            this.btnIncreasePuls.Click += new System.EventHandler(this.btnincreasepuls_Click);
            // 
            // btnDecreasePuls
            // 
            this.btnDecreasePuls.AllowFocus = false;
            resources.ApplyResources(this.btnDecreasePuls, ResourceStrings.GetString(362));
            this.btnDecreasePuls.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDecreasePuls.Name = ResourceStrings.GetString(362);
            this.btnDecreasePuls.Click += new System.EventHandler(this.btnDecreasePuls_Click);
            // 
            // btnEditSettings
            // 
            this.btnEditSettings.AllowFocus = false;
            resources.ApplyResources(this.btnEditSettings, ResourceStrings.GetString(432));
            this.btnEditSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnEditSettings.ImageOptions.Image = global::welrizo.Properties.Resources.pencil32;
            this.btnEditSettings.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEditSettings.Name = ResourceStrings.GetString(432);
            this.btnEditSettings.Click += new System.EventHandler(this.btnEditSettings_Click);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, ResourceStrings.GetString(482));
            this.labelControl11.Name = ResourceStrings.GetString(482);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, ResourceStrings.GetString(1009));
            this.labelControl12.Name = ResourceStrings.GetString(1009);
            // 
            // textEdit_Pausenzeit
            // 
            resources.ApplyResources(this.textEdit_Pausenzeit, ResourceStrings.GetString(536));
            this.textEdit_Pausenzeit.Name = ResourceStrings.GetString(536);
            this.textEdit_Pausenzeit.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Pausenzeit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // textEdit_Pulsdauer
            // 
            resources.ApplyResources(this.textEdit_Pulsdauer, ResourceStrings.GetString(581));
            this.textEdit_Pulsdauer.Name = ResourceStrings.GetString(581);
            this.textEdit_Pulsdauer.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Pulsdauer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // pictureEdit_Standalone
            // 
            this.pictureEdit_Standalone.EditValue = global::welrizo.Properties.Resources.rs1_p8;
            resources.ApplyResources(this.pictureEdit_Standalone, ResourceStrings.GetString(631));
            this.pictureEdit_Standalone.Name = ResourceStrings.GetString(631);
            this.pictureEdit_Standalone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_Standalone.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_Standalone.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, ResourceStrings.GetString(726));
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.ImageOptions.Image = global::welrizo.Properties.Resources.garbage_can32;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancel.Name = ResourceStrings.GetString(726);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAbort
            // 
            resources.ApplyResources(this.btnAbort, ResourceStrings.GetString(1340));
            this.btnAbort.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnAbort.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAbort.Name = ResourceStrings.GetString(1340);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, ResourceStrings.GetString(1402));
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSave.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSave.Name = ResourceStrings.GetString(1402);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fStandalone
            // 
            resources.ApplyResources(this, ResourceStrings.GetString(2083));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.xtraTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = ResourceStrings.GetString(2117);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_General.ResumeLayout(false);
            this.xtraTabPage_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Zugkraftauswahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Standalone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Beschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            this.xtraTabPage_Relays.ResumeLayout(false);
            this.xtraTabPage_Relays.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Value1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Relay1.Properties)).EndInit();
            this.xtraTabPage_Settings.ResumeLayout(false);
            this.xtraTabPage_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pausenzeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pulsdauer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Standalone.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_General;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Relays;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEdit_Standalone;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Beschreibung;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_Relay5;
        private DevExpress.XtraEditors.TextEdit textEdit_Relay4;
        private DevExpress.XtraEditors.TextEdit textEdit_Relay3;
        private DevExpress.XtraEditors.TextEdit textEdit_Relay2;
        private DevExpress.XtraEditors.TextEdit textEdit_Value5;
        private DevExpress.XtraEditors.TextEdit textEdit_Value4;
        private DevExpress.XtraEditors.TextEdit textEdit_Value3;
        private DevExpress.XtraEditors.TextEdit textEdit_Value2;
        private DevExpress.XtraEditors.TextEdit textEdit_Value1;
        private DevExpress.XtraEditors.TextEdit textEdit_Relay1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAbort;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Settings;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_Pausenzeit;
        private DevExpress.XtraEditors.TextEdit textEdit_Pulsdauer;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Standalone;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEdit_Zugkraftauswahl;
        private DevExpress.XtraEditors.SimpleButton btnEditSettings;
        private DevExpress.XtraEditors.SimpleButton btnDecreasePuls;
        private DevExpress.XtraEditors.SimpleButton btnIncreasePuls;
        private DevExpress.XtraEditors.SimpleButton btnDecreasepausenzeit;
        private DevExpress.XtraEditors.SimpleButton btnIncreasepausenzeit;
    }
}
