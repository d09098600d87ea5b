namespace welrizo.View.Form
{
    partial class fResetPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fResetPassword));
            this.tbOldPW = new DevExpress.XtraEditors.TextEdit();
            this.tbNewPW = new DevExpress.XtraEditors.TextEdit();
            this.tbConfirmPW = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblOldPW = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPW = new DevExpress.XtraEditors.LabelControl();
            this.lblConfirmPW = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbOldPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbConfirmPW.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbOldPW
            // 
            resources.ApplyResources(this.tbOldPW, "tbOldPW");
            this.tbOldPW.Name = "tbOldPW";
            this.tbOldPW.Properties.MaskSettings.Set(ResourceStrings.GetString(18618), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbOldPW.Properties.MaskSettings.Set(ResourceStrings.GetString(18653), ResourceStrings.GetString(18648));
            this.tbOldPW.Properties.PasswordChar = '●';
            // 
            // tbNewPW
            // 
            resources.ApplyResources(this.tbNewPW, "tbNewPW");
            this.tbNewPW.Name = "tbNewPW";
            this.tbNewPW.Properties.MaskSettings.Set(ResourceStrings.GetString(18618), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbNewPW.Properties.MaskSettings.Set(ResourceStrings.GetString(18653), ResourceStrings.GetString(18648));
            this.tbNewPW.Properties.PasswordChar = '●';
            // 
            // tbConfirmPW
            // 
            resources.ApplyResources(this.tbConfirmPW, "tbConfirmPW");
            this.tbConfirmPW.Name = "tbConfirmPW";
            this.tbConfirmPW.Properties.MaskSettings.Set(ResourceStrings.GetString(18618), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tbConfirmPW.Properties.MaskSettings.Set(ResourceStrings.GetString(18653), ResourceStrings.GetString(18648));
            this.tbConfirmPW.Properties.PasswordChar = '●';
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnOk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.Bt_OkClick);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.Bt_CancelClick);
            // 
            // lblOldPW
            // 
            resources.ApplyResources(this.lblOldPW, "lblOldPW");
            this.lblOldPW.Name = "lblOldPW";
            // 
            // lblNewPW
            // 
            resources.ApplyResources(this.lblNewPW, "lblNewPW");
            this.lblNewPW.Name = "lblNewPW";
            // 
            // lblConfirmPW
            // 
            resources.ApplyResources(this.lblConfirmPW, "lblConfirmPW");
            this.lblConfirmPW.Name = "lblConfirmPW";
            // 
            // fResetPassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblConfirmPW);
            this.Controls.Add(this.lblNewPW);
            this.Controls.Add(this.lblOldPW);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbConfirmPW);
            this.Controls.Add(this.tbNewPW);
            this.Controls.Add(this.tbOldPW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fResetPassword";
            ((System.ComponentModel.ISupportInitialize)(this.tbOldPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbConfirmPW.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit tbOldPW;
        private DevExpress.XtraEditors.TextEdit tbNewPW;
        private DevExpress.XtraEditors.TextEdit tbConfirmPW;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblOldPW;
        private DevExpress.XtraEditors.LabelControl lblNewPW;
        private DevExpress.XtraEditors.LabelControl lblConfirmPW;
    }
}
