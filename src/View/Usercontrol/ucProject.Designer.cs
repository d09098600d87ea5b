namespace welrizo.View.Usercontrol
{
    partial class ucProject
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProject));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.myTileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tlbl_addnewdevice = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.AllowDrag = false;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileControl1.IndentBetweenItems = 0;
            this.tileControl1.ItemSize = 124;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 35;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(1103, 548);
            this.tileControl1.TabIndex = 0;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = "tileGroup1";
            // 
            // myTileControl
            // 
            this.myTileControl.AllowDrag = false;
            this.myTileControl.BackColor = System.Drawing.Color.White;
            this.myTileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTileControl.Groups.Add(this.tileGroup);
            this.myTileControl.IndentBetweenGroups = 0;
            this.myTileControl.IndentBetweenItems = 0;
            this.myTileControl.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.myTileControl.ItemSize = 150;
            this.myTileControl.Location = new System.Drawing.Point(0, 0);
            this.myTileControl.MaxId = 65;
            this.myTileControl.Name = "myTileControl";
            this.myTileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myTileControl.Size = new System.Drawing.Size(1103, 704);
            this.myTileControl.TabIndex = 4;
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tlbl_addnewdevice);
            this.tileGroup.Name = "tileGroup";
            // 
            // tlbl_addnewdevice
            // 
            this.tlbl_addnewdevice.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            this.tlbl_addnewdevice.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tlbl_addnewdevice.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tlbl_addnewdevice.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tlbl_addnewdevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tlbl_addnewdevice.BackgroundImage")));
            tileItemElement1.Text = "Add new device";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement1.TextLocation = new System.Drawing.Point(0, 20);
            tileItemElement2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.Text = "";
            this.tlbl_addnewdevice.Elements.Add(tileItemElement1);
            this.tlbl_addnewdevice.Elements.Add(tileItemElement2);
            this.tlbl_addnewdevice.Id = 53;
            this.tlbl_addnewdevice.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tlbl_addnewdevice.Name = "tileItem_AddNewDevice";
            this.tlbl_addnewdevice.Tag = "AddNewDevice";
            this.tlbl_addnewdevice.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.NewDevice);
            // 
            // ucProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myTileControl);
            this.Name = "ucProject";
            this.Size = new System.Drawing.Size(1103, 704);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileControl myTileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tlbl_addnewdevice;
    }
}
