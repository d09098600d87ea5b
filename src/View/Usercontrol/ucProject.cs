/*
 * Displays a project's devices as a vertical column of tiles, with an add tile kept last, and lets
 * the user create, edit and delete devices through modal dialogs. In standalone mode one device is
 * edited with fStandalone; in network mode the first device is the master, edited with fMaster,
 * and every later one is a client, edited with fClient. Each accepted dialog writes back into
 * parent.xProject.Devices, flags the project as unsaved and puts an asterisk in the host window
 * title. In network mode a chain voltage estimate then writes a status line into each tile. Tiles
 * are tied to devices by the name "tileItemDevice" plus the list index and by their Tag, so device
 * Number values, tile names and list positions have to stay aligned.
 */
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.Model.Database;
using welrizo.View.Form;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Helper = welrizo.Helper;

namespace welrizo.View.Usercontrol
{
    public class ucProject : XtraUserControl
    {
        /// <summary>
        /// Host form whose xProject holds the device list and timing settings. It is set only by
        /// init, and every click handler dereferences it, so init must run before the user can
        /// click a tile.
        /// </summary>
        private fMain parent;
        /// <summary>
        /// Used here only through IsLargeDevice, which picks the tile image and the device
        /// resistance (69 for a large device, 80 otherwise) used in the calculations.
        /// </summary>
        private Datamodul logic;
        /// <summary>
        /// DetentForceMaster value returned by the master dialog. It is copied into DetentForceId
        /// of every client created afterwards. init does not set it, so after loading an existing
        /// project it keeps its default of 0 until a master is created again.
        /// </summary>
        private int forceMaster;
        /// <summary>
        /// Limit on the number of items in the device group, counting the add tile, which stays in
        /// Items even when hidden. 31 items therefore means at most 30 device tiles.
        /// </summary>
        public const int maxDevices = 31;
        /// <summary>
        /// Passed to the fMaster constructor whenever the master dialog is opened.
        /// </summary>
        private bool newProject;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TileControl tileControlMain;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        /// <summary>
        /// Hosts the device group. Each structural change is wrapped in BeginUpdate/EndUpdate and
        /// followed by Refresh, so several inserts or removals are redrawn once.
        /// </summary>
        private DevExpress.XtraEditors.TileControl tileControl1;
        /// <summary>
        /// Holds the device tiles in device-list order, followed by the add tile. Inserting at
        /// Items.Count - 1 keeps the add tile last, and the renumbering code relies on that order.
        /// </summary>
        private DevExpress.XtraEditors.TileGroup tileGroup_device_objects;
        /// <summary>
        /// Clicking it adds a device. Its caption and visibility change with the mode and with how
        /// many device tiles exist.
        /// </summary>
        private DevExpress.XtraEditors.TileItem tileProjectItemAddDevice;

        /// <summary>
        /// Creates the designer controls and a Datamodul, which is initialised once and reused for
        /// every size lookup.
        /// </summary>
        public ucProject()
        {
            InitializeComponent();
            this.logic = new Datamodul();
            this.logic.Init();
        }

        /// <summary>
        /// Rebuilds the tile column from parent.xProject, switching captions and the builder used
        /// by mode. Any exception is logged and swallowed, so the view can be left partly built.
        /// </summary>
        public void init(fMain parent, bool thisIsANewProject)
        {
            this.parent = parent;
            this.newProject = thisIsANewProject;

            try
            {
                // Removes tiles from an earlier call, so calling init again does not duplicate
                // devices.
                this.ClearProject();

                if (this.parent.xProject.Standalone)
                {
                    this.tileProjectItemAddDevice.Text = "+ " + global::welrizo.Properties.Strings.uc_project_add_device + " +";

                    if (parent.xProject.Devices.Count > 0)
                    {
                        // A standalone project shows only Devices[0]; any further entries get no
                        // tile, and the add tile is hidden.
                        this.tileProjectItemAddDevice.Visible = false;

                        Device device = parent.xProject.Devices[0];

                        this.AddProjectItem(device);
                    }
                    else
                    {
                        this.tileProjectItemAddDevice.Visible = true;
                    }
                }
                else
                {
                    // Shown again, as a standalone project before may have hidden it.
                    this.tileProjectItemAddDevice.Visible = true;

                    if ((this.parent.xProject.Devices.Count) > 0)
                    {
                        foreach (Device device in this.parent.xProject.Devices)
                        {
                            // The master at index 0 is also built with this builder. Each tile is
                            // named from device.Number, so stored Numbers must equal list
                            // positions for the name lookups in CalculationSlave to find their
                            // tiles.
                            this.AddProjectItemSlave(device);
                        }

                        this.tileProjectItemAddDevice.Text = "+ " + global::welrizo.Properties.Strings.uc_project_add_slave + " +";

                        // With a single device, Calculation takes the standalone branch and writes
                        // to tileItemDevice0, which this builder gave the required fourth element.
                        this.Calculation();
                    }
                    else
                    {
                        this.tileProjectItemAddDevice.Text = "+ " + global::welrizo.Properties.Strings.uc_project_add_slave + " +";
                    }
                }

                // Applies the device limit after a reload as well as after a manual add.
                if (this.tileGroup_device_objects.Items.Count == maxDevices)
                {
                    this.tileProjectItemAddDevice.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "init", "Error:  " + ex.Message);
            }
        }

        /// <summary>
        /// Removes every device tile and keeps the add tile, identified by its Name rather than by
        /// position. Does nothing when only the add tile is present.
        /// </summary>
        private void ClearProject()
        {
            if (this.tileGroup_device_objects.Items.Count > 1)
            {
                this.tileControl1.BeginUpdate();

                var elementsToRemove = new List<DevExpress.XtraEditors.TileItem>();

                // Tiles are collected first and removed in a second loop, so the Items collection
                // is not changed while it is being enumerated.
                foreach (DevExpress.XtraEditors.TileItem itr in this.tileGroup_device_objects.Items)
                {
                    if (!itr.Name.Equals("tileProjectItemAddDevice"))
                    {
                        elementsToRemove.Add(itr);
                    }
                }

                foreach (DevExpress.XtraEditors.TileItem item in elementsToRemove)
                {
                    this.tileGroup_device_objects.Items.Remove(item);
                }

                this.tileControl1.EndUpdate();

                this.tileControl1.Refresh();
            }
        }

        #region tile items

        /// <summary>
        /// The same add tile starts a different flow per mode, because the project's Standalone
        /// flag decides which dialog and tile layout apply.
        /// </summary>
        private void tileProjectItemAddDevice_ItemClick(object sender, TileItemEventArgs e)
        {
            if (this.parent.xProject.Standalone)
            {
                this.tileProjectItemAddDeviceClickStandalone();
            }
            else
            {
                this.tileItemClick();
            }
        }

        /// <summary>
        /// Adds the single standalone device. Its Number is the current device-tile count, which is
        /// 0 when only the add tile exists. The dialog is seeded with the project's Pulsdauer_info
        /// and Pausenzeit_info, and the values it returns are written back. No voltage calculation
        /// runs in this flow.
        /// </summary>
        private void tileProjectItemAddDeviceClickStandalone()
        {
            fStandalone form = new fStandalone();
            Device device = new Device();
            device.Name = global::welrizo.Properties.Strings.uc_project_standalone_name;
            device.Number = this.tileGroup_device_objects.Items.Count - 1;
            form.StandaloneDevice = device;
            form.Pulsdauer = this.parent.xProject.Pulsdauer_info;
            form.Pausenzeit = this.parent.xProject.Pausenzeit_info;
            form.Init(true);
            bool cancel = false;

            // Only an OK result adds the device and stores the timing values; any other result
            // leaves the project unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {
                device = form.StandaloneDevice;
                parent.xProject.Devices.Add(device);
                this.parent.xProject.Pulsdauer_info = form.Pulsdauer;
                this.parent.xProject.Pausenzeit_info = form.Pausenzeit;
            }
            else
            {
                cancel = true;
            }

            // On success the add tile is hidden, because a standalone project offers no way to add
            // a second device.
            if (cancel == false)
            {
                this.AddProjectItem(device);
                this.tileProjectItemAddDevice.Visible = false;

                this.parent.xProjectSave = false;
                this.parent.Text = Properties.Strings.frm_main + " - " + this.parent.xProject.Name + " *";
            }
            else
            {
                this.tileProjectItemAddDevice.Visible = true;
            }
        }

        /// <summary>
        /// Builds a standalone tile with three elements: the device name, a closed-device image
        /// chosen by size, and an empty image element. It has no fourth text element, unlike the
        /// network tiles.
        /// </summary>
        private void AddProjectItem(Device device)
        {
            DevExpress.XtraEditors.TileItem tileItem = new DevExpress.XtraEditors.TileItem();

            DevExpress.XtraEditors.TileItemElement tileItemElement = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement.Text = "+ " + device.Name + " +";
            tileItemElement.TextLocation = new System.Drawing.Point(20, 20);
            tileItem.Elements.Add(tileItemElement);

            //Image
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement2.Image = this.logic.IsLargeDevice(device.TypeId) ? global::welrizo.Properties.Resources.rl_standalone_closed160x120 : global::welrizo.Properties.Resources.rs_standalone_closed160x120;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement2.ImageLocation = new Point(-20, 0);
            tileItem.Elements.Add(tileItemElement2);

            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement3.ImageLocation = new Point(-20, 18);
            tileItem.Elements.Add(tileItemElement3);

            // Name and int Tag both come from device.Number; the edit handler parses the Tag back
            // into an index into Devices.
            tileItem.Name = "tileItemDevice" + device.Number.ToString();
            tileItem.Tag = device.Number;
            tileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItem.AppearanceItem.Normal.BackColor = Color.Transparent;
            tileItem.AppearanceItem.Normal.BorderColor = Color.Transparent;
            tileItem.BackgroundImage = global::welrizo.Properties.Resources.tile_background_300x150;

            tileItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevice_ItemClick);

            this.tileControl1.BeginUpdate();
            // Count - 1 is the add tile's index, so the new tile goes directly before it.
            this.tileGroup_device_objects.Items.Insert(this.tileGroup_device_objects.Items.Count - 1, tileItem);
            this.tileControl1.EndUpdate();
            this.tileControl1.Refresh();
        }

        /// <summary>
        /// Edits the standalone device whose list index is in the clicked tile's Tag, which is
        /// parsed through ToString so int and string Tags both work. OK writes the device and
        /// timings back and relabels the tile. Abort deletes the device and its tile. Other results
        /// change nothing, and exceptions are logged and swallowed.
        /// </summary>
        private void tileProjectItemAddDeviceClickStandaloneSlave(object sender, TileItemEventArgs e)
        {
            try
            {
                int pos = int.Parse(e.Item.Tag.ToString());
                fStandalone form = new fStandalone();
                form.StandaloneDevice = this.parent.xProject.Devices[pos];
                form.Pulsdauer = this.parent.xProject.Pulsdauer_info;
                form.Pausenzeit = this.parent.xProject.Pausenzeit_info;
                form.Init(false);

                DialogResult res = form.ShowDialog();

                if (res == DialogResult.OK)
                {
                    this.parent.xProject.Pulsdauer_info = form.Pulsdauer;
                    this.parent.xProject.Pausenzeit_info = form.Pausenzeit;
                    this.parent.xProject.Devices[pos] = form.StandaloneDevice;
                    // Unlike UpdateProjectItemMaster, this keeps the "+ name +" caption format
                    // used when the tile was built.
                    e.Item.Elements[0].Text = "+ " + this.parent.xProject.Devices[pos].Name + " +";
                    e.Item.Elements[1].Image = this.logic.IsLargeDevice(this.parent.xProject.Devices[pos].TypeId) ? global::welrizo.Properties.Resources.rl_standalone_closed160x120 : global::welrizo.Properties.Resources.rs_standalone_closed160x120;

                    this.parent.xProjectSave = false;
                    this.parent.Text = Properties.Strings.frm_main + " - " + this.parent.xProject.Name + " *";
                }
                else if (res == DialogResult.Abort)
                {
                    // The add tile comes back, so a new standalone device can replace the removed
                    // one.
                    this.tileProjectItemAddDevice.Visible = true;
                    string item_name = "tileItemDevice" + pos.ToString();

                    DevExpress.XtraEditors.TileItem it = this.tileGroup_device_objects.GetTileItemByName(item_name);
                    this.tileControl1.BeginUpdate();

                    // The device is removed by index before its tile; the tile was already looked
                    // up by name, so the order does not affect which tile is removed.
                    this.parent.xProject.Devices.RemoveAt(pos);
                    this.tileGroup_device_objects.Items.Remove(it);

                    this.tileControl1.EndUpdate();

                    this.tileControl1.Refresh();
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "tileProjectItemAddDeviceClickStandaloneSlave()", ex.Message);
            }
        }

        /// <summary>
        /// Adds a network device. If the group holds only the add tile, the new device is the
        /// master. Otherwise it is a client numbered by the current device-tile count. For example,
        /// with a master and two clients, Items.Count is 4, so the new client gets Number 3, which
        /// matches its index once appended to Devices.
        /// </summary>
        private void tileItemClick()
        {
            if (this.tileGroup_device_objects.Items.Count < maxDevices)
            {
                // Count - 1 is the number of device tiles, so 0 means no master exists yet.
                if (this.tileGroup_device_objects.Items.Count - 1 == 0)
                {
                    fMaster form = new fMaster(this.newProject);
                    Device device = new Device();
                    device.Name = "Master";
                    form.Bitdauer = this.parent.xProject.Bitdauer_serial;
                    form.Pausenzeit = this.parent.xProject.Pausenzeit_serial;
                    form.MasterDevice = device;
                    // init(true) puts the dialog in create mode; the edit handlers pass false for
                    // an existing device.
                    form.init(true);

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        device = form.MasterDevice;
                        // Kept so every later client starts with the master's value in
                        // DetentForceId.
                        this.forceMaster = form.DetentForceMaster;
                        this.parent.xProject.Bitdauer_serial = form.Bitdauer;
                        this.parent.xProject.Pausenzeit_serial = form.Pausenzeit;
                        this.parent.xProject.Devices.Add(device);

                        this.AddProjectItemMaster(device);

                        // Once a master exists, the add tile's caption switches to adding a
                        // client.
                        this.tileProjectItemAddDevice.Text = "+ " + global::welrizo.Properties.Strings.uc_project_add_slave + " +";

                        this.parent.xProjectSave = false;
                        this.parent.Text = Properties.Strings.frm_main + " - " + this.parent.xProject.Name + " *";
                    }
                }
                else
                {
                    fClient form = new fClient();
                    Device device = new Device();
                    device.Number = this.tileGroup_device_objects.Items.Count - 1;
                    // A new client inherits the force value captured when the master was created
                    // in this control.
                    device.DetentForceId = this.forceMaster;
                    form.ClientDevice = device;
                    form.init(true);

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        device = form.ClientDevice;
                        this.parent.xProject.Devices.Add(device);

                        this.AddProjectItemClient(device);

                        this.parent.xProjectSave = false;
                        this.parent.Text = Properties.Strings.frm_main + " - " + this.parent.xProject.Name + " *";
                    }
                }

                // Reset to visible whatever the dialog result was; the limit check below hides it
                // again when needed.
                this.tileProjectItemAddDevice.Visible = true;
            }

            if (this.tileGroup_device_objects.Items.Count == maxDevices)
            {
                this.tileProjectItemAddDevice.Visible = false;
            }

            // Recalculates whenever any device tile exists, even after a cancelled dialog.
            if (this.tileGroup_device_objects.Items.Count > 1)
            {
                this.Calculation();
            }
        }

        /// <summary>
        /// Builds a network tile with four elements. The fourth is an empty bottom-left text that
        /// Calculation later fills with the voltage status; both calculation methods index
        /// Elements[3], so this layout is required for any tile they label.
        /// </summary>
        private void AddProjectItemSlave(Device device)
        {
            DevExpress.XtraEditors.TileItem tileItem = new DevExpress.XtraEditors.TileItem();

            DevExpress.XtraEditors.TileItemElement tileItemElement = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement.Text = "+ " + device.Name + " +";
            tileItemElement.TextLocation = new Point(20, 20);
            tileItem.Elements.Add(tileItemElement);

            //Image
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement2.Image = this.logic.IsLargeDevice(device.TypeId) ? global::welrizo.Properties.Resources.rl_network_closed160x120 : global::welrizo.Properties.Resources.rs_network_close160x120;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement2.ImageLocation = new System.Drawing.Point(-20, 0);
            tileItem.Elements.Add(tileItemElement2);

            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement3.ImageLocation = new System.Drawing.Point(-20, 18);
            tileItem.Elements.Add(tileItemElement3);

            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement4.Text = "";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement4.TextLocation = new System.Drawing.Point(20, -30);
            tileItem.Elements.Add(tileItemElement4);

            tileItem.Name = "tileItemDevice" + device.Number.ToString();
            tileItem.Tag = device.Number;
            tileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItem.AppearanceItem.Normal.BackColor = Color.Transparent;
            tileItem.AppearanceItem.Normal.BorderColor = Color.Transparent;
            tileItem.BackgroundImage = global::welrizo.Properties.Resources.tile_background_300x150;

            tileItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevice_ItemClick);

            this.tileControl1.BeginUpdate();
            this.tileGroup_device_objects.Items.Insert(this.tileGroup_device_objects.Items.Count - 1, tileItem);
            this.tileControl1.EndUpdate();
            this.tileControl1.Refresh();
        }

        /// <summary>
        /// Same four-element layout as the other network tiles, but the name and Tag are fixed to
        /// index 0 whatever device.Number holds, so the master tile always maps to Devices[0].
        /// </summary>
        private void AddProjectItemMaster(Device device)
        {
            DevExpress.XtraEditors.TileItem tileItem = new DevExpress.XtraEditors.TileItem();

            DevExpress.XtraEditors.TileItemElement tileItemElement = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement.Text = "+ " + device.Name + " +";
            tileItemElement.TextLocation = new Point(20, 20);
            tileItem.Elements.Add(tileItemElement);

            //Image
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement2.Image = this.logic.IsLargeDevice(device.TypeId) ? global::welrizo.Properties.Resources.rl_network_closed160x120 : global::welrizo.Properties.Resources.rs_network_close160x120;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement2.ImageLocation = new System.Drawing.Point(-20, 0);
            tileItem.Elements.Add(tileItemElement2);

            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement3.ImageLocation = new System.Drawing.Point(-20, 18);
            tileItem.Elements.Add(tileItemElement3);

            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement4.Text = "";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement4.TextLocation = new System.Drawing.Point(20, -30);
            tileItem.Elements.Add(tileItemElement4);

            tileItem.Name = "tileItemDevice0";
            tileItem.Tag = 0;
            tileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItem.AppearanceItem.Normal.BackColor = Color.Transparent;
            tileItem.AppearanceItem.Normal.BorderColor = Color.Transparent;
            tileItem.BackgroundImage = global::welrizo.Properties.Resources.tile_background_300x150;

            tileItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevice_ItemClick);

            this.tileControl1.BeginUpdate();
            this.tileGroup_device_objects.Items.Insert(this.tileGroup_device_objects.Items.Count - 1, tileItem);
            this.tileControl1.EndUpdate();
            this.tileControl1.Refresh();
        }

        /// <summary>
        /// Network tile builder for clients, using the same four-element layout, so Calculation can
        /// write the status line into Elements[3].
        /// </summary>
        private void AddProjectItemClient(Device device)
        {
            DevExpress.XtraEditors.TileItem tileItem = new DevExpress.XtraEditors.TileItem();

            DevExpress.XtraEditors.TileItemElement tileItemElement = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement.Text = "+ " + device.Name + " +";
            tileItemElement.TextLocation = new Point(20, 20);
            tileItem.Elements.Add(tileItemElement);

            //Image
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement2.Image = this.logic.IsLargeDevice(device.TypeId) ? global::welrizo.Properties.Resources.rl_network_closed160x120 : global::welrizo.Properties.Resources.rs_network_close160x120;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement2.ImageLocation = new System.Drawing.Point(-20, 0);
            tileItem.Elements.Add(tileItemElement2);

            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement3.ImageLocation = new System.Drawing.Point(-20, 18);
            tileItem.Elements.Add(tileItemElement3);

            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement4.Text = "";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement4.TextLocation = new System.Drawing.Point(20, -30);
            tileItem.Elements.Add(tileItemElement4);

            tileItem.Name = "tileItemDevice" + device.Number.ToString();
            // Here the Tag is a string, while the other builders store an int. The readers call
            // Tag.ToString() before int.Parse, so both forms give the same index.
            tileItem.Tag = device.Number.ToString();
            tileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItem.AppearanceItem.Normal.BackColor = Color.Transparent;
            tileItem.AppearanceItem.Normal.BorderColor = Color.Transparent;
            tileItem.BackgroundImage = global::welrizo.Properties.Resources.tile_background_300x150;

            tileItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevice_ItemClick);

            this.tileControl1.BeginUpdate();
            this.tileGroup_device_objects.Items.Insert(this.tileGroup_device_objects.Items.Count - 1, tileItem);
            this.tileControl1.EndUpdate();
            this.tileControl1.Refresh();
        }

        /// <summary>
        /// Edits the network device at the clicked tile's index. Index 0 opens the master dialog
        /// and writes back the master and the serial timing values on OK. Any other index opens the
        /// client dialog, where OK with a null ClientDevice means delete and OK with a device means
        /// replace. Afterwards the voltages are recalculated and the add tile is re-enabled if
        /// under the limit.
        /// </summary>
        private void tileProjectItemAddDeviceClickSlave(object sender, TileItemEventArgs e)
        {
            int pos = int.Parse(e.Item.Tag.ToString());

            if (pos == 0)
            {
                fMaster form = new fMaster(this.newProject);
                form.MasterDevice = this.parent.xProject.Devices[0];
                form.Bitdauer = this.parent.xProject.Bitdauer_serial;
                form.Pausenzeit = this.parent.xProject.Pausenzeit_serial;
                form.init(false);

                DialogResult res = form.ShowDialog();

                if (res == DialogResult.OK)
                {
                    this.parent.xProject.Devices[0] = form.MasterDevice;
                    this.parent.xProject.Bitdauer_serial = form.Bitdauer;
                    this.parent.xProject.Pausenzeit_serial = form.Pausenzeit;
                    this.UpdateProjectItemMaster(e, 0);

                    this.parent.xProjectSave = false;
                    this.parent.Text = Properties.Strings.frm_main + " - " + this.parent.xProject.Name + " *";
                }
            }
            else
            {
                fClient form = new fClient();
                form.ClientDevice = this.parent.xProject.Devices[pos];
                form.init(false);

                DialogResult res = form.ShowDialog();

                if (res == DialogResult.OK)
                {
                    bool isNotDelete = true;

                    // The client dialog signals a deletion by returning OK with ClientDevice set
                    // to null.
                    if (form.ClientDevice == null)
                    {
                        isNotDelete = false;

                        string item_name = "tileItemDevice" + pos.ToString();

                        DevExpress.XtraEditors.TileItem it = this.tileGroup_device_objects.GetTileItemByName(item_name);
                        this.tileControl1.BeginUpdate();

                        this.parent.xProject.Devices.RemoveAt(pos);
                        this.tileGroup_device_objects.Items.Remove(it);

                        // Device tiles are renamed 0, 1, 2… in display order, skipping the add
                        // tile, so the "tileItemDevice" plus index lookups still match after a
                        // gap. For example, deleting device 2 of 0–4 renames tiles 0, 1, 3, 4 to
                        // 0, 1, 2, 3.
                        int j = 0;

                        foreach (DevExpress.XtraEditors.TileItem item in this.tileGroup_device_objects.Items)
                        {
                            if (item == this.tileProjectItemAddDevice)
                            {
                                continue;
                            }

                            item.Name = "tileItemDevice" + j.ToString();
                            j++;
                        }

                        this.tileControl1.EndUpdate();

                        this.tileControl1.Refresh();

                        // Renumbers the remaining devices and tile Tags to match the renamed
                        // tiles.
                        this.RefreshNetworkItemCableLength();

                    }

                    // Skipped after a deletion, because pos may now be past the end of Devices or
                    // point at a different device.
                    if (isNotDelete)
                    {
                        this.parent.xProject.Devices[pos] = form.ClientDevice;
                        // Used for clients too; it relabels the clicked tile from Devices[pos].
                        this.UpdateProjectItemMaster(e, pos);
                    }

                    this.parent.xProjectSave = false;
                    this.parent.Text = Properties.Strings.frm_main + " - " + this.parent.xProject.Name + " *";
                }
            }

            // If only the master remains, Calculation switches to the standalone formula for tile
            // 0.
            if (this.tileGroup_device_objects.Items.Count > 1)
            {
                this.Calculation();
            }

            if (this.tileGroup_device_objects.Items.Count < maxDevices)
            {
                this.tileProjectItemAddDevice.Visible = true;
            }
        }

        /// <summary>
        /// Relabels the clicked tile from Devices[pos] with a "Device name " caption, replacing the
        /// "+ name +" format used when the tile was built, and reselects the image by size.
        /// </summary>
        private void UpdateProjectItemMaster(TileItemEventArgs e, int pos)
        {
            e.Item.Elements[0].Text = "Device " + this.parent.xProject.Devices[pos].Name + " ";
            e.Item.Elements[1].Image = this.logic.IsLargeDevice(this.parent.xProject.Devices[pos].TypeId) ? global::welrizo.Properties.Resources.rl_network_closed160x120 : global::welrizo.Properties.Resources.rs_network_close160x120;
        }

        /// <summary>
        /// Starting at 1, so the master is left untouched, it sets each device's Number to its
        /// index, replaces its Name with that index as text, and updates the matching tile's Tag
        /// and caption. This relies on tile j in the group being device j, which holds because the
        /// add tile is last and tiles follow list order.
        /// </summary>
        private void RefreshNetworkItemCableLength()
        {
            this.tileControl1.BeginUpdate();

            for (int j = 1; j < this.parent.xProject.Devices.Count; j++)
            {
                this.parent.xProject.Devices[j].Number = j;
                this.parent.xProject.Devices[j].Name = string.Format("{0}", j);
                this.tileGroup_device_objects.Items[j].Tag = j;
                this.tileGroup_device_objects.Items[j].Elements[0].Text = "Device " + this.parent.xProject.Devices[j].Name + " ";
            }

            this.tileControl1.EndUpdate();

            this.tileControl1.Refresh();
        }

        /// <summary>
        /// Every device tile uses this handler; the mode decides which editor opens.
        /// </summary>
        private void tileItemDevice_ItemClick(object sender, TileItemEventArgs e)
        {
            if (this.parent.xProject.Standalone)
            {
                this.tileProjectItemAddDeviceClickStandaloneSlave(sender, e);
            }
            else
            {
                this.tileProjectItemAddDeviceClickSlave(sender, e);
            }
        }

        #endregion tile items

        #region "Calculation"

        /// <summary>
        /// One device uses the single-load formula; two or more use the grouped chain model in
        /// CalculationSlave.
        /// </summary>
        private void Calculation()
        {
            if (this.parent.xProject.Devices.Count == 1)
            {
                this.CalculationStandAlone();
            }
            else
            {
                this.CalculationSlave();
            }
        }

        /// <summary>
        /// Estimates the voltage at a single device from its wire length L and resistance R (69 or
        /// 80). Example with L = 10 and R = 80: summandCheck = 0.5, the sum is 81, amp ≈ 0.2963,
        /// and result = 24 − (0.4963·0.5 + 0.2963·0.5) ≈ 23.60, shown as 23.6. The figure is
        /// rounded to one decimal, away from zero, and results below 20.5 are labelled as a
        /// failure.
        /// </summary>
        private void CalculationStandAlone()
        {
            double detentForce = this.logic.IsLargeDevice(this.parent.xProject.Devices[0].TypeId) ? 69 : 80;
            double length = this.parent.xProject.Devices[0].WireLength;
            double summandCheck = length * 0.05;
            double sumOhmStandAlone = (length * 0.1) + detentForce;
            double amp = 24 / sumOhmStandAlone;
            double result = 24 - (((amp + 0.2) * summandCheck) + (amp * summandCheck));
            result = Math.Round(result, 1, MidpointRounding.AwayFromZero);

            string item_name = "tileItemDevice" + "0";
            // Writes to Elements[3] of tile 0, so that tile must have been built with the
            // four-element network layout.
            DevExpress.XtraEditors.TileItem tmi = this.tileGroup_device_objects.GetTileItemByName(item_name);

            if (result < 20.5)
            {
                tmi.Elements[3].Text = "Voltage Fail " + this.parent.xProject.Devices[0].WireLength.ToString() + "m / " + result.ToString("0.0") + "V";
            }
            else
            {
                tmi.Elements[3].Text = "Voltage " + this.parent.xProject.Devices[0].WireLength.ToString() + "m / " + result.ToString("0.0") + "V on device from proximity switch";
            }
        }

        /// <summary>
        /// Converts a value into a resistance as 24 / (sumPower · 0.001); for example, 100 gives
        /// 240. Zero or negative input returns 24000, which is the only path taken here because the
        /// caller passes 0.
        /// </summary>
        private double MethodOhmLength(double sumPower)
        {
            if (sumPower > 0)
            {
                return 24 / (sumPower * 0.001);
            }
            else
            {
                return 24000;
            }
        }

        /// <summary>
        /// Models the network as chains that start at each device with Power true. The master
        /// always has Power true; a client has it when AdditionalPower is set. Devices without
        /// Power join the chain opened before them. Each chain is solved for an equivalent
        /// resistance from its far end, then for current and voltage from its start. Every chain
        /// starts again from 24, and each device's voltage is written to its tile.
        /// </summary>
        private void CalculationSlave()
        {
            double tmpPower = 0;
            double tmpOhmAmp = this.MethodOhmLength(tmpPower);

            List<Calval> calvals = new List<Calval>();

            Dictionary<int, List<Calval>> dicOhmGroup = new Dictionary<int, List<Calval>>();

            Calval tmpCalval = new Calval();
            tmpCalval.CableLength = this.parent.xProject.Devices[0].WireLength;
            tmpCalval.OhmLength = tmpCalval.CableLength * 0.1;
            // The master's resistance is its device value in parallel with 2 · 24000. Its line
            // factor is 0.1 per unit length, against 0.05 for clients.
            tmpCalval.Ohm = 1 / ((1 / (this.logic.IsLargeDevice(this.parent.xProject.Devices[0].TypeId) ? 69d : 80d)) + (1 / (2 * tmpOhmAmp)));
            tmpCalval.Power = true;
            tmpCalval.Number = 0;
            calvals.Add(tmpCalval);

            for (int iterator = 1; iterator < this.parent.xProject.Devices.Count; iterator++)
            {
                Calval hd = new Calval();
                hd.CableLength = this.parent.xProject.Devices[iterator].WireLength;
                hd.OhmLength = hd.CableLength * 0.05;
                hd.Ohm = this.logic.IsLargeDevice(this.parent.xProject.Devices[iterator].TypeId) ? 69 : 80;
                hd.Power = this.parent.xProject.Devices[iterator].AdditionalPower;
                hd.Number = iterator;
                calvals.Add(hd);
            }

            int startOhmGroup = 0;

            // Group keys start at 1 and increase by one each time a device has Power true, so
            // consecutive devices without Power share the current key.
            for (int i = 0; i < calvals.Count; i++)
            {
                if (calvals[i].Power == true)
                {
                    startOhmGroup++;
                    dicOhmGroup.Add(startOhmGroup, new List<Calval>());
                }

                List<Calval> item;
                // The lookup always succeeds because calvals[0] is the master, whose Power is
                // true, so a group exists before any device is added.
                dicOhmGroup.TryGetValue(startOhmGroup, out item);
                item.Add(calvals[i]);
            }

            foreach (KeyValuePair<int, List<Calval>> keyValue in dicOhmGroup)
            {
                if (keyValue.Value.Count > 1)
                {
                    // Walks backwards from the second-to-last device. Each ReOhm is the device in
                    // parallel with the next device's line resistance plus the next device's own
                    // resistance (for the last device) or its ReOhm. The last device gets no
                    // ReOhm.
                    for (int j = keyValue.Value.Count - 1; j >= 0; j--)
                    {
                        if (j != keyValue.Value.Count - 1)
                        {
                            if (j == keyValue.Value.Count - 2)
                            {
                                keyValue.Value[j].ReOhm = 1 / ((1 / keyValue.Value[j].Ohm) + (1 / (keyValue.Value[j + 1].OhmLength + keyValue.Value[j + 1].Ohm)));
                            }
                            else
                            {
                                keyValue.Value[j].ReOhm = 1 / ((1 / keyValue.Value[j].Ohm) + (1 / (keyValue.Value[j + 1].OhmLength + keyValue.Value[j + 1].ReOhm)));
                            }
                        }
                    }

                    // Walks forwards: the first device draws from 24 through its line resistance;
                    // each later device draws from the previous device's voltage, and the last
                    // uses its plain Ohm. Example: master L = 10 (Ohm ≈ 79.87) and client L = 20
                    // (Ohm 80) give a master ReOhm ≈ 40.21, amp ≈ 0.582, voltage ≈ 23.42, then
                    // client amp ≈ 0.289, voltage ≈ 23.13.
                    for (int j = 0; j < keyValue.Value.Count; j++)
                    {
                        if (j == 0)
                        {
                            keyValue.Value[0].Amp = 24 / (keyValue.Value[0].ReOhm + keyValue.Value[0].OhmLength);
                            keyValue.Value[0].Voltage = 24 - ((keyValue.Value[0].OhmLength * keyValue.Value[0].Amp));
                        }
                        else if (j == keyValue.Value.Count - 1)
                        {
                            keyValue.Value[j].Amp = keyValue.Value[j - 1].Voltage / (keyValue.Value[j].Ohm + keyValue.Value[j].OhmLength);
                            keyValue.Value[j].Voltage = keyValue.Value[j - 1].Voltage - ((keyValue.Value[j].OhmLength * keyValue.Value[j].Amp));
                        }
                        else
                        {
                            keyValue.Value[j].Amp = keyValue.Value[j - 1].Voltage / (keyValue.Value[j].ReOhm + keyValue.Value[j].OhmLength);
                            keyValue.Value[j].Voltage = keyValue.Value[j - 1].Voltage - ((keyValue.Value[j].OhmLength * keyValue.Value[j].Amp));
                        }
                    }
                }
                else
                {
                    // A single-device chain adds a fixed conductance term to its own, takes the
                    // current as 24 / ReOhm without the line resistance, and subtracts only the
                    // line drop from 24.
                    keyValue.Value[0].ReOhm = 1 / ((1 / keyValue.Value[0].Ohm) + 2.000002000002e-06);
                    keyValue.Value[0].Amp = 24 / keyValue.Value[0].ReOhm;
                    keyValue.Value[0].Voltage = 24 - (keyValue.Value[0].OhmLength * keyValue.Value[0].Amp);
                }
            }

            foreach (KeyValuePair<int, List<Calval>> keyValue in dicOhmGroup)
            {
                foreach (var itr in keyValue.Value)
                {
                    // Each tile is found by its Number, and calvals is indexed by the same Number.
                    // This only works while Number equals the device's position, which init,
                    // tileItemClick and RefreshNetworkItemCableLength maintain.
                    string item_name = "tileItemDevice" + itr.Number.ToString();
                    DevExpress.XtraEditors.TileItem tmi = this.tileGroup_device_objects.GetTileItemByName(item_name);

                    // The failure check runs before the power check, so a powered device below
                    // 20.5 is still reported as a failure.
                    if (itr.Voltage < 20.5)
                    {
                        tmi.Elements[3].Text = "Voltage Fail " + calvals[itr.Number].CableLength.ToString() + "m / " + itr.Voltage.ToString("0.0") + "V";
                    }
                    else if (calvals[itr.Number].Power)
                    {
                        tmi.Elements[3].Text = "Power & Signal " + calvals[itr.Number].CableLength.ToString() + "m / " + itr.Voltage.ToString("0.0") + "V on device";
                    }
                    else
                    {
                        tmi.Elements[3].Text = "Signal " + calvals[itr.Number].CableLength.ToString() + "m / " + itr.Voltage.ToString("0.0") + "V on device";
                    }
                }
            }
        }

        #endregion "Calculation"

        #region dispose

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

            // The base call disposes the child controls added to Controls, including the tile
            // control and its items.
            base.Dispose(disposing);
        }

        #endregion dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProject));
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControlMain = new DevExpress.XtraEditors.TileControl();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup_device_objects = new DevExpress.XtraEditors.TileGroup();
            this.tileProjectItemAddDevice = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl_main_area
            // 
            this.tileControlMain.AllowDrag = false;
            resources.ApplyResources(this.tileControlMain, "tileControl_main_area");
            this.tileControlMain.IndentBetweenItems = 0;
            this.tileControlMain.ItemSize = 124;
            this.tileControlMain.MaxId = 35;
            this.tileControlMain.Name = "tileControl_main_area";
            // 
            // tileGroup_object_settings
            // 
            this.tileGroup3.Name = "tileGroup_object_settings";
            resources.ApplyResources(this.tileGroup3, "tileGroup_object_settings");
            // 
            // tileControl1
            // 
            this.tileControl1.AllowDrag = false;
            this.tileControl1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tileControl1, "tileControl1");
            this.tileControl1.Groups.Add(this.tileGroup_device_objects);
            this.tileControl1.IndentBetweenGroups = 0;
            this.tileControl1.IndentBetweenItems = 0;
            this.tileControl1.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.tileControl1.ItemSize = 150;
            this.tileControl1.MaxId = 65;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // tileGroup_device_objects
            // 
            this.tileGroup_device_objects.Items.Add(this.tileProjectItemAddDevice);
            this.tileGroup_device_objects.Name = "tileGroup_device_objects";
            // 
            // tileProjectItemAddDevice
            // 
            this.tileProjectItemAddDevice.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            this.tileProjectItemAddDevice.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileProjectItemAddDevice.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileProjectItemAddDevice.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileProjectItemAddDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tileProjectItemAddDevice.BackgroundImage")));
            resources.ApplyResources(tileItemElement6, "tileItemElement6");
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement6.TextLocation = new System.Drawing.Point(0, 20);
            tileItemElement7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement7.ImageOptions.Image")));
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            resources.ApplyResources(tileItemElement7, "tileItemElement7");
            this.tileProjectItemAddDevice.Elements.Add(tileItemElement6);
            this.tileProjectItemAddDevice.Elements.Add(tileItemElement7);
            this.tileProjectItemAddDevice.Id = 53;
            this.tileProjectItemAddDevice.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileProjectItemAddDevice.Name = "tileProjectItemAddDevice";
            this.tileProjectItemAddDevice.Tag = "1";
            this.tileProjectItemAddDevice.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProjectItemAddDevice_ItemClick);
            // 
            // ucProject
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl1);
            this.Name = "ucProject";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
