namespace welrizo.View.Form
{
    partial class fMaster
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMaster));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.btnCancelGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.btnOkGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cboFunction = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboRestingForce = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWireLength = new DevExpress.XtraEditors.TextEdit();
            this.memEditDevDesc = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDevName = new DevExpress.XtraEditors.TextEdit();
            this.tabTiming = new DevExpress.XtraTab.XtraTabPage();
            this.btnOmhsUpper = new DevExpress.XtraEditors.SimpleButton();
            this.btnLabels = new DevExpress.XtraEditors.SimpleButton();
            this.btnWireLength = new DevExpress.XtraEditors.SimpleButton();
            this.btnOmhsLower = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelTiming = new DevExpress.XtraEditors.SimpleButton();
            this.btnOkTiming = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfig = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt1 = new DevExpress.XtraEditors.TextEdit();
            this.txt2 = new DevExpress.XtraEditors.TextEdit();
            this.picMaster = new DevExpress.XtraEditors.PictureEdit();
            this.tabRelays = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtSw5Name = new DevExpress.XtraEditors.TextEdit();
            this.txtSw4Name = new DevExpress.XtraEditors.TextEdit();
            this.txtSw3Name = new DevExpress.XtraEditors.TextEdit();
            this.txtSw2Name = new DevExpress.XtraEditors.TextEdit();
            this.txtSw5Value = new DevExpress.XtraEditors.TextEdit();
            this.txtSw4Value = new DevExpress.XtraEditors.TextEdit();
            this.txtSw3Value = new DevExpress.XtraEditors.TextEdit();
            this.txtSw2Value = new DevExpress.XtraEditors.TextEdit();
            this.txtSw1Value = new DevExpress.XtraEditors.TextEdit();
            this.txtSw1Name = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelRelays = new DevExpress.XtraEditors.SimpleButton();
            this.btnOkRelays = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRestingForce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWireLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEditDevDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevName.Properties)).BeginInit();
            this.tabTiming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMaster.Properties)).BeginInit();
            this.tabRelays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw5Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw4Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw3Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw2Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw5Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw4Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw3Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw2Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw1Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw1Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabGeneral;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabTiming,
            this.tabRelays});
            // 
            // tabGeneral
            // 
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Controls.Add(this.btnCancelGeneral);
            this.tabGeneral.Controls.Add(this.btnOkGeneral);
            this.tabGeneral.Controls.Add(this.labelControl8);
            this.tabGeneral.Controls.Add(this.cboType);
            this.tabGeneral.Controls.Add(this.cboFunction);
            this.tabGeneral.Controls.Add(this.labelControl3);
            this.tabGeneral.Controls.Add(this.cboRestingForce);
            this.tabGeneral.Controls.Add(this.labelControl4);
            this.tabGeneral.Controls.Add(this.labelControl5);
            this.tabGeneral.Controls.Add(this.txtWireLength);
            this.tabGeneral.Controls.Add(this.memEditDevDesc);
            this.tabGeneral.Controls.Add(this.labelControl6);
            this.tabGeneral.Controls.Add(this.labelControl7);
            this.tabGeneral.Controls.Add(this.txtDevName);
            this.tabGeneral.Name = "tabGeneral";
            // 
            // btnCancelGeneral
            // 
            this.btnCancelGeneral.AllowFocus = false;
            resources.ApplyResources(this.btnCancelGeneral, "btnCancelGeneral");
            this.btnCancelGeneral.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancelGeneral.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelGeneral.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancelGeneral.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancelGeneral.Name = "btnCancelGeneral";
            // 
            // btnOkGeneral
            // 
            this.btnOkGeneral.AllowFocus = false;
            resources.ApplyResources(this.btnOkGeneral, "btnOkGeneral");
            this.btnOkGeneral.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOkGeneral.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnOkGeneral.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOkGeneral.Name = "btnOkGeneral";
            this.btnOkGeneral.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // cboType
            // 
            resources.ApplyResources(this.cboType, "cboType");
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboType.Properties.Buttons"))))});
            // 
            // cboFunction
            // 
            this.cboFunction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboFunction.Appearance.Font")));
            this.cboFunction.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.cboFunction, "cboFunction");
            this.cboFunction.Name = "cboFunction";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // cboRestingForce
            // 
            resources.ApplyResources(this.cboRestingForce, "cboRestingForce");
            this.cboRestingForce.Name = "cboRestingForce";
            this.cboRestingForce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboRestingForce.Properties.Buttons"))))});
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // txtWireLength
            // 
            resources.ApplyResources(this.txtWireLength, "txtWireLength");
            this.txtWireLength.Name = "txtWireLength";
            this.txtWireLength.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtWireLength.Properties.MaskSettings.Set("mask", "\\d+");
            // 
            // memEditDevDesc
            // 
            resources.ApplyResources(this.memEditDevDesc, "memEditDevDesc");
            this.memEditDevDesc.Name = "memEditDevDesc";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // txtDevName
            // 
            resources.ApplyResources(this.txtDevName, "txtDevName");
            this.txtDevName.Name = "txtDevName";
            this.txtDevName.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtDevName.Properties.MaskSettings.Set("mask", "[\\w\\s-]*");
            // 
            // tabTiming
            // 
            this.tabTiming.Controls.Add(this.btnOmhsUpper);
            this.tabTiming.Controls.Add(this.btnLabels);
            this.tabTiming.Controls.Add(this.btnWireLength);
            this.tabTiming.Controls.Add(this.btnOmhsLower);
            this.tabTiming.Controls.Add(this.btnCancelTiming);
            this.tabTiming.Controls.Add(this.btnOkTiming);
            this.tabTiming.Controls.Add(this.btnConfig);
            this.tabTiming.Controls.Add(this.labelControl1);
            this.tabTiming.Controls.Add(this.labelControl2);
            this.tabTiming.Controls.Add(this.txt1);
            this.tabTiming.Controls.Add(this.txt2);
            this.tabTiming.Controls.Add(this.picMaster);
            this.tabTiming.Name = "tabTiming";
            resources.ApplyResources(this.tabTiming, "tabTiming");
            // 
            // btnOmhsUpper
            // 
            this.btnOmhsUpper.AllowFocus = false;
            resources.ApplyResources(this.btnOmhsUpper, "btnOmhsUpper");
            this.btnOmhsUpper.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOmhsUpper.Name = "btnOmhsUpper";
            this.btnOmhsUpper.Click += new System.EventHandler(this.btnLabelIncrease_Click);
            // 
            // btnLabels
            // 
            this.btnLabels.AllowFocus = false;
            resources.ApplyResources(this.btnLabels, "btnLabels");
            this.btnLabels.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLabels.Name = "btnLabels";
            this.btnLabels.Click += new System.EventHandler(this.btnLabelDecrease_Click);
            // 
            // btnWireLength
            // 
            this.btnWireLength.AllowFocus = false;
            resources.ApplyResources(this.btnWireLength, "btnWireLength");
            this.btnWireLength.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnWireLength.Name = "btnWireLength";
            this.btnWireLength.Click += new System.EventHandler(this.btnOmhsLowerIncrease_Click);
            // 
            // btnOmhsLower
            // 
            this.btnOmhsLower.AllowFocus = false;
            resources.ApplyResources(this.btnOmhsLower, "btnOmhsLower");
            this.btnOmhsLower.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOmhsLower.Name = "btnOmhsLower";
            this.btnOmhsLower.Click += new System.EventHandler(this.btnOmhsLowerDecrease_Click);
            // 
            // btnCancelTiming
            // 
            this.btnCancelTiming.AllowFocus = false;
            resources.ApplyResources(this.btnCancelTiming, "btnCancelTiming");
            this.btnCancelTiming.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancelTiming.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelTiming.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancelTiming.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancelTiming.Name = "btnCancelTiming";
            // 
            // btnOkTiming
            // 
            this.btnOkTiming.AllowFocus = false;
            resources.ApplyResources(this.btnOkTiming, "btnOkTiming");
            this.btnOkTiming.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOkTiming.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnOkTiming.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOkTiming.Name = "btnOkTiming";
            this.btnOkTiming.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.AllowFocus = false;
            resources.ApplyResources(this.btnConfig, "btnConfig");
            this.btnConfig.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnConfig.ImageOptions.Image = global::welrizo.Properties.Resources.pencil32;
            this.btnConfig.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txt1
            // 
            resources.ApplyResources(this.txt1, "txt1");
            this.txt1.Name = "txt1";
            this.txt1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // txt2
            // 
            resources.ApplyResources(this.txt2, "txt2");
            this.txt2.Name = "txt2";
            this.txt2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // picMaster
            // 
            this.picMaster.EditValue = global::welrizo.Properties.Resources.WELRIZO_Pins_Master01;
            resources.ApplyResources(this.picMaster, "picMaster");
            this.picMaster.Name = "picMaster";
            this.picMaster.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMaster.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // tabRelays
            // 
            this.tabRelays.Controls.Add(this.labelControl9);
            this.tabRelays.Controls.Add(this.labelControl10);
            this.tabRelays.Controls.Add(this.labelControl11);
            this.tabRelays.Controls.Add(this.labelControl12);
            this.tabRelays.Controls.Add(this.labelControl13);
            this.tabRelays.Controls.Add(this.labelControl14);
            this.tabRelays.Controls.Add(this.labelControl15);
            this.tabRelays.Controls.Add(this.txtSw5Name);
            this.tabRelays.Controls.Add(this.txtSw4Name);
            this.tabRelays.Controls.Add(this.txtSw3Name);
            this.tabRelays.Controls.Add(this.txtSw2Name);
            this.tabRelays.Controls.Add(this.txtSw5Value);
            this.tabRelays.Controls.Add(this.txtSw4Value);
            this.tabRelays.Controls.Add(this.txtSw3Value);
            this.tabRelays.Controls.Add(this.txtSw2Value);
            this.tabRelays.Controls.Add(this.txtSw1Value);
            this.tabRelays.Controls.Add(this.txtSw1Name);
            this.tabRelays.Controls.Add(this.btnCancelRelays);
            this.tabRelays.Controls.Add(this.btnOkRelays);
            this.tabRelays.Name = "tabRelays";
            resources.ApplyResources(this.tabRelays, "tabRelays");
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // txtSw5Name
            // 
            resources.ApplyResources(this.txtSw5Name, "txtSw5Name");
            this.txtSw5Name.Name = "txtSw5Name";
            this.txtSw5Name.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw5Name.Properties.MaskSettings.Set("mask", "[\\w\\s-]*");
            // 
            // txtSw4Name
            // 
            resources.ApplyResources(this.txtSw4Name, "txtSw4Name");
            this.txtSw4Name.Name = "txtSw4Name";
            this.txtSw4Name.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw4Name.Properties.MaskSettings.Set("mask", "[\\w\\s-]*");
            // 
            // txtSw3Name
            // 
            resources.ApplyResources(this.txtSw3Name, "txtSw3Name");
            this.txtSw3Name.Name = "txtSw3Name";
            this.txtSw3Name.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw3Name.Properties.MaskSettings.Set("mask", "[\\w\\s-]*");
            // 
            // txtSw2Name
            // 
            resources.ApplyResources(this.txtSw2Name, "txtSw2Name");
            this.txtSw2Name.Name = "txtSw2Name";
            this.txtSw2Name.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw2Name.Properties.MaskSettings.Set("mask", "[\\w\\s-]*");
            // 
            // txtSw5Value
            // 
            resources.ApplyResources(this.txtSw5Value, "txtSw5Value");
            this.txtSw5Value.Name = "txtSw5Value";
            this.txtSw5Value.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw5Value.Properties.MaskSettings.Set("mask", "\\d*");
            // 
            // txtSw4Value
            // 
            resources.ApplyResources(this.txtSw4Value, "txtSw4Value");
            this.txtSw4Value.Name = "txtSw4Value";
            this.txtSw4Value.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw4Value.Properties.MaskSettings.Set("mask", "\\d*");
            // 
            // txtSw3Value
            // 
            resources.ApplyResources(this.txtSw3Value, "txtSw3Value");
            this.txtSw3Value.Name = "txtSw3Value";
            this.txtSw3Value.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw3Value.Properties.MaskSettings.Set("mask", "\\d*");
            // 
            // txtSw2Value
            // 
            resources.ApplyResources(this.txtSw2Value, "txtSw2Value");
            this.txtSw2Value.Name = "txtSw2Value";
            this.txtSw2Value.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw2Value.Properties.MaskSettings.Set("mask", "\\d*");
            // 
            // txtSw1Value
            // 
            resources.ApplyResources(this.txtSw1Value, "txtSw1Value");
            this.txtSw1Value.Name = "txtSw1Value";
            this.txtSw1Value.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw1Value.Properties.MaskSettings.Set("mask", "\\d*");
            // 
            // txtSw1Name
            // 
            resources.ApplyResources(this.txtSw1Name, "txtSw1Name");
            this.txtSw1Name.Name = "txtSw1Name";
            this.txtSw1Name.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSw1Name.Properties.MaskSettings.Set("mask", "[\\w\\s-]*");
            // 
            // btnCancelRelays
            // 
            this.btnCancelRelays.AllowFocus = false;
            resources.ApplyResources(this.btnCancelRelays, "btnCancelRelays");
            this.btnCancelRelays.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancelRelays.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelRelays.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancelRelays.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancelRelays.Name = "btnCancelRelays";
            // 
            // btnOkRelays
            // 
            this.btnOkRelays.AllowFocus = false;
            resources.ApplyResources(this.btnOkRelays, "btnOkRelays");
            this.btnOkRelays.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOkRelays.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnOkRelays.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOkRelays.Name = "btnOkRelays";
            this.btnOkRelays.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // fMaster
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fMaster";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRestingForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWireLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEditDevDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevName.Properties)).EndInit();
            this.tabTiming.ResumeLayout(false);
            this.tabTiming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMaster.Properties)).EndInit();
            this.tabRelays.ResumeLayout(false);
            this.tabRelays.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw5Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw4Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw3Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw2Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw5Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw4Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw3Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw2Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw1Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSw1Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabTiming;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt1;
        private DevExpress.XtraEditors.TextEdit txt2;
        private DevExpress.XtraEditors.PictureEdit picMaster;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboRestingForce;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtWireLength;
        private DevExpress.XtraEditors.MemoEdit memEditDevDesc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtDevName;
        private DevExpress.XtraEditors.SimpleButton btnConfig;
        private DevExpress.XtraEditors.LabelControl cboFunction;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboType;
        private DevExpress.XtraEditors.SimpleButton btnOkGeneral;
        private DevExpress.XtraEditors.SimpleButton btnOkTiming;
        private DevExpress.XtraTab.XtraTabPage tabRelays;
        private DevExpress.XtraEditors.SimpleButton btnCancelGeneral;
        private DevExpress.XtraEditors.SimpleButton btnCancelTiming;
        private DevExpress.XtraEditors.SimpleButton btnCancelRelays;
        private DevExpress.XtraEditors.SimpleButton btnOkRelays;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtSw5Name;
        private DevExpress.XtraEditors.TextEdit txtSw4Name;
        private DevExpress.XtraEditors.TextEdit txtSw3Name;
        private DevExpress.XtraEditors.TextEdit txtSw2Name;
        private DevExpress.XtraEditors.TextEdit txtSw5Value;
        private DevExpress.XtraEditors.TextEdit txtSw4Value;
        private DevExpress.XtraEditors.TextEdit txtSw3Value;
        private DevExpress.XtraEditors.TextEdit txtSw2Value;
        private DevExpress.XtraEditors.TextEdit txtSw1Value;
        private DevExpress.XtraEditors.TextEdit txtSw1Name;
        private DevExpress.XtraEditors.SimpleButton btnOmhsUpper;
        private DevExpress.XtraEditors.SimpleButton btnLabels;
        private DevExpress.XtraEditors.SimpleButton btnWireLength;
        private DevExpress.XtraEditors.SimpleButton btnOmhsLower;
    }
}
