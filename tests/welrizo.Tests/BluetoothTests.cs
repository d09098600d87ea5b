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
            // Mono posts every WindowsFormsSynchronizationContext callback to one control made on the first UI
            // thread of the process (an earlier test's, now gone): make it on this thread.
            var invoke = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            if (invoke != null)
            {
                Control control = new Control();
                control.CreateControl();
                invoke.SetValue(null, control);
            }
            main.Show();
            var list = (DevExpress.XtraEditors.ListBoxControl)Field(main, "deviceListBox");
            Wait(() => list.Items.Count >= 3, 10);
            list.SelectedIndex = list.Items.IndexOf(list.Items.Cast<fMain.DeviceSummary>().First(d => d.name == name));
            Call(main, "connectToDevice", list, EventArgs.Empty);
            var frame = (DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame");
            Wait(() => frame.SelectedPage == Field(main, "onlinePage"), 20);
        }

        [Fact]
        public void Connect_reads_the_standalone_device_and_shows_the_online_page()
        {
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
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
                    main.Close();
                }
            });
        }
    }
}
