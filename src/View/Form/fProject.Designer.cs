namespace welrizo.View.Form
{
    partial class fProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fProject));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            this.tctSystemType = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.i_standalone = new DevExpress.XtraEditors.TileItem();
            this.i_network = new DevExpress.XtraEditors.TileItem();
            this.txtBeschreibung = new DevExpress.XtraEditors.MemoEdit();
            this.txtOrganisation = new DevExpress.XtraEditors.TextEdit();
            this.txtProjektverantwortliche = new DevExpress.XtraEditors.TextEdit();
            this.txtProjektname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganisation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjektverantwortliche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjektname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tctSystemType
            // 
            resources.ApplyResources(this.tctSystemType, ResourceStrings.GetString(22439));
            this.tctSystemType.AllowDrag = false;
            this.tctSystemType.AppearanceGroupText.ForeColor = System.Drawing.Color.Black;
            this.tctSystemType.AppearanceGroupText.Options.UseForeColor = true;
            this.tctSystemType.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tctSystemType.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tctSystemType.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tctSystemType.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tctSystemType.Groups.Add(this.tileGroup1);
            this.tctSystemType.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tctSystemType.LayoutMode = DevExpress.XtraEditors.TileControlLayoutMode.Adaptive;
            this.tctSystemType.MaxId = 8;
            this.tctSystemType.Name = ResourceStrings.GetString(22439);
            this.tctSystemType.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tctSystemType_ItemClick);
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.i_standalone);
            this.tileGroup1.Items.Add(this.i_network);
            this.tileGroup1.Name = ResourceStrings.GetString(22463);
            resources.ApplyResources(this.tileGroup1, ResourceStrings.GetString(22463));
            // 
            // i_standalone
            // 
            resources.ApplyResources(this.i_standalone, ResourceStrings.GetString(22487));
            this.i_standalone.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.i_standalone.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.i_standalone.AppearanceItem.Normal.Options.UseBackColor = true;
            this.i_standalone.AppearanceItem.Normal.Options.UseBorderColor = true;
            resources.ApplyResources(tileItemElement1, ResourceStrings.GetString(22499));
            tileItemElement2.ImageOptions.Image = global::welrizo.Properties.Resources.rl_rs_standalone320x120;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            resources.ApplyResources(tileItemElement2, ResourceStrings.GetString(22524));
            this.i_standalone.Elements.Add(tileItemElement1);
            this.i_standalone.Elements.Add(tileItemElement2);
            this.i_standalone.Id = 1;
            this.i_standalone.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.i_standalone.Name = ResourceStrings.GetString(22487);
            // 
            // i_network
            // 
            resources.ApplyResources(this.i_network, ResourceStrings.GetString(22025));
            this.i_network.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.i_network.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.i_network.AppearanceItem.Normal.Options.UseBackColor = true;
            this.i_network.AppearanceItem.Normal.Options.UseBorderColor = true;
            resources.ApplyResources(tileItemElement3, ResourceStrings.GetString(22066));
            tileItemElement4.ImageOptions.Image = global::welrizo.Properties.Resources.rl_rs_network270x152;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            resources.ApplyResources(tileItemElement4, ResourceStrings.GetString(22117));
            this.i_network.Elements.Add(tileItemElement3);
            this.i_network.Elements.Add(tileItemElement4);
            this.i_network.Id = 2;
            this.i_network.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.i_network.Name = ResourceStrings.GetString(22025);
            // 
            // txtBeschreibung
            // 
            resources.ApplyResources(this.txtBeschreibung, ResourceStrings.GetString(22132));
            this.txtBeschreibung.Name = ResourceStrings.GetString(22132);
            // 
            // txtOrganisation
            // 
            resources.ApplyResources(this.txtOrganisation, ResourceStrings.GetString(22153));
            this.txtOrganisation.Name = ResourceStrings.GetString(22153);
            this.txtOrganisation.Properties.MaskSettings.Set(ResourceStrings.GetString(22230), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtOrganisation.Properties.MaskSettings.Set(ResourceStrings.GetString(23012), ResourceStrings.GetString(24320));
            // 
            // txtProjektverantwortliche
            // 
            resources.ApplyResources(this.txtProjektverantwortliche, ResourceStrings.GetString(24421));
            this.txtProjektverantwortliche.Name = ResourceStrings.GetString(24421);
            this.txtProjektverantwortliche.Properties.MaskSettings.Set(ResourceStrings.GetString(22230), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtProjektverantwortliche.Properties.MaskSettings.Set(ResourceStrings.GetString(23012), ResourceStrings.GetString(17127));
            // 
            // txtProjektname
            // 
            resources.ApplyResources(this.txtProjektname, ResourceStrings.GetString(18926));
            this.txtProjektname.Name = ResourceStrings.GetString(18926);
            this.txtProjektname.Properties.MaskSettings.Set(ResourceStrings.GetString(22230), typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtProjektname.Properties.MaskSettings.Set(ResourceStrings.GetString(23012), ResourceStrings.GetString(17127));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, ResourceStrings.GetString(18463));
            this.labelControl1.Name = ResourceStrings.GetString(18463);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, ResourceStrings.GetString(18503));
            this.labelControl2.Name = ResourceStrings.GetString(18503);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, ResourceStrings.GetString(18533));
            this.labelControl3.Name = ResourceStrings.GetString(18533);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, ResourceStrings.GetString(20145));
            this.labelControl4.Name = ResourceStrings.GetString(20145);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, ResourceStrings.GetString(20185));
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancel.Name = ResourceStrings.GetString(20185);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, ResourceStrings.GetString(20218));
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnOk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOk.Name = ResourceStrings.GetString(20218);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // fProject
            // 
            resources.ApplyResources(this, ResourceStrings.GetString(28960));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtBeschreibung);
            this.Controls.Add(this.txtOrganisation);
            this.Controls.Add(this.txtProjektverantwortliche);
            this.Controls.Add(this.txtProjektname);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.tctSystemType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = ResourceStrings.GetString(28992);
            ((System.ComponentModel.ISupportInitialize)(this.txtBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganisation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjektverantwortliche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjektname.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TileControl tctSystemType;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem i_standalone;
        private DevExpress.XtraEditors.TileItem i_network;
        private DevExpress.XtraEditors.MemoEdit txtBeschreibung;
        private DevExpress.XtraEditors.TextEdit txtOrganisation;
        private DevExpress.XtraEditors.TextEdit txtProjektverantwortliche;
        private DevExpress.XtraEditors.TextEdit txtProjektname;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
