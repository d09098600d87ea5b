namespace welrizo.View.Form
{
    partial class fErrorlog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fErrorlog));
            this.lbSession = new DevExpress.XtraEditors.LabelControl();
            this.clbSession = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btSend = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pWaitPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.clbSession)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lbSession, ResourceStrings.GetString(21604));
            this.lbSession.Name = ResourceStrings.GetString(21604);
            resources.ApplyResources(this.clbSession, ResourceStrings.GetString(21641));
            this.clbSession.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.clbSession.CheckOnClick = true;
            this.clbSession.Name = ResourceStrings.GetString(21641);
            resources.ApplyResources(this.btSend, ResourceStrings.GetString(21686));
            this.btSend.Name = ResourceStrings.GetString(21686);
            this.btSend.Click += new System.EventHandler(this.btSend_Click);
            resources.ApplyResources(this.btCancel, ResourceStrings.GetString(21701));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Name = ResourceStrings.GetString(21701);
            resources.ApplyResources(this.pWaitPanel, ResourceStrings.GetString(21714));
            this.pWaitPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pWaitPanel.Appearance.Options.UseBackColor = true;
            this.pWaitPanel.Name = ResourceStrings.GetString(21714);
            this.pWaitPanel.ShowCaption = false;
            this.pWaitPanel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            resources.ApplyResources(this, ResourceStrings.GetString(21732));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pWaitPanel);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btSend);
            this.Controls.Add(this.clbSession);
            this.Controls.Add(this.lbSession);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = ResourceStrings.GetString(22331);
            ((System.ComponentModel.ISupportInitialize)(this.clbSession)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbSession;
        private DevExpress.XtraEditors.CheckedListBoxControl clbSession;
        private DevExpress.XtraEditors.SimpleButton btSend;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraWaitForm.ProgressPanel pWaitPanel;
    }
}
