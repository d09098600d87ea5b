namespace welrizo.View.Form
{
    partial class fSync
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSync));
            this.progressBarControl = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnSync = new DevExpress.XtraEditors.SimpleButton();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHypertextLabelValue = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.colResult = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHypertextLabelResult = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabelValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabelResult)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            this.progressBarControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressBarControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.ShowCaption = false;
            this.progressBarControl.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // btnSync
            // 
            resources.ApplyResources(this.btnSync, "btnSync");
            this.btnSync.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSync.ImageOptions.Image = global::welrizo.Properties.Resources.arrows_circle32;
            this.btnSync.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSync.Name = "btnSync";
            this.btnSync.Click += new System.EventHandler(this.buttonSync_Click);
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colValue,
            this.colResult});
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.Name = "treeList";
            this.treeList.BeginUnboundLoad();
            this.treeList.AppendNode(new object[] {
            ResourceStrings.GetString(16207),
            ResourceStrings.GetString(16200),
            ResourceStrings.GetString(16200)}, -1);
            this.treeList.AppendNode(new object[] {
            ResourceStrings.GetString(16219),
            ResourceStrings.GetString(15878),
            ResourceStrings.GetString(15873)}, 0);
            this.treeList.AppendNode(new object[] {
            ResourceStrings.GetString(15885),
            ResourceStrings.GetString(15889),
            ResourceStrings.GetString(15889)}, 0);
            this.treeList.EndUnboundLoad();
            this.treeList.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHypertextLabelValue,
            this.repositoryItemHypertextLabelResult});
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "colName";
            this.colName.Name = "colName";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.ColumnEdit = this.repositoryItemHypertextLabelValue;
            this.colValue.FieldName = "colValue";
            this.colValue.Name = "colValue";
            // 
            // repositoryItemHypertextLabelValue
            // 
            this.repositoryItemHypertextLabelValue.Name = "repositoryItemHypertextLabelValue";
            // 
            // colResult
            // 
            resources.ApplyResources(this.colResult, "colResult");
            this.colResult.ColumnEdit = this.repositoryItemHypertextLabelResult;
            this.colResult.FieldName = "colResult";
            this.colResult.Name = "colResult";
            // 
            // repositoryItemHypertextLabelResult
            // 
            this.repositoryItemHypertextLabelResult.Name = "repositoryItemHypertextLabelResult";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel.Name = "btnCancel";
            // 
            // fSync
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.btnSync);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fSync";
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabelValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabelResult)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWaitForm.ProgressPanel progressBarControl;
        private DevExpress.XtraEditors.SimpleButton btnSync;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabelValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabelResult;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
