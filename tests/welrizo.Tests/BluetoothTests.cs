/*
 * Drives the main window fMain against the device simulator, reaching its private controls and
 * handlers by name through the StartTests helpers Field and Call. Before each test the constructor
 * writes the settings file and points the session log at the user folder. Each test then runs
 * inside WithMain on a UI thread with a new fMain that is always closed afterwards. Device replies
 * come in asynchronously, so the tests alternate calls with Wait, which pumps the message loop
 * until a condition holds. Wait never fails on timeout, so the Assert after it is what reports a
 * reply that did not come.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using welrizo.Model.Object;
using Xunit;
using static welrizo.Tests.StartTests;

namespace welrizo.Tests
{
    /// <summary>Connect as a user does it: double-click a device of the home page's list (simulator, stubs/Wcl/devices.json).</summary>
    public class BluetoothTests : SessionFolders
    {
        /// <summary>
        /// Polls done every 20 ms until it is true or the given seconds pass, running
        /// Application.DoEvents between polls so the form's events and posted callbacks run on this
        /// thread; on timeout it returns silently.
        /// </summary>
        public static void Wait(Func<bool> done, int seconds)
        {
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Shows the main window and double-clicks the named device of the home page's list; returns when the online page shows.</summary>
        public static void ConnectTo(fMain main, string name)
        {
            DoubleClick(main, name);
            var frame = (DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame");
            // Returns after 20 seconds even if the online page never shows, so callers still
            // assert on the page.
            Wait(() => frame.SelectedPage == Field(main, "onlinePage"), 20);
        }

        private static void DoubleClick(fMain main, string name)
        {
            // Runs before Show, so callbacks the form posts from now on reach this thread.
            UseThisThread();
            main.Show();
            var list = (DevExpress.XtraEditors.ListBoxControl)Field(main, "deviceListBox");
            // Waits up to 10 seconds for the scan to list the device; if it never appears, First
            // below throws InvalidOperationException.
            Wait(() => list.Items.Cast<fMain.DeviceSummary>().Any(d => d.name == name), 10);
            list.SelectedIndex = list.Items.IndexOf(list.Items.Cast<fMain.DeviceSummary>().First(d => d.name == name));
            // Calls connectToDevice directly with the list as sender; the device to connect is the
            // item just selected.
            Call(main, "connectToDevice", list, EventArgs.Empty);
        }

        public static void UseThisThread()
        {
            // Mono posts every WindowsFormsSynchronizationContext callback to one control made on the first UI
            // thread of the process (an earlier test's, now gone): make it on this thread.
            var invoke = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            // The field is private to Mono's Windows Forms; on other runtimes GetField gives null
            // and nothing is changed.
            if (invoke != null)
            {
                Control control = new Control();
                // CreateControl gives the control its handle on the current thread, the thread on
                // which its posted callbacks then run.
                control.CreateControl();
                invoke.SetValue(null, control);
            }
        }

        public BluetoothTests()
        {
            // xUnit makes a new instance for each test, so this settings file, with the tutorial
            // flag off, is written again before every test.
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
            // Session logs go to the user folder, which the disconnect test lists and expects to
            // hold a single file.
            Session.SessionLogPath = Session.UserPath;
        }

        /// <summary>Runs the test on a UI thread with a main window that is closed after it, so the (static) GATT client is free again.</summary>
        private static void WithMain(Action<fMain> test)
        {
            OnUiThread(() =>
            {
                UseThisThread();
                using (fMain main = new fMain())
                {
                    // The finally closes the window even when an assertion throws, and the using
                    // block then disposes it.
                    try { test(main); }
                    finally { main.Close(); }
                }
            });
        }

        /// <summary>
        /// Reads the named field of the object held in the form's onlineControl field.
        /// </summary>
        private static object Online(fMain main, string name) => Field(Field(main, "onlineControl"), name);
        /// <summary>
        /// Index of the online control's own frame: in these tests 1 is a master's network page and
        /// 2 a device's page.
        /// </summary>
        private static int OnlinePage(fMain main) => ((DevExpress.XtraBars.Navigation.NavigationFrame)Online(main, "navigationFrame")).SelectedPageIndex;

        [Fact]
        public void Connect_reads_the_standalone_device_and_shows_the_online_page()
        {
            WithMain(main =>
            {
                ConnectTo(main, "WELRIZO RS 1001");
                var connected = (LiveProject)Field(main, "xConnected");
                var frame = (DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame");
                Assert.Same(Field(main, "onlinePage"), frame.SelectedPage);
                Assert.Equal(WELRIZO_TYPE.STANDALONE, connected.Type);
                Assert.Single(connected.LiveDevices);
                Assert.Equal(4, connected.LiveDevices[0].TypeId);
                // Replies keep their closing CR: the text IncomingDataProcessor strips is a hidden string.
                Assert.Equal("WZ1001", connected.LiveDevices[0].Serial.TrimEnd('\r'));
                Assert.Equal("Demo site", connected.Name.TrimEnd('\r'));
            });
        }

        [Fact]
        public void Home_lists_the_devices_in_range_and_lists_them_anew()
        {
            WithMain(main =>
            {
                main.Show();
                var list = (DevExpress.XtraEditors.ListBoxControl)Field(main, "deviceListBox");
                // The list fills as the devices are found, so the test waits until all four are
                // listed.
                Wait(() => list.Items.Count == 4, 10);
                // The names are sorted before comparing, so the order in which the devices are
                // found does not matter.
                Assert.Equal(new[] { "WELRIZO RL 2001", "WELRIZO RL 3001", "WELRIZO RS 1001", "WELRIZO RS 4001" }, list.Items.Cast<fMain.DeviceSummary>().Select(d => d.name).OrderBy(n => n));
                // Home: the list is emptied and the search starts again.
                Call(main, "createNewProject", null, null);
                // Checked without waiting: createNewProject has emptied the list by the time it
                // returns.
                Assert.Equal(0, list.Items.Count);
                Wait(() => list.Items.Count == 4, 10);
                // The status of an entry found by the new search is the device's Bluetooth
                // address.
                Assert.Equal("00:A0:50:1B:2C:01", list.Items.Cast<fMain.DeviceSummary>().First(d => d.name == "WELRIZO RS 1001").status);
            });
        }

        [Fact]
        public void Master_shows_its_network_and_a_chosen_client()
        {
            WithMain(main =>
            {
                ConnectTo(main, "WELRIZO RL 2001");
                var connected = (LiveProject)Field(main, "xConnected");
                var tiles = ((DevExpress.XtraEditors.TileGroup)Online(main, "DeviceGroup")).Items;
                // Waits until all three client tiles exist and the third shows its reading, which
                // only comes once the polls reach that client.
                Wait(() => tiles.Count == 3 && tiles[2].Elements[2].Text.Contains("23.7"), 20);
                Assert.Equal(WELRIZO_TYPE.MASTER, connected.Type);
                Assert.Equal(new[] { "WZ2001", "WZ2002", "WZ2003" }, connected.LiveDevices.Select(d => d.Serial.TrimEnd('\r')));
                Assert.Equal(1, OnlinePage(main));
                // The polls found each client's tile: its status line names its serial, its second text the reading of 37.
                Assert.Contains("WZ2002", tiles[1].Elements[0].Text);
                Assert.Contains("23.9", tiles[1].Elements[2].Text);

                // Choosing client 2 reads it and shows its page with its LED, RFID and readings.
                Call(Field(main, "onlineControl"), "client_ItemClick", tiles[2], new DevExpress.XtraEditors.TileItemEventArgs(tiles[2]));
                // lastLedData is set only once the chosen client's reply has arrived.
                Wait(() => ((string)Online(main, "lastLedData")).StartsWith("255:255:0"), 20);
                Assert.Equal(2, main.ucGetActiveDevice());
                Assert.Equal(2, OnlinePage(main));
                Assert.Equal("Slave [2]", ((DevExpress.XtraEditors.TileItem)Online(main, "itemNineB")).Elements[1].Text);
                var rfid = (DevExpress.XtraEditors.TileItem)Online(main, "RfidTile");
                // The RFID tile's fourth text changes only when the client's tag reply is in.
                Wait(() => rfid.Elements[3].Text.Contains(Properties.Strings.uc_online_tag_incorrect), 10);
                Assert.Contains(Properties.Strings.uc_online_tag_incorrect, rfid.Elements[3].Text);
                // Its reading of 37 comes in the next round of the poll.
                Wait(() => ((DeviceState)Field(main, "deviceState")).Voltage.StartsWith("23.7"), 10);
                Assert.StartsWith("23.7", ((DeviceState)Field(main, "deviceState")).Voltage);
            });
        }

        [Fact]
        public void Scan_again_reads_the_network_anew()
        {
            WithMain(main =>
            {
                ConnectTo(main, "WELRIZO RL 2001");
                var connected = (LiveProject)Field(main, "xConnected");
                // Waits until the whole network, including the third device's serial, has been
                // read once before the simulator is changed.
                Wait(() => connected.LiveDevices.Count == 3 && connected.LiveDevices[2].Serial != null, 20);
                // Changes the third gate's serial in the shared simulator; the finally restores it
                // so later tests see the network as listed.
                var gate = DeviceSimulator.Simulator.Devices.First(d => d.Name == "WELRIZO RL 2001").Gates[2];
                gate["SERIALNUMBER"] = "WZ2009";
                try
                {
                    // onAsyncCommandClick starts the scan again, and only a new read can bring the
                    // changed serial into the project.
                    Call(main, "onAsyncCommandClick", null, null);
                    Wait(() => connected.LiveDevices[2].Serial.StartsWith("WZ2009"), 20);
                    Assert.Equal("WZ2009", connected.LiveDevices[2].Serial.TrimEnd('\r'));
                }
                finally
                {
                    gate["SERIALNUMBER"] = "WZ2003";
                }
            });
        }

        [Fact]
        public void A_device_that_does_not_answer_ends_in_the_response_timeout_and_the_expert_page_opens_empty()
        {
            WithMain(main =>
            {
                // Uses DoubleClick rather than ConnectTo because this device never answers, so the
                // online page never shows.
                DoubleClick(main, "WELRIZO RS 4001");
                var memo = (Control)Online(main, "memoStatus");
                Wait(() => memo.Text.Contains(Properties.Strings.main_welrizo_response_error), 10);
                Assert.Contains(Properties.Strings.main_welrizo_response_error, memo.Text);
                // After the timeout, pendingMode is back to 0 and no splash screen is left
                // showing; a null Default counts as not showing.
                Assert.Equal(0, (int)Field(main, "pendingMode"));
                Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible ?? false);
                var frame = (DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame");
                // The window stays on the home page after the failed connect.
                Assert.Same(Field(main, "homePage"), frame.SelectedPage);
                // Ctrl+Shift+P: the online page opens with no device to choose.
                Call(main, "ProcessCmdKey", new Message(), Keys.Control | Keys.Shift | Keys.P);
                Assert.Same(Field(main, "onlinePage"), frame.SelectedPage);
                // A SelectedIndex of -1 means the device combo box has no item selected.
                Assert.Equal(-1, ((ComboBox)Online(main, "comboDevices")).SelectedIndex);
            });
        }

        [Fact]
        public void Disconnect_writes_the_encrypted_session_log_and_goes_home()
        {
            WithMain(main =>
            {
                ConnectTo(main, "WELRIZO RS 1001");
                var memo = (Control)Online(main, "memoStatus");
                // Waits for the first status text, so the connection has exchanged replies before
                // it is ended.
                Wait(() => memo.Text.Length > 0, 10);
                Call(main, "onDisconnectAndClearClick", null, null);
                var frame = (DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame");
                // Checked without waiting: onDisconnectAndClearClick switches to the home page and
                // clears isConnected before it returns.
                Assert.Same(Field(main, "homePage"), frame.SelectedPage);
                Assert.False((bool)Field(main, "isConnected"));
                // Single fails unless the folder holds exactly one log file.
                string log = Directory.GetFiles(Session.SessionLogPath).Single();
                // The log file's name starts with the device's serial.
                Assert.StartsWith("WZ1001", Path.GetFileName(log));
                string text = File.ReadAllText(log);
                // The text ' - ' appears only after Helper.LDecrypt, so the file on disk holds the
                // log in encrypted form.
                Assert.DoesNotContain(" - ", text);
                Assert.Contains(" - ", Helper.LDecrypt(text));
            });
        }

        [Fact]
        public void Online_page_tiles_open_their_pages_and_the_timeout_test_logs_each_reply()
        {
            WithMain(main =>
            {
                ConnectTo(main, "WELRIZO RS 1001");
                // Waits for the device page, index 2, which a standalone device reaches after
                // connecting.
                Wait(() => OnlinePage(main) == 2, 10);
                var door = (DevExpress.XtraEditors.TileItem)Online(main, "DoorTile");
                // The door tile opens the pageTiles page, and the config handler below brings back
                // the device page.
                Call(Field(main, "onlineControl"), "OpenPageOneTile", door, new DevExpress.XtraEditors.TileItemEventArgs(door));
                Assert.Same(Online(main, "pageTiles"), ((DevExpress.XtraBars.Navigation.NavigationFrame)Online(main, "navigationFrame")).SelectedPage);
                Call(Field(main, "onlineControl"), "OpenConfigPageClick", null, EventArgs.Empty);
                Assert.Equal(2, OnlinePage(main));

                ((CheckBox)Online(main, "checkBoxEnable")).Checked = true;
                // Checking checkBoxEnable above turns on the form's allowTextboxLogging.
                Assert.True(main.allowTextboxLogging);
                // Timeout test: the command goes out at once and then at every interval, each reply is logged.
                ((Control)Online(main, "textThirtyA")).Text = "300";
                ((Control)Online(main, "comPortEdit")).Text = "GETSERIALNUMBER(0)";
                var memo = (Control)Online(main, "memoStatus");
                // The interval and command typed in above are used here; this first
                // OnTimeoutToggleClick starts the timed sends and the second one below stops them.
                Call(Field(main, "onlineControl"), "OnTimeoutToggleClick", null, EventArgs.Empty);
                // Waits for at least two logged replies carrying WZ1001, which requires the timer
                // to have fired at least once.
                Wait(() => memo.Text.Split('\n').Count(l => l.Contains("> 13:0:WZ1001")) >= 2, 10);
                Call(Field(main, "onlineControl"), "OnTimeoutToggleClick", null, EventArgs.Empty);
                // The second toggle must have stopped the timer.
                Assert.False(((System.Timers.Timer)Online(main, "timerTimeout")).Enabled);
                Assert.True(memo.Text.Split('\n').Count(l => l.Contains("> 13:0:WZ1001")) >= 2);
            });
        }
    }
}
