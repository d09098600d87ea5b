namespace welrizo.View.Form
{
    partial class fTeachin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTeachin));
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            this.list_deviceType = new DevExpress.XtraEditors.ListBoxControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.list_deviceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // list_deviceType
            // 
            this.list_deviceType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("list_deviceType.Appearance.Font")));
            this.list_deviceType.Appearance.Options.UseFont = true;
            this.list_deviceType.Appearance.Options.UseTextOptions = true;
            this.list_deviceType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.list_deviceType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.list_deviceType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.list_deviceType, "list_deviceType");
            this.list_deviceType.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.list_deviceType.ItemHeight = 66;
            this.list_deviceType.ItemPadding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.list_deviceType.Name = "list_deviceType";
            this.list_deviceType.ShowFocusRect = false;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            itemTemplateBase1.Columns.Add(tableColumnDefinition2);
            itemTemplateBase1.Columns.Add(tableColumnDefinition3);
            itemTemplateBase1.Name = ResourceStrings.GetString(17661);
            itemTemplateBase1.Rows.Add(tableRowDefinition1);
            itemTemplateBase1.Rows.Add(tableRowDefinition2);
            itemTemplateBase1.Rows.Add(tableRowDefinition3);
            this.list_deviceType.Templates.Add(itemTemplateBase1);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnClose);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // fTeachin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.list_deviceType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fTeachin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTeachin_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.list_deviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl list_deviceType;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
