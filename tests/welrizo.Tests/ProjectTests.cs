/*
 * Runs project tasks as a user would: creating and editing a project header, saving, opening and
 * closing projects, adding and removing devices on the project page, and exporting a PDF report.
 * It calls fMain's private handlers and presses the forms' buttons through reflection. Forms shown
 * with ShowDialog block the handler that opens them, so each test arms WhenShown or Answer before
 * that call. These act once the modal loop runs, and the call returns after the form closes.
 * Results are checked on main.xProject, xProjectSave, the selected navigation page, the tiles and
 * the files written under Session.UserPath.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using welrizo.Model.Database;
using welrizo.Model.Object;
using welrizo.View.Form;
using Xunit;
using static welrizo.Tests.StartTests;

namespace welrizo.Tests
{
    /// <summary>Project jobs (5–8, 11, 14) from the main window's ribbon handlers and the forms' buttons, as a user runs them.</summary>
    public class ProjectTests : SessionFolders
    {
        public ProjectTests()
        {
            // Every test starts with settings that have tutorial set to false and the name Ann.
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
        }

        /// <summary>Runs act on the visible form of type T once the message loop runs (also inside ShowDialog).</summary>
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            // The predicate picks the first shown form of type T, and act receives it already
            // cast.
            OnShown(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next message box or file dialog (Mono's forms): types path into the file name box, presses the button.</summary>
        static Func<bool> Answer(string button, string path = null)
        {
            bool answered = false;
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a form that has closed but is still listed is
                // skipped.
                Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                Form box = shown.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // With a path, the target is the file dialog form; without one, it is the message
                // box.
                Form form = path == null ? box : shown.FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (form == null) return;
                // While a path is being answered, any message box is dismissed with its first
                // button. The file dialog is handled again on a later tick.
                if (path != null && box != null) { Press(box.Controls.OfType<Button>().First()); return; } // e.g. Mono's "folder does not exist"
                // The timer stops before the button is pressed, so a box opened by that press is
                // not answered by this timer.
                timer.Stop();
                // The file name box is told apart by its exact ComboBox type and its editable
                // DropDown style.
                if (path != null) form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // The button is found by its caption, such as "Open", "Save", "OK" or "Yes"; a
                // missing caption throws.
                Press(form.Controls.OfType<Button>().First(b => b.Text == button));
                answered = true;
            };
            timer.Start();
            return () => answered;
        }

        /// <summary>
        /// Invokes the protected Control.OnClick, which raises Click as a user's click would,
        /// without any mouse input.
        /// </summary>
        static void Press(object control) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        static void ClickTile(object tile) => tile.GetType().GetMethod("RaiseItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tile, null);
        static void Set(object form, string field, string text) => ((Control)Field(form, field)).Text = text;
        static void SetPath(fMain main, string path) => typeof(fMain).GetField("projectPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, path);
        static object Page(fMain main) => ((DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame")).SelectedPage;
        /// <summary>
        /// The items of the recent projects menu are read from its links; each item's Tag holds a
        /// project path.
        /// </summary>
        static BarItem[] RecentItems(fMain main) => ((System.Collections.IEnumerable)Field(Field(main, "recentProjectsItem"), "links")).Cast<BarItem>().ToArray();

        static fMain Start()
        {
            fMain main = new fMain();
            main.Show();
            // Pending messages are processed, so the window has finished showing before any
            // handler is called.
            Application.DoEvents();
            return main;
        }

        [Fact]
        public void New_project_refuses_an_empty_name_and_its_header_can_be_edited()
        {
            OnUiThread(() =>
            {
                using (fMain main = Start())
                {
                    bool refused = false;
                    WhenShown<fProject>(f =>
                    {
                        Press(Field(f, "btnOk"));
                        // The empty name counts as refused only if the form is still visible and
                        // the name field shows an error.
                        refused = f.Visible && ((TextEdit)Field(f, "txtProjektname")).ErrorText != "";
                        Set(f, "txtProjektname", "Yard");
                        Set(f, "txtProjektverantwortliche", "Ann");
                        Set(f, "txtOrganisation", "Gates");
                        ((TileItem)Field(f, "i_network")).Checked = true;
                        Press(Field(f, "btnOk"));
                    });
                    // This handler opens the new-project form that the WhenShown step above
                    // answers.
                    Call(main, "refreshDeviceList", null, null);
                    Assert.True(refused);
                    Assert.Equal("Yard", main.xProject.Name);
                    // Checking the network tile gives a project that is not Standalone.
                    Assert.False(main.xProject.Standalone);
                    Assert.Same(Field(main, "projectPage"), Page(main));

                    main.xProjectSave = true;
                    WhenShown<fProject>(f => { Set(f, "txtOrganisation", "Gates Ltd"); Press(Field(f, "btnOk")); });
                    // This handler reopens the header form for the current project; only the
                    // organisation is changed there.
                    Call(main, "onHelpClick", null, null);
                    Assert.Equal("Gates Ltd", main.xProject.Organisation);
                    Assert.Equal("Ann", main.xProject.ResponsiblePerson);
                    // Editing the header leaves xProjectSave false, after it was set true above.
                    Assert.False(main.xProjectSave);
                    main.Close();
                }
            });
        }

        static void NewProject(fMain main, string name, bool standalone)
        {
            WhenShown<fProject>(f =>
            {
                Set(f, "txtProjektname", name);
                Set(f, "txtProjektverantwortliche", "Ann");
                Set(f, "txtOrganisation", "Gates Ltd");
                ((TileItem)Field(f, standalone ? "i_standalone" : "i_network")).Checked = true;
                Press(Field(f, "btnOk"));
            });
            // The fProject step is armed first, because the call blocks until the form closes.
            Call(main, "refreshDeviceList", null, null);
        }

        [Fact]
        public void Saved_project_opens_from_the_file_dialog_and_the_recent_list_and_a_missing_file_is_refused()
        {
            string path = Session.UserPath + "yard.wlz", gone = Session.UserPath + "gone.wlz";
            OnUiThread(() =>
            {
                using (fMain main = Start())
                {
                    NewProject(main, "Gone", true);
                    // The first project is saved to gone, which is deleted later so that its
                    // recent entry points to a missing file.
                    SetPath(main, gone);
                    Call(main, "onProjectActionClick", null, null);
                    Call(main, "onDisconnectClick", null, null);
                    NewProject(main, "Yard", false);
                    main.xProject.Devices.Add(new Device { Number = 0, Name = "Master A", TypeId = 1 });
                    SetPath(main, path);
                    Call(main, "onProjectActionClick", null, null);
                    Assert.DoesNotContain("Yard", File.ReadAllText(path));
                    Call(main, "onDisconnectClick", null, null);
                    // Closing the project leaves an empty name rather than null.
                    Assert.Equal("", main.xProject.Name);

                    Answer("Open", path);
                    Call(main, "openEmptyProject", null, null);
                    Assert.Equal("Master A", main.xProject.Devices[0].Name);
                    // The opened project comes back with five RelayContent entries and
                    // Bitdauer_serial 60, values this test never set.
                    Assert.Equal(5, main.xProject.Devices[0].RelayContent.Count);
                    Assert.Equal(60, main.xProject.Bitdauer_serial);
                    Assert.True(main.xProjectSave);
                    main.Close();
                }
                // The file is deleted between two windows, so the second window lists it as recent
                // but cannot open it.
                File.Delete(gone);
                using (fMain main = Start())
                {
                    BarItem[] recent = RecentItems(main);
                    // The recent list puts the latest save first: yard, saved after gone, is
                    // listed before it.
                    Assert.Equal(new[] { path, gone }, recent.Select(i => i.Tag));
                    // A standalone project's caption is its name followed by " (Standalone)".
                    Assert.Equal("Gone (Standalone)", recent[1].Caption);
                    Func<bool> notFound = Answer("OK");
                    Call(recent[1], "OnClick");
                    // Opening the missing file raises a message, answered with OK, and loads no
                    // project; the name stays null.
                    Assert.True(notFound());
                    Assert.Null(main.xProject.Name);
                    Call(recent[0], "OnClick");
                    Assert.Equal("Yard", main.xProject.Name);
                    Assert.False(main.xProject.Standalone);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Save_as_writes_the_encrypted_file_a_new_project_asks_for_its_own_and_close_clears_the_project()
        {
            string path = Session.UserPath + "copy.wlz", barn = Session.UserPath + "barn.wlz";
            OnUiThread(() =>
            {
                using (fMain main = Start())
                {
                    NewProject(main, "Yard", true);
                    Answer("Save", path);
                    // This handler saves under a new name through the file dialog.
                    Call(main, "onSettingsClick", null, null);
                    Assert.Contains("\"Name\":\"Yard\"", Helper.DecryptString(File.ReadAllText(path)));
                    Datamodul db = new Datamodul();
                    db.Init();
                    // A fresh Datamodul reads the same recent list, and its first row is the file
                    // just saved.
                    Assert.Equal(path, db.ListRecentProjectsDataTable().Rows[0]["path"]);

                    // Save after New asks for a file name; the project opened before keeps its file.
                    NewProject(main, "Barn", true);
                    Func<bool> asked = Answer("Save", barn);
                    Call(main, "onProjectActionClick", null, null);
                    // After New, a plain save has no file yet, so it asks for one.
                    Assert.True(asked());
                    // The earlier copy still holds Yard, so saving Barn did not overwrite it.
                    Assert.Contains("\"Name\":\"Yard\"", Helper.DecryptString(File.ReadAllText(path)));
                    Assert.Contains("\"Name\":\"Barn\"", Helper.DecryptString(File.ReadAllText(barn)));

                    Call(main, "onDisconnectClick", null, null);
                    Assert.Equal("", main.xProject.Name);
                    // With no project open, the close item is disabled and the home page is shown.
                    Assert.False(((BarItem)Field(main, "closeItem")).Enabled);
                    Assert.Same(Field(main, "homePage"), Page(main));
                    main.Close();
                }
            });
        }

        [Fact]
        public void Standalone_device_is_added_on_the_project_page_and_removed_again()
        {
            OnUiThread(() =>
            {
                using (fMain main = Start())
                {
                    NewProject(main, "Gate", true);
                    object page = Field(main, "projectControl");
                    WhenShown<fStandalone>(f =>
                    {
                        ((ImageComboBoxEdit)Field(f, "comboBoxEdit_Zugkraftauswahl")).SelectedIndex = 1;
                        ((ImageComboBoxEdit)Field(f, "comboBoxEdit_Standalone")).SelectedIndex = 0;
                        Set(f, "textEdit_Name", "Entrance");
                        // The five relays are named R1 to R5, each with the value 100.
                        for (int i = 1; i <= 5; i++) { Set(f, "textEdit_Relay" + i, "R" + i); Set(f, "textEdit_Value" + i, "100"); }
                        Set(f, "textEdit_Pausenzeit", "200");
                        Set(f, "textEdit_Pulsdauer", "50");
                        Press(Field(f, "btnSave"));
                    });
                    ClickTile(Field(page, "tileProjectItemAddDevice"));
                    Assert.Equal("Entrance", main.xProject.Devices.Single().Name);
                    // The chosen selections give the device type 3.
                    Assert.Equal(3, main.xProject.Devices[0].TypeId);
                    // A standalone project holds one device, so the add tile is hidden once it has
                    // one.
                    Assert.False(((TileItem)Field(page, "tileProjectItemAddDevice")).Visible);
                    Assert.False(main.xProjectSave);

                    WhenShown<fStandalone>(f => Press(Field(f, "btnCancel")));
                    // Pressing btnCancel on an existing device's form removes that device, and the
                    // add tile shows again.
                    ClickTile(((TileGroup)Field(page, "tileGroup_device_objects")).GetTileItemByName("tileItemDevice0"));
                    Assert.Empty(main.xProject.Devices);
                    Assert.True(((TileItem)Field(page, "tileProjectItemAddDevice")).Visible);
                    main.Close();
                }
            });
        }

        /// <summary>fClient's type and resting-force lists are read by hidden names (stand-in limit), so clients come from a project file here.</summary>
        [Fact]
        public void Master_is_added_clients_renumber_and_the_tiles_show_the_cable_voltage()
        {
            OnUiThread(() =>
            {
                using (fMain main = Start())
                {
                    // A standalone project's device hides the add tile; the network project made next shows it again.
                    NewProject(main, "Gate", true);
                    object page = Field(main, "projectControl");
                    main.xProject.Devices.Add(new Device { Number = 0, Name = "Entrance", TypeId = 3 });
                    // init rebuilds the project page's tiles from the project's devices.
                    Call(page, "init", main, false);
                    NewProject(main, "Hall", false);
                    Assert.True(((TileItem)Field(page, "tileProjectItemAddDevice")).Visible);
                    TileGroup tiles = (TileGroup)Field(page, "tileGroup_device_objects");
                    bool keptOpen = false;
                    WhenShown<fMaster>(f =>
                    {
                        ((ImageComboBoxEdit)Field(f, "cboType")).SelectedIndex = 1;
                        ((ImageComboBoxEdit)Field(f, "cboRestingForce")).SelectedIndex = 2;
                        for (int i = 1; i <= 5; i++) { Set(f, "txtSw" + i + "Name", "R" + i); Set(f, "txtSw" + i + "Value", "100"); }
                        // Without a wire length the form says so and stays open.
                        Set(f, "txtWireLength", "");
                        // The press opens a message box modally, so the answer must be armed
                        // before it.
                        Answer("OK");
                        Press(Field(f, "btnOkGeneral"));
                        // An empty wire length leaves DialogResult at None, so the form is still
                        // open.
                        keptOpen = f.DialogResult == DialogResult.None;
                        Set(f, "txtWireLength", "10");
                        // Yes confirms the save once the wire length is 10.
                        Answer("Yes");
                        Press(Field(f, "btnOkGeneral"));
                    });
                    ClickTile(Field(page, "tileProjectItemAddDevice"));
                    Assert.True(keptOpen);
                    Assert.Equal(1, main.xProject.Devices.Single().TypeId);
                    // The master comes with five RelayContent entries.
                    Assert.Equal(5, main.xProject.Devices[0].RelayContent.Count);
                    // A client whose save fails (its lists are empty here) keeps the form open and is not added.
                    WhenShown<fClient>(f =>
                    {
                        Answer("OK");
                        Press(Field(f, "btSave"));
                        keptOpen = f.DialogResult == DialogResult.None;
                        // The form is cancelled so ShowDialog returns and the click handler ends.
                        f.DialogResult = DialogResult.Cancel;
                    });
                    // The flag was set by the master form, so it is cleared before the client form
                    // is tried.
                    keptOpen = false;
                    ClickTile(Field(page, "tileProjectItemAddDevice"));
                    Assert.True(keptOpen);
                    Assert.Single(main.xProject.Devices);
                    // The fourth element of the master's tile shows the wire length and the
                    // voltage for the type chosen above.
                    Assert.Equal("Voltage 10m / 23.6V on device from proximity switch", tiles.GetTileItemByName("tileItemDevice0").Elements[3].Text);
                    // After the device is added, the window title ends with " *".
                    Assert.EndsWith(" *", main.Text);

                    main.xProject.Devices.Add(new Device { Number = 1, Name = "Client 1", TypeId = 5, WireLength = 50 });
                    main.xProject.Devices.Add(new Device { Number = 2, Name = "Client 2", TypeId = 6, WireLength = 50, AdditionalPower = true });
                    Call(page, "init", main, false);
                    Assert.StartsWith("Signal 50m / ", tiles.GetTileItemByName("tileItemDevice1").Elements[3].Text);
                    // Type 6 with AdditionalPower is labelled "Power & Signal", while type 5 is
                    // labelled "Signal".
                    Assert.StartsWith("Power & Signal 50m / ", tiles.GetTileItemByName("tileItemDevice2").Elements[3].Text);

                    main.xProjectSave = true;
                    WhenShown<fClient>(f => Press(Field(f, "btDelete")));
                    ClickTile(tiles.GetTileItemByName("tileItemDevice1"));
                    Assert.Equal(2, main.xProject.Devices.Count);
                    // Deleting Client 1 renumbers the clients: Client 2 becomes device 1 and is
                    // renamed "1", tile 2 disappears, and tile 1 shows the former Client 2's
                    // "Power & Signal".
                    Assert.Equal("1", main.xProject.Devices[1].Name);
                    Assert.Null(tiles.GetTileItemByName("tileItemDevice2"));
                    Assert.StartsWith("Power & Signal 50m / ", tiles.GetTileItemByName("tileItemDevice1").Elements[3].Text);
                    Assert.False(main.xProjectSave);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Report_pdf_holds_the_project_header_and_its_devices()
        {
            string pdf = Session.UserPath + "hall.pdf";
            OnUiThread(() =>
            {
                using (fMain main = Start())
                {
                    NewProject(main, "Hall", false);
                    main.xProject.Devices.Add(new Device { Number = 0, Name = "Master A", TypeId = 1 });
                    main.xProject.Devices.Add(new Device { Number = 1, Name = "Client B", TypeId = 5 });
                    Answer("Save", pdf);
                    // The file dialog answered above chooses where the report is written.
                    Call(main, "exportProjectReport", null, null);
                    string text = File.ReadAllText(pdf);
                    // The file is expected to begin with the PDF header and to hold the header
                    // fields and device names as parenthesised PDF strings.
                    Assert.StartsWith("%PDF", text);
                    foreach (string s in new[] { "(Hall)", "(Gates Ltd)", "(Ann)", "(Master A)", "(Client B)" })
                        Assert.Contains(s, text);
                    main.Close();
                }
            });
        }
    }
}
