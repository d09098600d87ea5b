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
            this.frm = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pagPrincipal = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.bntNext2 = new DevExpress.XtraEditors.SimpleButton();
            this.bntNext1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pagStep2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.bntPrevious2 = new DevExpress.XtraEditors.SimpleButton();
            this.pgsStep2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnStep2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPosition = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.pagStep1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pgsStep1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bntPrevious1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtMail = new DevExpress.XtraEditors.TextEdit();
            this.btnStep1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pagCode = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.btnCode = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.frm)).BeginInit();
            this.frm.SuspendLayout();
            this.pagPrincipal.SuspendLayout();
            this.pagStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).BeginInit();
            this.pagStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            this.pagCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frm
            // 
            this.frm.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.frm.Controls.Add(this.pagPrincipal);
            this.frm.Controls.Add(this.pagStep2);
            this.frm.Controls.Add(this.pagStep1);
            this.frm.Controls.Add(this.pagCode);
            resources.ApplyResources(this.frm, "frm");
            this.frm.Name = "frm";
            this.frm.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pagPrincipal,
            this.pagStep2,
            this.pagStep1,
            this.pagCode});
            // 
            // pagPrincipal
            // 
            resources.ApplyResources(this.pagPrincipal, "pagPrincipal");
            this.pagPrincipal.Controls.Add(this.bntNext2);
            this.pagPrincipal.Controls.Add(this.bntNext1);
            this.pagPrincipal.Controls.Add(this.labelControl1);
            this.pagPrincipal.Name = "pagPrincipal";
            // 
            // bntNext2
            // 
            this.bntNext2.AllowFocus = false;
            this.bntNext2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bntNext2, "bntNext2");
            this.bntNext2.Name = "bntNext2";
            this.bntNext2.Click += new System.EventHandler(this.bntNext2_Click);
            // 
            // bntNext1
            // 
            this.bntNext1.AllowFocus = false;
            this.bntNext1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.bntNext1, "bntNext1");
            this.bntNext1.Name = "bntNext1";
            this.bntNext1.Click += new System.EventHandler(this.bntNext1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // pagStep2
            // 
            resources.ApplyResources(this.pagStep2, "pagStep2");
            this.pagStep2.Controls.Add(this.bntPrevious2);
            this.pagStep2.Controls.Add(this.pgsStep2);
            this.pagStep2.Controls.Add(this.btnStep2);
            this.pagStep2.Controls.Add(this.labelControl9);
            this.pagStep2.Controls.Add(this.txtEmail);
            this.pagStep2.Controls.Add(this.labelControl8);
            this.pagStep2.Controls.Add(this.txtName);
            this.pagStep2.Controls.Add(this.labelControl7);
            this.pagStep2.Controls.Add(this.labelControl6);
            this.pagStep2.Controls.Add(this.txtPosition);
            this.pagStep2.Controls.Add(this.labelControl5);
            this.pagStep2.Controls.Add(this.labelControl2);
            this.pagStep2.Controls.Add(this.labelControl4);
            this.pagStep2.Controls.Add(this.txtPhone);
            this.pagStep2.Controls.Add(this.txtCountry);
            this.pagStep2.Controls.Add(this.txtCompany);
            this.pagStep2.Name = "pagStep2";
            // 
            // bntPrevious2
            // 
            this.bntPrevious2.AllowFocus = false;
            this.bntPrevious2.Appearance.BackColor = System.Drawing.Color.White;
            this.bntPrevious2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bntPrevious2.Appearance.Options.UseBackColor = true;
            this.bntPrevious2.Appearance.Options.UseBorderColor = true;
            this.bntPrevious2.Appearance.Options.UseImage = true;
            this.bntPrevious2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bntPrevious2.ImageOptions.Image")));
            resources.ApplyResources(this.bntPrevious2, "bntPrevious2");
            this.bntPrevious2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.bntPrevious2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.bntPrevious2.Name = "bntPrevious2";
            this.bntPrevious2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.bntPrevious2.TabStop = false;
            this.bntPrevious2.Click += new System.EventHandler(this.bntPrevious2_Click);
            // 
            // pgsStep2
            // 
            this.pgsStep2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgsStep2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pgsStep2, "pgsStep2");
            this.pgsStep2.Name = "pgsStep2";
            // 
            // btnStep2
            // 
            this.btnStep2.AllowFocus = false;
            this.btnStep2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStep2.Appearance.Font")));
            this.btnStep2.Appearance.Options.UseFont = true;
            this.btnStep2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnStep2, "btnStep2");
            this.btnStep2.Name = "btnStep2";
            this.btnStep2.Click += new System.EventHandler(this.btnStep2_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.Appearance.Font")));
            this.labelControl9.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // txtEmail
            // 
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
            this.labelControl8.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
            this.labelControl7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // txtPosition
            // 
            resources.ApplyResources(this.txtPosition, "txtPosition");
            this.txtPosition.Name = "txtPosition";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // txtPhone
            // 
            resources.ApplyResources(this.txtPhone, "txtPhone");
            this.txtPhone.Name = "txtPhone";
            // 
            // txtCountry
            // 
            resources.ApplyResources(this.txtCountry, "txtCountry");
            this.txtCountry.Name = "txtCountry";
            // 
            // txtCompany
            // 
            resources.ApplyResources(this.txtCompany, "txtCompany");
            this.txtCompany.Name = "txtCompany";
            // 
            // pagStep1
            // 
            resources.ApplyResources(this.pagStep1, "pagStep1");
            this.pagStep1.Controls.Add(this.pgsStep1);
            this.pagStep1.Controls.Add(this.bntPrevious1);
            this.pagStep1.Controls.Add(this.txtMail);
            this.pagStep1.Controls.Add(this.btnStep1);
            this.pagStep1.Controls.Add(this.labelControl10);
            this.pagStep1.Controls.Add(this.labelControl3);
            this.pagStep1.Name = "pagStep1";
            // 
            // pgsStep1
            // 
            this.pgsStep1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgsStep1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pgsStep1, "pgsStep1");
            this.pgsStep1.Name = "pgsStep1";
            // 
            // bntPrevious1
            // 
            this.bntPrevious1.AllowFocus = false;
            this.bntPrevious1.Appearance.BackColor = System.Drawing.Color.White;
            this.bntPrevious1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.bntPrevious1.Appearance.Options.UseBackColor = true;
            this.bntPrevious1.Appearance.Options.UseBorderColor = true;
            this.bntPrevious1.Appearance.Options.UseImage = true;
            this.bntPrevious1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bntPrevious1.ImageOptions.Image")));
            resources.ApplyResources(this.bntPrevious1, "bntPrevious1");
            this.bntPrevious1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.bntPrevious1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.bntPrevious1.Name = "bntPrevious1";
            this.bntPrevious1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.bntPrevious1.TabStop = false;
            this.bntPrevious1.Click += new System.EventHandler(this.bntPrevious1_Click);
            // 
            // txtMail
            // 
            resources.ApplyResources(this.txtMail, "txtMail");
            this.txtMail.Name = "txtMail";
            // 
            // btnStep1
            // 
            this.btnStep1.AllowFocus = false;
            this.btnStep1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStep1.Appearance.Font")));
            this.btnStep1.Appearance.Options.UseFont = true;
            this.btnStep1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnStep1, "btnStep1");
            this.btnStep1.Name = "btnStep1";
            this.btnStep1.Click += new System.EventHandler(this.btnStep1_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl10.Appearance.Font")));
            this.labelControl10.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // pagCode
            // 
            resources.ApplyResources(this.pagCode, "pagCode");
            this.pagCode.Controls.Add(this.txtCode);
            this.pagCode.Controls.Add(this.btnCode);
            this.pagCode.Controls.Add(this.labelControl11);
            this.pagCode.Controls.Add(this.labelControl12);
            this.pagCode.Name = "pagCode";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // btnCode
            // 
            this.btnCode.AllowFocus = false;
            this.btnCode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCode.Appearance.Font")));
            this.btnCode.Appearance.Options.UseFont = true;
            this.btnCode.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnCode, "btnCode");
            this.btnCode.Name = "btnCode";
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            this.labelControl11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl12.Appearance.Font")));
            this.labelControl12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // fRegistration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.frm);
            this.IconOptions.Image = global::welrizo.Properties.Resources.Software_Icon_2_180px;
            this.Name = "fRegistration";
            ((System.ComponentModel.ISupportInitialize)(this.frm)).EndInit();
            this.frm.ResumeLayout(false);
            this.pagPrincipal.ResumeLayout(false);
            this.pagPrincipal.PerformLayout();
            this.pagStep2.ResumeLayout(false);
            this.pagStep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).EndInit();
            this.pagStep1.ResumeLayout(false);
            this.pagStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
            this.pagCode.ResumeLayout(false);
            this.pagCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationFrame frm;
        private DevExpress.XtraBars.Navigation.NavigationPage pagPrincipal;
        private DevExpress.XtraBars.Navigation.NavigationPage pagStep2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Navigation.NavigationPage pagStep1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.Navigation.NavigationPage pagCode;
        private DevExpress.XtraEditors.SimpleButton bntNext2;
        private DevExpress.XtraEditors.SimpleButton bntNext1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtCountry;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtPosition;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.SimpleButton btnStep2;
        private DevExpress.XtraWaitForm.ProgressPanel pgsStep2;
        private DevExpress.XtraEditors.TextEdit txtMail;
        private DevExpress.XtraEditors.SimpleButton btnStep1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.SimpleButton btnCode;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton bntPrevious2;
        private DevExpress.XtraEditors.SimpleButton bntPrevious1;
        private DevExpress.XtraWaitForm.ProgressPanel pgsStep1;
    }
}
