/*
 * Builds and maintains the tile list of a project's devices and shows an estimated supply voltage
 * on each device tile. The owning form passes itself to init, which rebuilds one tile per device
 * in its xProject.Devices list. Clicking the add tile (the designer wires it to NewDevice) opens a
 * dialog and appends a device. Clicking a device tile (HandleItemClick) opens an edit dialog that
 * can replace or delete the device. In non-standalone mode, cal then reruns a resistor-network
 * calculation and writes each device's voltage and a recommendation into the tile's bottom text
 * element. A tile is matched to its device through its name "tileItem" + index and its Tag, so
 * Device.Number, the tile name, the Tag and the list index must stay equal.
 */
#region Using Directives

using DevExpress.XtraEditors;

using welrizo.Model.Object;
using welrizo.View.Form;
using welrizo.Properties;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraDialogs;
using System.Net.Http;

#endregion

namespace welrizo.View.Usercontrol
{
    public partial class ucProject : DevExpress.XtraEditors.XtraUserControl


    {
        /// <summary>
        /// Owning form, set only in init. Every event handler and calculation reads
        /// fMain_.xProject, so init must run before any tile is clicked.
        /// </summary>
        welrizo.View.fMain fMain_;



        /// <summary>
        /// Created and connected in the constructor. Its HasTwoLetterCode result picks both the
        /// tile icon and the 69 or 80 ohm load used by the calculations.
        /// </summary>
        SessionDatabase sharedFunctions;

        /// <summary>
        /// Holds the detent force from the last master dialog confirmed in AddDevcieAndDetent and
        /// is copied into each new client device. It stays 0 until a master is added through this
        /// control.
        /// </summary>
        int detentForce;
        /// <summary>
        /// Counts every tile in tileGroup, the add tile included, so at most 30 device tiles fit
        /// before the add tile is hidden.
        /// </summary>
        public const int maxDevices = 31;
        private List<string> detentList;



        #region Private Methods

        /// <summary>
        /// The session connection is opened here, before init, because building tiles already calls
        /// sharedFunctions.HasTwoLetterCode.
        /// </summary>
        public ucProject()
        {
            InitializeComponent();
            sharedFunctions = new SessionDatabase();
            sharedFunctions.InitializeConnection();
        }

        /// <summary>
        /// Rebuilds the whole tile list from the parent's project. It can be called again for a
        /// different project because clean removes the old device tiles first. Any exception is
        /// logged rather than rethrown, so the list may be left partly built.
        /// </summary>
        public void init(fMain parent)
        {
            fMain_ = parent;
            try
            {

                // Clearing first keeps tiles from a previous project from staying next to the new
                // ones.
                clean();


                // Standalone tiles get three elements and no text line for voltage, and no
                // calculation runs for them.
                if (fMain_.xProject.Standalone)
                {
                    if (fMain_.xProject.Devices.Count > 0)
                    {


                        foreach (Device d in fMain_.xProject.Devices)
                        {
                            var tile = new TileItem();
                            TileItemElement title = new TileItemElement();
                            title.Text = "S" + d.Name + "";
                            title.TextLocation = new Point(20, 20);

                            tile.Elements.Add(title);
                            TileItemElement element = new TileItemElement();
                            // The icon set differs between standalone and non-standalone tiles
                            // (Bitmap121/126 against Bitmap117/124). The two-letter-code check
                            // picks which icon of the pair is used.
                            element.Image = sharedFunctions.HasTwoLetterCode(d.TypeId) ? Resources.Bitmap121 : Resources.Bitmap126;
                            element.ImageAlignment = TileItemContentAlignment.TopRight;
                            element.ImageLocation = new Point(-20, 0);
                            tile.Elements.Add(element);
                            TileItemElement element2 = new TileItemElement();
                            element2.ImageAlignment = TileItemContentAlignment.TopRight;
                            element2.ImageLocation = new Point(-20, 18);
                            tile.Elements.Add(element2);



                            // Set it's size.
                            tile.Name = "tileItem" + d.Number.ToString(); //do not change
                            // Tag and tile name both carry the device's Number. The edit handlers
                            // parse Tag back into a list index, and the calculations find tiles by
                            // name, so this value must equal the device's position in Devices.
                            tile.Tag = d.Number;

                            tile.ItemSize = TileItemSize.Wide;
                            // Specify the item's background color. 
                            tile.AppearanceItem.Normal.BackColor = Color.Transparent;
                            tile.AppearanceItem.Normal.BorderColor = Color.Transparent;
                            tile.BackgroundImage = Resources.Bitmap143;

                            // Handle the item's click event.
                            tile.ItemClick += HandleItemClick;

                            // Add it to the tile group's Items collection.
                            myTileControl.BeginUpdate();
                            // Inserting at Count - 1 places the new tile just before the add tile,
                            // which the designer added first, so the add tile always stays last.
                            tileGroup.Items.Insert(tileGroup.Items.Count - 1, tile);
                            myTileControl.EndUpdate();
                            myTileControl.Refresh();
                        }

                    }

                    tlbl_addnewdevice.Text = "Add new speaker or subwoofer";

                }
                else
                {
                    // Non-standalone tiles get a fourth element (index 3), and both calculations
                    // write into it.
                    if (fMain_.xProject.Devices.Count > 0)
                    {


                        foreach (Device d in fMain_.xProject.Devices)
                        {
                            var tile = new TileItem();
                            TileItemElement title = new TileItemElement();
                            title.Text = "S" + d.Name + "";
                            title.TextLocation = new Point(20, 20);

                            tile.Elements.Add(title);

                            TileItemElement element = new TileItemElement();
                            element.Image = sharedFunctions.HasTwoLetterCode(d.TypeId) ? Resources.Bitmap117 : Resources.Bitmap124;
                            element.ImageAlignment = TileItemContentAlignment.TopRight;
                            element.ImageLocation = new Point(-20, 0);
                            tile.Elements.Add(element);
                            TileItemElement element2 = new TileItemElement();
                            element2.ImageAlignment = TileItemContentAlignment.TopRight;
                            element2.ImageLocation = new Point(-20, 18);
                            tile.Elements.Add(element2);

                            // Create a text element.
                            TileItemElement element3 = new TileItemElement();
                            // Left empty here. cal fills it once tiles for all devices exist.
                            element3.Text = "";
                            element3.TextAlignment = TileItemContentAlignment.BottomLeft;
                            element3.TextLocation = new Point(20, -30);
                            tile.Elements.Add(element3);



                            // Set it's size.
                            tile.Name = "tileItem" + d.Number.ToString(); //do not change
                            tile.Tag = d.Number;

                            tile.ItemSize = TileItemSize.Wide;
                            // Specify the item's background color. 
                            tile.AppearanceItem.Normal.BackColor = Color.Transparent;
                            tile.AppearanceItem.Normal.BorderColor = Color.Transparent;
                            tile.BackgroundImage = Resources.Bitmap143;

                            // Handle the item's click event.
                            tile.ItemClick += HandleItemClick;

                            // Add it to the tile group's Items collection.
                            myTileControl.BeginUpdate();
                            tileGroup.Items.Insert(tileGroup.Items.Count - 1, tile);
                            myTileControl.EndUpdate();
                            myTileControl.Refresh();
                        }

                        // When a master exists, the add tile offers both choices, because
                        // AddDevcieAndDetent opens the master dialog only when no device tile
                        // exists.
                        tlbl_addnewdevice.Text = "Add new master / add new client";


                        // Runs only after every tile has been added, since the calculation looks
                        // up each device's tile by name.
                        cal();
                    }
                    else
                    {
                        tlbl_addnewdevice.Text = "Add new master";
                    }
                }

                // With 30 device tiles plus the add tile the count reaches maxDevices, so adding
                // is turned off.
                if (tileGroup.Items.Count == maxDevices)
                {
                    tlbl_addnewdevice.Visible = false;
                }

                SetConfirmedDevices();
            }
            catch (Exception e)
            {

                // The message is prefixed with "InitProject" so the log shows which step failed.
                Helper.Log(Session.DataPath, "Usercontrol_Project",
                    "InitProject" + e.Message);
            }

        }


        /// <summary>
        /// clean
        /// </summary>
        void clean()
        {

            //clear tileItems
            int count = tileGroup.Items.Count;
            // The loop body ends in break, so it runs at most once. With count 1, only the add
            // tile exists and nothing is removed.
            int d = 1;
            while (count > d)
            {

                myTileControl.BeginUpdate();
                List<TileItem> myList = new List<TileItem>();

                foreach (TileItem i in tileGroup.Items)
                {
                    // The add tile is matched by its designer Name and is never removed.
                    if (!i.Name.Equals("tileItem_AddNewDevice"))
                    {
                        myList.Add(i);
                    }
                }

                // Tiles are collected first and removed in a second pass, so the Items collection
                // is not changed while it is being enumerated.
                foreach (TileItem i in myList)
                {
                    tileGroup.Items.Remove(i);
                }


                myTileControl.EndUpdate();
                myTileControl.Refresh();
                break;

            }





        }

        #endregion
        #region Eventhandler
        /// <summary>
        /// ADD new Device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NewDevice(object sender, TileItemEventArgs e)
        {
            // The project mode decides which dialog is used. Standalone projects have no
            // master/client split.
            if (fMain_.xProject.Standalone)
            {

                addStandaloneSpeaker();

            }
            else
            {
                AddDevcieAndDetent();
            }

        }

        /// <summary>
        /// Shows fStandalone for a new device. Only on OK is the device appended to the project and
        /// given a tile; cancelling only rechecks the device limit.
        /// </summary>
        private void addStandaloneSpeaker()
        {
            fStandalone f = new fStandalone();
            Device device = new Device();

            device.Name = "New Speaker ";
            // The number of device tiles equals the next free index. For example, with 2 device
            // tiles plus the add tile, Count is 3, so the new device gets Number 2.
            device.Number = tileGroup.Items.Count - 1;
            f.StandaloneDevice = device;
            f.Init(true);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The dialog may return a different object from the one passed in, so the result
                // is read back before it is stored.
                device = f.StandaloneDevice;


                fMain_.xProject.Devices.Add(device);




                var tile = new TileItem();
                TileItemElement title = new TileItemElement();
                title.Text = "S" + device.Name + " added";
                title.TextLocation = new Point(20, 20);

                tile.Elements.Add(title);

                TileItemElement element = new TileItemElement();
                element.Image = sharedFunctions.HasTwoLetterCode(device.TypeId) ? Resources.Bitmap121 : Resources.Bitmap126;
                element.ImageAlignment = TileItemContentAlignment.TopRight;
                element.ImageLocation = new Point(-20, 0);
                tile.Elements.Add(element);
                TileItemElement element2 = new TileItemElement();
                element2.ImageAlignment = TileItemContentAlignment.TopRight;
                element2.ImageLocation = new Point(-20, 18);
                tile.Elements.Add(element2);


                // Set it's size.
                tile.Name = "tileItem" + device.Number.ToString(); //do not change
                tile.Tag = device.Number;

                tile.ItemSize = TileItemSize.Wide;
                // Specify the item's background color. 
                tile.AppearanceItem.Normal.BackColor = Color.Transparent;
                tile.AppearanceItem.Normal.BorderColor = Color.Transparent;
                tile.BackgroundImage = Resources.Bitmap143;
                // Handle the item's click event.
                tile.ItemClick += HandleItemClick;

                // Add it to the tile group's Items collection.
                myTileControl.BeginUpdate();
                tileGroup.Items.Insert(tileGroup.Items.Count - 1, tile);
                myTileControl.EndUpdate();
                myTileControl.Refresh();
                tlbl_addnewdevice.Visible=true;

                // Clears the saved flag and appends " *" to the window title to mark the project
                // as changed. Every handler that changes Devices does the same.
                fMain_.xProjectSave = false;
                fMain_.Text = "QhCabel Standalone - " + fMain_.xProject.Name + " *";

                SetConfirmedDevices();
            }
            else if (tileGroup.Items.Count == maxDevices)
            {
                // Reached only when the dialog was cancelled while the list is full.
                tlbl_addnewdevice.Visible = false;
            }
        }

        /// <summary>
        /// The clicked tile's Tag is used directly as the index into Devices. The dialog signals
        /// deletion by leaving StandaloneDevice null after OK.
        /// </summary>
        void EditStandaloneDevice(object sender, TileItemEventArgs e)
        {
            try
            {


                // Tag may hold an int or its string form (client tiles store a string), so it is
                // converted through ToString before parsing.
                int tilnumb = int.Parse(e.Item.Tag.ToString());

                fStandalone f2 = new fStandalone();


                f2.StandaloneDevice = fMain_.xProject.Devices[tilnumb];

                f2.Init(false);

                if (f2.ShowDialog() == DialogResult.OK)
                {
                    if (f2.StandaloneDevice == null)
                    {
                        // The tile is fetched by name before the list changes, because renumbering
                        // afterwards renames the tiles.
                        String nameKey = "tileItem" + tilnumb.ToString();
                        var tile = tileGroup.GetTileItemByName(nameKey);



                        myTileControl.BeginUpdate();

                        // After RemoveAt, later devices shift down one index. The loop below
                        // resets each Number to its new index, and RenumberTiles does the same for
                        // tile names and Tags, so the index, Number, name and Tag stay equal.
                        fMain_.xProject.Devices.RemoveAt(tilnumb);

                        for (int i = 0; i < fMain_.xProject.Devices.Count; i++)
                        {
                            fMain_.xProject.Devices[i].Number = i;
                        }

                        tileGroup.Items.Remove(tile);
                        RenumberTiles();
                        myTileControl.EndUpdate();
                        myTileControl.Refresh();
                    }
                    else
                    {



                        // Only the title and icon are refreshed in place. Element 0 is the title
                        // and element 1 is the icon.
                        fMain_.xProject.Devices[tilnumb] = f2.StandaloneDevice;

                        e.Item.Elements[0].Text = "S" + fMain_.xProject.Devices[tilnumb].Name + " info";
                        e.Item.Elements[1].Image = sharedFunctions.HasTwoLetterCode(fMain_.xProject.Devices[tilnumb].TypeId) ? Resources.Bitmap121 : Resources.Bitmap126;

                    }

                    fMain_.xProjectSave = false;
                    fMain_.Text = "QhCabel Standalone - " + fMain_.xProject.Name + " *";

                    SetConfirmedDevices();

                }

            }
            catch (Exception t)
            {
                // Covers failures such as an unparsable Tag or an index outside Devices.
                Helper.Log(Session.DataPath, "Usercontrol_Project", t.Message);
            }

        }
        /// <summary>
        /// ADD new Device and detent force
        /// </summary>
        void AddDevcieAndDetent()
        {

            // The whole add step is skipped when the list already holds maxDevices tiles.
            int count = tileGroup.Items.Count;
            int d = maxDevices;
            if (count < d)
            {

                // Only the add tile exists, so the first device added is always the master, at
                // index 0.
                if (tileGroup.Items.Count - 1 == 0)
                {
                    fMaster f = new fMaster();
                    Device device = new Device();

                    device.Name = "New Device ";
                    f.MasterDevice = device;
                    f.init(true);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        device = f.MasterDevice;
                        // The master dialog's detent force is kept for the clients added after it.
                        detentForce = f.DetentForceMaster;


                        fMain_.xProject.Devices.Add(device);




                        var tile = new TileItem();
                        TileItemElement title = new TileItemElement();
                        title.Text = "D" + device.Name + " added";
                        title.TextLocation = new Point(20, 20);

                        tile.Elements.Add(title);

                        TileItemElement element = new TileItemElement();
                        element.Image = sharedFunctions.HasTwoLetterCode(device.TypeId) ? Resources.Bitmap117 : Resources.Bitmap124;
                        element.ImageAlignment = TileItemContentAlignment.TopRight;
                        element.ImageLocation = new Point(-20, 0);
                        tile.Elements.Add(element);
                        TileItemElement element2 = new TileItemElement();
                        element2.ImageAlignment = TileItemContentAlignment.TopRight;
                        element2.ImageLocation = new Point(-20, 18);
                        tile.Elements.Add(element2);


                        // Create a text element.
                        TileItemElement element3 = new TileItemElement();
                        element3.Text = "";
                        element3.TextAlignment = TileItemContentAlignment.BottomLeft;
                        element3.TextLocation = new Point(20, -30);
                        tile.Elements.Add(element3);


                        // Set it's size.
                        tile.Name = "tileItem0"; //do not change
                        // The master tile's name and Tag are fixed to 0. EditDeviceAndDetent
                        // treats Tag 0 as the master, and the calculations read Devices[0] as the
                        // master.
                        tile.Tag = 0;

                        tile.ItemSize = TileItemSize.Wide;
                        // Specify the item's background color. 
                        tile.AppearanceItem.Normal.BackColor = Color.Transparent;
                        tile.AppearanceItem.Normal.BorderColor = Color.Transparent;
                        tile.BackgroundImage = Resources.Bitmap143;
                        // Handle the item's click event.
                        tile.ItemClick += HandleItemClick;

                        // Add it to the tile group's Items collection.
                        myTileControl.BeginUpdate();
                        tileGroup.Items.Insert(tileGroup.Items.Count - 1, tile);
                        myTileControl.EndUpdate();
                        myTileControl.Refresh();
                        // From now on, every added device goes through the client branch.
                        tlbl_addnewdevice.Text = "Add new client";
                        fMain_.xProjectSave = false;
                        fMain_.Text = "Qhcabel - " + fMain_.xProject.Name + " *";
                     
                    }



                }
                else
                {

                    fClient f = new fClient();
                    Device device = new Device();
                    // Number equals the current count of device tiles, which is the index the
                    // device gets when Add appends it below.
                    device.Number = tileGroup.Items.Count - 1;

                    // The client starts with the master's detent force, and the client dialog may
                    // change it.
                    device.DetentForceId = detentForce;
                    f.ClientDevice = device;


                    f.init(true);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        device = f.ClientDevice;


                        fMain_.xProject.Devices.Add(device);




                        var tile = new TileItem();
                        TileItemElement title = new TileItemElement();
                        title.Text = "D" + device.Name + " added";
                        title.TextLocation = new Point(20, 20);

                        tile.Elements.Add(title);

                        TileItemElement element = new TileItemElement();
                        element.Image = sharedFunctions.HasTwoLetterCode(device.TypeId) ? Resources.Bitmap117 : Resources.Bitmap124;
                        element.ImageAlignment = TileItemContentAlignment.TopRight;
                        element.ImageLocation = new Point(-20, 0);
                        tile.Elements.Add(element);
                        TileItemElement element2 = new TileItemElement();
                        element2.ImageAlignment = TileItemContentAlignment.TopRight;
                        element2.ImageLocation = new Point(-20, 18);
                        tile.Elements.Add(element2);


                        // Create a text element.
                        TileItemElement element3 = new TileItemElement();
                        element3.Text = "";
                        element3.TextAlignment = TileItemContentAlignment.BottomLeft;
                        element3.TextLocation = new Point(20, -30);
                        tile.Elements.Add(element3);


                        // Set it's size.
                        tile.Name = "tileItem" + device.Number.ToString(); //do not change
                        // Stored as a string, unlike the other tiles. The
                        // int.Parse(Tag.ToString()) in the edit handlers accepts both forms.
                        tile.Tag = device.Number.ToString();

                        tile.ItemSize = TileItemSize.Wide;
                        // Specify the item's background color. 
                        tile.AppearanceItem.Normal.BackColor = Color.Transparent;
                        tile.AppearanceItem.Normal.BorderColor = Color.Transparent;
                        tile.BackgroundImage = Resources.Bitmap143;
                        // Handle the item's click event.
                        tile.ItemClick += HandleItemClick;

                        // Add it to the tile group's Items collection.
                        myTileControl.BeginUpdate();
                        tileGroup.Items.Insert(tileGroup.Items.Count - 1, tile);
                        myTileControl.EndUpdate();
                        myTileControl.Refresh();
                        fMain_.xProjectSave = false;
                        fMain_.Text = "Qhcabel - " + fMain_.xProject.Name + " *";
                    }

                }

                // Turned back on after each attempt, whether confirmed or cancelled. The check
                // below hides it again if the list is now full.
                tlbl_addnewdevice.Visible = true;
            }

            if (tileGroup.Items.Count == maxDevices)
            {
                tlbl_addnewdevice.Visible = false;
            }

            // A count above 1 means at least one device tile exists, so Devices[0] is present for
            // the calculation.
            if (tileGroup.Items.Count > 1)
            {
                cal();
            }
        }

        /// <summary>
        /// Edit Device an Detent force
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EditDeviceAndDetent(object sender, TileItemEventArgs e)
        {
            // Tag 0 is always the master tile, and the master branch offers no delete path. Only
            // clients can be removed here.
            int tilnumb = int.Parse(e.Item.Tag.ToString());

            if (tilnumb == 0)
            {
                fMaster f2 = new fMaster();


                // The dialog receives the stored Device object, and on OK the list slot is
                // replaced with whatever the dialog returns.
                f2.MasterDevice = fMain_.xProject.Devices[tilnumb];



                f2.init(false);
                if (f2.ShowDialog() == DialogResult.OK)
                {



                    fMain_.xProject.Devices[tilnumb] = f2.MasterDevice;


                    e.Item.Elements[0].Text = "D" + fMain_.xProject.Devices[tilnumb].Name + " info";

                    e.Item.Elements[1].Image = sharedFunctions.HasTwoLetterCode(fMain_.xProject.Devices[tilnumb].TypeId) ? Resources.Bitmap117 : Resources.Bitmap124;



                    fMain_.xProjectSave = false;
                    fMain_.Text = "Qhcabel - " + fMain_.xProject.Name + " *";



                }
            }
            else
            {


                fClient f2 = new fClient();


                f2.ClientDevice = fMain_.xProject.Devices[tilnumb];

                f2.init(false);

                if (f2.ShowDialog() == DialogResult.OK)
                {
                    // A null ClientDevice after OK means the user deleted the client.
                    if (f2.ClientDevice == null)
                    {
                        String nameKey = "tileItem" + tilnumb.ToString();
                        var tile = tileGroup.GetTileItemByName(nameKey);



                        myTileControl.BeginUpdate();



                        // Removing from the list first and then renumbering Devices, the tile
                        // names and the Tags keeps "tileItem" + Number valid for the recalculation
                        // below.
                        fMain_.xProject.Devices.RemoveAt(tilnumb);

                        for (int i = 0; i < fMain_.xProject.Devices.Count; i++)
                        {
                            fMain_.xProject.Devices[i].Number = i;
                        }

                        tileGroup.Items.Remove(tile);
                        RenumberTiles();
                        myTileControl.EndUpdate();
                        myTileControl.Refresh();
                    }
                    else
                    {



                        fMain_.xProject.Devices[tilnumb] = f2.ClientDevice;

                        e.Item.Elements[0].Text = "D" + fMain_.xProject.Devices[tilnumb].Name + " info";

                        e.Item.Elements[1].Image = sharedFunctions.HasTwoLetterCode(fMain_.xProject.Devices[tilnumb].TypeId) ? Resources.Bitmap117 : Resources.Bitmap124;

                    }

                    fMain_.xProjectSave = false;
                    fMain_.Text = "Qhcabel - " + fMain_.xProject.Name + " *";



                }
            }
            // Voltages are recalculated after any edit or deletion, because a change to one
            // device's wire length or type affects all devices after it in the chain.
            if (tileGroup.Items.Count > 1)
            {
                cal();
            }


            // Deleting a client frees a slot, so adding is enabled again.
            if (tileGroup.Items.Count < maxDevices)
            {
                tlbl_addnewdevice.Visible = true;
            }

        }

        /// <summary>
        /// All device tiles share this handler, and the project mode decides which edit dialog
        /// opens.
        /// </summary>
        void HandleItemClick(object sender, TileItemEventArgs e)
        {

            if (fMain_.xProject.Standalone)
            {
                EditStandaloneDevice(sender, e);
            }
            else
            {
                EditDeviceAndDetent(sender, e);
            }

        }

        /// <summary>
        /// Gives device tiles consecutive names and int Tags in display order, skipping the add
        /// tile. For example, after tile 1 of tiles 0, 1 and 2 is removed, the remaining tiles
        /// become tileItem0 and tileItem1.
        /// </summary>
        private void RenumberTiles()
        {
            int n = 0;
            foreach (TileItem t in tileGroup.Items)
            {
                if (!t.Name.Equals("tileItem_AddNewDevice"))
                {
                    t.Name = "tileItem" + n.ToString();
                    t.Tag = n;
                    n++;
                }
            }
        }



        #endregion
        #region Calcuation

        /// <summary>
        /// claculation method 
        /// choose which user has set up
        /// </summary>
        void cal()
        {
            // A project with exactly one device uses the single-device formula, and larger
            // projects use the network calculation. With no devices, the else branch would index
            // Devices[0], so callers only invoke this when a device exists.
            if (fMain_.xProject.Devices.Count == 1)
            {
                CalcSingleDevice();
            }
            else
            {
                CalcMainAndClients();
            }
        }

        /// <summary>
        /// calculate if only one master is set up 
        /// </summary>
        public void CalcSingleDevice()
        {
            // The device type sets the load resistance: 69 ohm when HasTwoLetterCode is true,
            // otherwise 80 ohm.
            Boolean otype = sharedFunctions.HasTwoLetterCode(fMain_.xProject.Devices[0].TypeId);

            int Ohmtype;
            if (otype)
            {
                Ohmtype = 69;
            }
            else
            {
                Ohmtype = 80;
            }

            double CableLenth = fMain_.xProject.Devices[0].WireLength;
            double CableOhm = Ohmtype;
            // Two cable resistances are used: 0.05 ohm per metre for the voltage drop and 0.1 ohm
            // per metre inside Re.
            double OhmLenth = CableLenth * 0.05;


            double Re = (CableLenth * 0.1) + CableOhm;

            // Worked example: 100 m with the 69 ohm type gives OhmLenth 5 and Re 10 + 69 = 79, so
            // the current is about 0.304 A.
            double current = 24 / Re;

            // The first term adds a fixed 0.2 A to the current. Continuing the example: 24 -
            // 0.504*5 - 0.304*5 ≈ 19.96 V, rounded to 20.0 V, which is below 20.5 and shows "not
            // inside 1%". 50 m with the 80 ohm type gives about 22.1 V, which shows "inside 1%".
            double voltage = 24 - ((current + 0.2) * OhmLenth) - (current * OhmLenth);
            voltage = Math.Round(voltage, 1, MidpointRounding.AwayFromZero);

            var tileNr = "tileItem0";
            // Only the master tile is updated, and Elements[3] exists there because non-standalone
            // tiles are built with four elements.
            var tile = tileGroup.GetTileItemByName(tileNr);

            if (voltage >= 20.5)
            {
                tile.Elements[3].Text = "Length: " + fMain_.xProject.Devices[0].WireLength.ToString() + "m / Voltage: " + voltage.ToString("0.0") + "V " + "/ inside 1%";

            }
            else
            {
                tile.Elements[3].Text = "Length: " + fMain_.xProject.Devices[0].WireLength.ToString() + "m / Voltage: " + voltage.ToString("0.0") + "V " + "/ not inside 1%";
            }
        }


        /// <summary>
        /// calculate if master and clients are set up
        /// </summary>
        public void CalcMainAndClients()
        {


            // One Calval per device, at the same index as in Devices, so calvals[i] always
            // describes Devices[i].
            List<Calval> calvals = new List<Calval>();

            // Each tuple is an inclusive range (first index, last index) of one chain segment. A
            // new segment starts at every client whose AdditionalPower is set.
            List<Tuple<int, int>> ports = new List<Tuple<int, int>>();





            //MASTER 2 all Calvalues beginventil//-1
            double voltsMaster = 24;
            double ohmMaster = 50;
            // 24 / (2 * 50 * 0.001) = 240, so the master's load is combined in parallel with 480
            // ohm.
            double masterResistance = voltsMaster / (2 * ohmMaster * 0.001);
            double masterTypeOhm = sharedFunctions.HasTwoLetterCode(fMain_.xProject.Devices[0].TypeId) ? 69 : 80;
            // Worked example: a 69 ohm master gives 1 / (1/69 + 1/480) ≈ 60.3 ohm, and an 80 ohm
            // master gives ≈ 68.6 ohm.
            double masterOhm = 1 / ((1 / masterTypeOhm) + (1 / (2 * masterResistance)));

            Calval calval0 = new Calval();
            calval0.Number = 0;
            calval0.CableLength = fMain_.xProject.Devices[0].WireLength;
            // The master's cable is counted at 0.1 ohm per metre, and clients below use 0.05.
            calval0.OhmLength = calval0.CableLength * 0.1;
            calval0.Ohm = Math.Round(masterOhm, 1, MidpointRounding.AwayFromZero);
            calval0.ReOhm = 0;
            calval0.Voltage = 0;
            calval0.Drop = false;
            calvals.Add(calval0);



            for (int i = 1; i < fMain_.xProject.Devices.Count; i++)
            {
                Calval calval = new Calval();

                calval.Number = i;

                calval.CableLength = fMain_.xProject.Devices[i].WireLength;

                // A client's cable resistance is 0.05 ohm per metre, so 40 m gives 2 ohm.
                calval.OhmLength = calval.CableLength * 0.05;

                int Ohmtype;
                if (sharedFunctions.HasTwoLetterCode(fMain_.xProject.Devices[i].TypeId))
                {
                    Ohmtype = 69;
                }
                else
                {
                    Ohmtype = 80;
                }

                calval.Ohm = Ohmtype;
                calval.ReOhm = 0;
                calval.Voltage = 0;
                // Drop marks a client that begins its own segment, fed again at 24 V in the branch
                // pass below.
                calval.Drop = fMain_.xProject.Devices[i].AdditionalPower;


                calvals.Add(calval);


            }



            //MASTER 4 (Ports)
            //prots enpacken=calvalNr, in device:
            int ip = 0;
            // Worked example: with 5 devices where only device 3 has Drop, the loop adds (0,2) and
            // sets ip to 3. The final Add then gives (3,4). Device 0 never starts a segment
            // because its Drop is false.
            for (int i = 1; i < calvals.Count; i++)
            {
                if (calvals[i].Drop)
                {
                    ports.Add(new Tuple<int, int>(ip, calvals[i].Number - 1));
                    ip = calvals[i].Number;
                }
            }

            // Always adds the last segment, so ports is never empty and ports[0] always starts at
            // the master.
            ports.Add(new Tuple<int, int>(ip, calvals.Count - 1));



            //MASTER 5 //OHM.Direkt
            int z, y, x;
            // Works backwards from the first segment's last device to index 1, so each ReOhm can
            // use the next device's ReOhm computed just before it.
            for (z = ports[0].Item2; z > 0; z--)
            {
                y = z - 1;
                x = z + 1;
                if (z == ports[0].Item2)
                {

                    // The last device's own cable and load are combined in parallel with the
                    // previous device's load. For devices 0 to 2 with no Drop: ReOhm2 = 1/(1/Ohm1
                    // + 1/(OhmLength2 + Ohm2)).
                    calvals[z].ReOhm = 1 / ((1 / calvals[y].Ohm) + (1 / (calvals[z].OhmLength + calvals[z].Ohm)));
                }
                else
                {

                    // Earlier devices use the already computed ReOhm of the next device.
                    // Continuing the example: ReOhm1 = 1/(1/Ohm0 + 1/(OhmLength1 + ReOhm2)).
                    calvals[z].ReOhm = 1 / ((1 / calvals[y].Ohm) + (1 / (calvals[z].OhmLength + calvals[x].ReOhm)));
                }


            }

            //MASTER 6 //VoltMain & VoltDirekt
            calvals[0].ReOhm = calvals[0].OhmLength + (ports[0].Item2 == 0 ? calvals[0].Ohm : calvals[1].ReOhm);
            // The master's current comes from 24 V over the master's cable plus its own load when
            // it is alone in the segment, or plus ReOhm1 otherwise. Its voltage is 24 V minus the
            // drop on its own cable.
            calvals[0].Amp = voltsMaster / calvals[0].ReOhm;
            calvals[0].Voltage = voltsMaster - (calvals[0].Amp * calvals[0].OhmLength);


            // Walks forward through the first segment, feeding each device from the previous
            // device's voltage.
            for (z = 1; z < (ports[0].Item2 + 1); z++)
            {
                y = z - 1;
                x = z + 1;

                // The segment's last device sees only its own cable and load.
                if (x == ports[0].Item2 + 1)
                {

                    calvals[z].Amp = calvals[y].Voltage / (calvals[z].OhmLength + calvals[z].Ohm);
                    calvals[z].Voltage = calvals[y].Voltage - (calvals[z].Amp * calvals[z].OhmLength);
                }
                else if (calvals[x].Drop)
                {

                    calvals[z].Amp = calvals[y].Voltage / (calvals[z].OhmLength + calvals[z].Ohm);
                    calvals[z].Voltage = calvals[y].Voltage - (calvals[z].Amp * calvals[z].OhmLength);

                }
                else
                {


                    // Inner devices see their cable plus the network behind them (the next
                    // device's ReOhm).
                    calvals[z].Amp = calvals[y].Voltage / (calvals[z].OhmLength + calvals[x].ReOhm);
                    calvals[z].Voltage = calvals[y].Voltage - (calvals[z].Amp * calvals[z].OhmLength);

                }
            }





            //MASTER 6 //VoltBranche //Ohm Branche
            if (ports.Count > 1)
            {
                // Every further segment is solved the same way as the first, but independently of
                // it.
                for (int i = 1; i < ports.Count; i++)
                {

                    // Stops above the segment's first index. That device's resistance is set
                    // separately below.
                    for (z = ports[i].Item2; z > ports[i].Item1; z--)
                    {
                        y = z - 1;
                        x = z + 1;
                        if (z == ports[i].Item2)
                        {

                            calvals[z].ReOhm = 1 / ((1 / calvals[y].Ohm) + (1 / (calvals[z].OhmLength + calvals[z].Ohm)));
                        }
                        else
                        {

                            calvals[z].ReOhm = 1 / ((1 / calvals[y].Ohm) + (1 / (calvals[z].OhmLength + calvals[x].ReOhm)));
                        }
                    }
                    // The segment's first device is handled like the master: its cable plus its
                    // own load when the segment has one device, otherwise plus the next device's
                    // ReOhm.
                    calvals[ports[i].Item1].ReOhm = calvals[ports[i].Item1].OhmLength + (ports[i].Item1 == ports[i].Item2 ? calvals[ports[i].Item1].Ohm : calvals[ports[i].Item1 + 1].ReOhm);
                    calvals[ports[i].Item1].Amp = voltsMaster / calvals[ports[i].Item1].ReOhm;
                    // The first device of each branch is given the full 24 V, unlike the master,
                    // whose own cable drop is subtracted.
                    calvals[ports[i].Item1].Voltage = 24;


                    // Same forward walk as in the first segment, starting from the device after
                    // the branch's first device.
                    for (z = ports[i].Item1 + 1; z < ports[i].Item2 + 1; z++)
                    {
                        y = z - 1;
                        x = z + 1;


                        if (x == ports[i].Item2 + 1)
                        {

                            calvals[z].Amp = calvals[y].Voltage / (calvals[z].OhmLength + calvals[z].Ohm);
                            calvals[z].Voltage = calvals[y].Voltage - (calvals[z].Amp * calvals[z].OhmLength);
                        }
                        else if (calvals[x].Drop)
                        {

                            calvals[z].Amp = calvals[y].Voltage / (calvals[z].OhmLength + calvals[z].Ohm);
                            calvals[z].Voltage = calvals[y].Voltage - (calvals[z].Amp * calvals[z].OhmLength);

                        }
                        else
                        {


                            calvals[z].Amp = calvals[y].Voltage / (calvals[z].OhmLength + calvals[x].ReOhm);
                            calvals[z].Voltage = calvals[y].Voltage - (calvals[z].Amp * calvals[z].OhmLength);

                        }




                    }

                }

            }
            //end Master 6//


            int p = -1;
            // p counts each device's position inside its segment: it starts at -1, the master
            // becomes 0, each Drop device resets it to 0, and every other device adds 1.
            for (int i = 0; i < fMain_.xProject.Devices.Count; i++)
            {

                Device device = fMain_.xProject.Devices[i];
                // Rounded to two decimals here, while the single-device display uses one.
                double tv = Math.Round(calvals[i].Voltage, 2, MidpointRounding.AwayFromZero);

                if (calvals[i].Drop)
                {
                    p = 0;
                }
                else
                {
                    p++;
                }


                var tileName = "tileItem" + device.Number.ToString();
                // Relies on Device.Number matching the tile name, which the add and delete paths
                // keep in step.
                var tile = tileGroup.GetTileItemByName(tileName);



                // As in CalcSingleDevice, 20.5 V or more is shown as "inside 1%".
                if (tv >= 20.5)
                {
                    tile.Elements[3].Text = "Length: " + device.WireLength.ToString() + "m / Voltage: " + tv.ToString("0.00") + "V" + " / inside 1%";

                }
                else
                {

                    // Below 20.5 V, the first five devices of a segment (positions 0 to 4) get the
                    // "Input +V" recommendation and later ones get "Power++". For example, a
                    // device at position 6 with 19.80 V shows "Rec: Power++".
                    if (p <= 4)
                    {
                        tile.Elements[3].Text = "Length: " + device.WireLength.ToString() + "m / Voltage: " + tv.ToString("0.00") + "V" + " / Rec: Input +V";
                    }
                    else
                    {
                        tile.Elements[3].Text = "Length: " + device.WireLength.ToString() + "m / Voltage: " + tv.ToString("0.00") + "V" + " / Rec: Power++";
                    }
                }

            }


        }

        #endregion

    }
}
