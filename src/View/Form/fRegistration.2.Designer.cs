namespace welrizo.View.Form
{
    partial class fRegistration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRegistration));
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.welcomePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btnOpenRegisterPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenDeviceCodePage = new DevExpress.XtraEditors.SimpleButton();
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            this.registrationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btnBack_registrationPage = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanelRegistration = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblPosition = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPosition = new DevExpress.XtraEditors.TextEdit();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblRegister = new DevExpress.XtraEditors.LabelControl();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.sendCodePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.progressPanelDeviceCode = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnBack_sendCodePage = new DevExpress.XtraEditors.SimpleButton();
            this.txtEmail_sendCodePage = new DevExpress.XtraEditors.TextEdit();
            this.btnSendCode = new DevExpress.XtraEditors.SimpleButton();
            this.lblEmail_sendCodePage = new DevExpress.XtraEditors.LabelControl();
            this.lblNeuesGerätHinzufügen = new DevExpress.XtraEditors.LabelControl();
            this.deviceCodePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.lblCode_deviceCodePage = new DevExpress.XtraEditors.LabelControl();
            this.lblNeuesGerätHinzufügen2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.registrationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).BeginInit();
            this.sendCodePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail_sendCodePage.Properties)).BeginInit();
            this.deviceCodePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.navigationFrame1.Controls.Add(this.welcomePage);
            this.navigationFrame1.Controls.Add(this.registrationPage);
            this.navigationFrame1.Controls.Add(this.sendCodePage);
            this.navigationFrame1.Controls.Add(this.deviceCodePage);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(0, 0);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.welcomePage,
            this.registrationPage,
            this.sendCodePage,
            this.deviceCodePage});
            this.navigationFrame1.SelectedPage = this.welcomePage;
            this.navigationFrame1.Size = new System.Drawing.Size(799, 473);
            this.navigationFrame1.TabIndex = 0;
            this.navigationFrame1.Text = "navigationFrame1";
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.btnOpenRegisterPage);
            this.welcomePage.Controls.Add(this.btnOpenDeviceCodePage);
            this.welcomePage.Controls.Add(this.lblWelcome);
            this.welcomePage.Name = "welcomePage";
            this.welcomePage.Size = new System.Drawing.Size(799, 473);
            // 
            // btnOpenRegisterPage
            // 
            this.btnOpenRegisterPage.AllowFocus = false;
            this.btnOpenRegisterPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenRegisterPage.Location = new System.Drawing.Point(286, 269);
            this.btnOpenRegisterPage.Name = "btnOpenRegisterPage";
            this.btnOpenRegisterPage.Size = new System.Drawing.Size(184, 45);
            this.btnOpenRegisterPage.TabIndex = 3;
            this.btnOpenRegisterPage.Text = "Neu Registrieren";
            this.btnOpenRegisterPage.Click += new System.EventHandler(this.btnOpenRegisterPage_Click);
            // 
            // btnOpenDeviceCodePage
            // 
            this.btnOpenDeviceCodePage.AllowFocus = false;
            this.btnOpenDeviceCodePage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenDeviceCodePage.Location = new System.Drawing.Point(286, 158);
            this.btnOpenDeviceCodePage.Name = "btnOpenDeviceCodePage";
            this.btnOpenDeviceCodePage.Size = new System.Drawing.Size(184, 45);
            this.btnOpenDeviceCodePage.TabIndex = 2;
            this.btnOpenDeviceCodePage.Text = "Bereits Registriert";
            this.btnOpenDeviceCodePage.Click += new System.EventHandler(this.btnOpenDeviceCodePage_Click);
            // 
            // lblWelcome
            // 
            this.lblWelcome.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcome.Appearance.Options.UseFont = true;
            this.lblWelcome.Location = new System.Drawing.Point(250, 53);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(263, 19);
            this.lblWelcome.TabIndex = 1;
            this.lblWelcome.Text = "Willkommen im WELRIZO Manager";
            // 
            // registrationPage
            // 
            this.registrationPage.Controls.Add(this.btnBack_registrationPage);
            this.registrationPage.Controls.Add(this.progressPanelRegistration);
            this.registrationPage.Controls.Add(this.btnRegister);
            this.registrationPage.Controls.Add(this.lblEmail);
            this.registrationPage.Controls.Add(this.txtEmail);
            this.registrationPage.Controls.Add(this.lblName);
            this.registrationPage.Controls.Add(this.txtName);
            this.registrationPage.Controls.Add(this.lblPosition);
            this.registrationPage.Controls.Add(this.lblPhone);
            this.registrationPage.Controls.Add(this.txtPosition);
            this.registrationPage.Controls.Add(this.lblCompany);
            this.registrationPage.Controls.Add(this.lblRegister);
            this.registrationPage.Controls.Add(this.lblCountry);
            this.registrationPage.Controls.Add(this.txtPhone);
            this.registrationPage.Controls.Add(this.txtCountry);
            this.registrationPage.Controls.Add(this.txtCompany);
            this.registrationPage.Name = "registrationPage";
            this.registrationPage.Size = new System.Drawing.Size(799, 473);
            // 
            // btnBack_registrationPage
            // 
            this.btnBack_registrationPage.AllowFocus = false;
            this.btnBack_registrationPage.Appearance.BackColor = System.Drawing.Color.White;
            this.btnBack_registrationPage.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnBack_registrationPage.Appearance.Options.UseBackColor = true;
            this.btnBack_registrationPage.Appearance.Options.UseBorderColor = true;
            this.btnBack_registrationPage.Appearance.Options.UseImage = true;
            this.btnBack_registrationPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBack_registrationPage.ImageOptions.Image")));
            this.btnBack_registrationPage.Location = new System.Drawing.Point(12, 12);
            this.btnBack_registrationPage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnBack_registrationPage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBack_registrationPage.Name = "btnBack_registrationPage";
            this.btnBack_registrationPage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnBack_registrationPage.Size = new System.Drawing.Size(47, 46);
            this.btnBack_registrationPage.TabIndex = 9;
            this.btnBack_registrationPage.TabStop = false;
            this.btnBack_registrationPage.Click += new System.EventHandler(this.btnBack_registrationPage_Click);
            // 
            // progressPanelRegistration
            // 
            this.progressPanelRegistration.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelRegistration.Appearance.Options.UseBackColor = true;
            this.progressPanelRegistration.Caption = "Registrierung wird vorgenommen";
            this.progressPanelRegistration.Description = "Bitte warten ...";
            this.progressPanelRegistration.Location = new System.Drawing.Point(160, 328);
            this.progressPanelRegistration.Name = "progressPanelRegistration";
            this.progressPanelRegistration.Size = new System.Drawing.Size(298, 66);
            this.progressPanelRegistration.TabIndex = 8;
            this.progressPanelRegistration.Visible = false;
            // 
            // btnRegister
            // 
            this.btnRegister.AllowFocus = false;
            this.btnRegister.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister.Appearance.Options.UseFont = true;
            this.btnRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegister.Location = new System.Drawing.Point(479, 345);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(112, 31);
            this.btnRegister.TabIndex = 7;
            this.btnRegister.Text = "Registrieren";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Appearance.Options.UseFont = true;
            this.lblEmail.Location = new System.Drawing.Point(150, 80);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(38, 16);
            this.lblEmail.TabIndex = 1;
            this.lblEmail.Text = "E-Mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(267, 79);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(324, 20);
            this.txtEmail.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(150, 120);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 16);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(267, 119);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(324, 20);
            this.txtName.TabIndex = 2;
            // 
            // lblPosition
            // 
            this.lblPosition.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.Appearance.Options.UseFont = true;
            this.lblPosition.Location = new System.Drawing.Point(150, 160);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(51, 16);
            this.lblPosition.TabIndex = 3;
            this.lblPosition.Text = "Position";
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Appearance.Options.UseFont = true;
            this.lblPhone.Location = new System.Drawing.Point(150, 200);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(99, 16);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "Telefonnummer";
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(267, 159);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(324, 20);
            this.txtPosition.TabIndex = 3;
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(150, 240);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(34, 16);
            this.lblCompany.TabIndex = 5;
            this.lblCompany.Text = "Firma";
            // 
            // lblRegister
            // 
            this.lblRegister.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegister.Appearance.Options.UseFont = true;
            this.lblRegister.Location = new System.Drawing.Point(337, 24);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(101, 19);
            this.lblRegister.TabIndex = 0;
            this.lblRegister.Text = "Registrieren";
            // 
            // lblCountry
            // 
            this.lblCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Appearance.Options.UseFont = true;
            this.lblCountry.Location = new System.Drawing.Point(150, 280);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(31, 16);
            this.lblCountry.TabIndex = 6;
            this.lblCountry.Text = "Land";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(267, 199);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(324, 20);
            this.txtPhone.TabIndex = 4;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(267, 279);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(324, 20);
            this.txtCountry.TabIndex = 6;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(267, 239);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(324, 20);
            this.txtCompany.TabIndex = 5;
            // 
            // sendCodePage
            // 
            this.sendCodePage.Controls.Add(this.progressPanelDeviceCode);
            this.sendCodePage.Controls.Add(this.btnBack_sendCodePage);
            this.sendCodePage.Controls.Add(this.txtEmail_sendCodePage);
            this.sendCodePage.Controls.Add(this.btnSendCode);
            this.sendCodePage.Controls.Add(this.lblEmail_sendCodePage);
            this.sendCodePage.Controls.Add(this.lblNeuesGerätHinzufügen);
            this.sendCodePage.Name = "sendCodePage";
            this.sendCodePage.Size = new System.Drawing.Size(799, 473);
            // 
            // progressPanelDeviceCode
            // 
            this.progressPanelDeviceCode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelDeviceCode.Appearance.Options.UseBackColor = true;
            this.progressPanelDeviceCode.Caption = "Registrierung wird vorgenommen";
            this.progressPanelDeviceCode.Description = "Bitte warten ...";
            this.progressPanelDeviceCode.Location = new System.Drawing.Point(190, 151);
            this.progressPanelDeviceCode.Name = "progressPanelDeviceCode";
            this.progressPanelDeviceCode.Size = new System.Drawing.Size(286, 66);
            this.progressPanelDeviceCode.TabIndex = 11;
            this.progressPanelDeviceCode.Visible = false;
            // 
            // btnBack_sendCodePage
            // 
            this.btnBack_sendCodePage.AllowFocus = false;
            this.btnBack_sendCodePage.Appearance.BackColor = System.Drawing.Color.White;
            this.btnBack_sendCodePage.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnBack_sendCodePage.Appearance.Options.UseBackColor = true;
            this.btnBack_sendCodePage.Appearance.Options.UseBorderColor = true;
            this.btnBack_sendCodePage.Appearance.Options.UseImage = true;
            this.btnBack_sendCodePage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBack_sendCodePage.ImageOptions.Image")));
            this.btnBack_sendCodePage.Location = new System.Drawing.Point(12, 12);
            this.btnBack_sendCodePage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnBack_sendCodePage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBack_sendCodePage.Name = "btnBack_sendCodePage";
            this.btnBack_sendCodePage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnBack_sendCodePage.Size = new System.Drawing.Size(47, 46);
            this.btnBack_sendCodePage.TabIndex = 10;
            this.btnBack_sendCodePage.TabStop = false;
            this.btnBack_sendCodePage.Click += new System.EventHandler(this.btnBack_sendCodePage_Click);
            // 
            // txtEmail_sendCodePage
            // 
            this.txtEmail_sendCodePage.Location = new System.Drawing.Point(272, 123);
            this.txtEmail_sendCodePage.Name = "txtEmail_sendCodePage";
            this.txtEmail_sendCodePage.Size = new System.Drawing.Size(322, 20);
            this.txtEmail_sendCodePage.TabIndex = 3;
            // 
            // btnSendCode
            // 
            this.btnSendCode.AllowFocus = false;
            this.btnSendCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendCode.Appearance.Options.UseFont = true;
            this.btnSendCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendCode.Location = new System.Drawing.Point(482, 166);
            this.btnSendCode.Name = "btnSendCode";
            this.btnSendCode.Size = new System.Drawing.Size(112, 31);
            this.btnSendCode.TabIndex = 2;
            this.btnSendCode.Text = "Sende Code";
            this.btnSendCode.Click += new System.EventHandler(this.btnSendCode_Click);
            // 
            // lblEmail_sendCodePage
            // 
            this.lblEmail_sendCodePage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmail_sendCodePage.Appearance.Options.UseFont = true;
            this.lblEmail_sendCodePage.Location = new System.Drawing.Point(206, 124);
            this.lblEmail_sendCodePage.Name = "lblEmail_sendCodePage";
            this.lblEmail_sendCodePage.Size = new System.Drawing.Size(38, 16);
            this.lblEmail_sendCodePage.TabIndex = 1;
            this.lblEmail_sendCodePage.Text = "E-Mail";
            // 
            // lblNeuesGerätHinzufügen
            // 
            this.lblNeuesGerätHinzufügen.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNeuesGerätHinzufügen.Appearance.Options.UseFont = true;
            this.lblNeuesGerätHinzufügen.Location = new System.Drawing.Point(206, 40);
            this.lblNeuesGerätHinzufügen.Name = "lblNeuesGerätHinzufügen";
            this.lblNeuesGerätHinzufügen.Size = new System.Drawing.Size(388, 19);
            this.lblNeuesGerätHinzufügen.TabIndex = 0;
            this.lblNeuesGerätHinzufügen.Text = "Neues Gerät zu bestehendem Konto hinzufügen";
            // 
            // deviceCodePage
            // 
            this.deviceCodePage.Controls.Add(this.txtCode);
            this.deviceCodePage.Controls.Add(this.btnLogin);
            this.deviceCodePage.Controls.Add(this.lblCode_deviceCodePage);
            this.deviceCodePage.Controls.Add(this.lblNeuesGerätHinzufügen2);
            this.deviceCodePage.Name = "deviceCodePage";
            this.deviceCodePage.Size = new System.Drawing.Size(799, 473);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(272, 123);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(322, 20);
            this.txtCode.TabIndex = 7;
            // 
            // btnLogin
            // 
            this.btnLogin.AllowFocus = false;
            this.btnLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.Location = new System.Drawing.Point(482, 166);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(112, 31);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblCode_deviceCodePage
            // 
            this.lblCode_deviceCodePage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode_deviceCodePage.Appearance.Options.UseFont = true;
            this.lblCode_deviceCodePage.Location = new System.Drawing.Point(206, 124);
            this.lblCode_deviceCodePage.Name = "lblCode_deviceCodePage";
            this.lblCode_deviceCodePage.Size = new System.Drawing.Size(32, 16);
            this.lblCode_deviceCodePage.TabIndex = 5;
            this.lblCode_deviceCodePage.Text = "Code";
            // 
            // lblNeuesGerätHinzufügen2
            // 
            this.lblNeuesGerätHinzufügen2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNeuesGerätHinzufügen2.Appearance.Options.UseFont = true;
            this.lblNeuesGerätHinzufügen2.Location = new System.Drawing.Point(206, 40);
            this.lblNeuesGerätHinzufügen2.Name = "lblNeuesGerätHinzufügen2";
            this.lblNeuesGerätHinzufügen2.Size = new System.Drawing.Size(388, 19);
            this.lblNeuesGerätHinzufügen2.TabIndex = 4;
            this.lblNeuesGerätHinzufügen2.Text = "Neues Gerät zu bestehendem Konto hinzufügen";
            // 
            // fRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 473);
            this.Controls.Add(this.navigationFrame1);
            this.IconOptions.Image = global::welrizo.Properties.Resources.Software_Icon_2_180px;
            this.Name = "fRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WELRIZO Manager";
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.welcomePage.PerformLayout();
            this.registrationPage.ResumeLayout(false);
            this.registrationPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).EndInit();
            this.sendCodePage.ResumeLayout(false);
            this.sendCodePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail_sendCodePage.Properties)).EndInit();
            this.deviceCodePage.ResumeLayout(false);
            this.deviceCodePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage welcomePage;
        private DevExpress.XtraBars.Navigation.NavigationPage registrationPage;
        private DevExpress.XtraEditors.LabelControl lblWelcome;
        private DevExpress.XtraEditors.LabelControl lblRegister;
        private DevExpress.XtraBars.Navigation.NavigationPage sendCodePage;
        private DevExpress.XtraEditors.LabelControl lblNeuesGerätHinzufügen;
        private DevExpress.XtraBars.Navigation.NavigationPage deviceCodePage;
        private DevExpress.XtraEditors.SimpleButton btnOpenRegisterPage;
        private DevExpress.XtraEditors.SimpleButton btnOpenDeviceCodePage;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblPosition;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtCountry;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtPosition;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelRegistration;
        private DevExpress.XtraEditors.TextEdit txtEmail_sendCodePage;
        private DevExpress.XtraEditors.SimpleButton btnSendCode;
        private DevExpress.XtraEditors.LabelControl lblEmail_sendCodePage;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.LabelControl lblCode_deviceCodePage;
        private DevExpress.XtraEditors.LabelControl lblNeuesGerätHinzufügen2;
        private DevExpress.XtraEditors.SimpleButton btnBack_registrationPage;
        private DevExpress.XtraEditors.SimpleButton btnBack_sendCodePage;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelDeviceCode;
    }
}
