/*
 * Exercises the online features against the device simulator. WithDevice connects a main window to
 * one simulated gate and opens the expert page, and each test then drives the online-control
 * handlers. The tests check the log file, the chart, the firmware the simulator received, the
 * imported project and the values the simulator stored. Dialogs are answered by queued OnShown
 * handlers: file dialogs through FileDialog's private fields, input boxes through their accept
 * button, and message boxes by closing them and keeping their text. The constructor reloads the
 * simulator before every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.View.Form;
using Xunit;
using static welrizo.Tests.BluetoothTests;
using static welrizo.Tests.StartTests;

namespace welrizo.Tests
{
    /// <summary>Session log, chart and curve export, firmware flashing, project import and sync, against the simulator.</summary>
    public class SyncTests : SessionFolders
    {
        /// <summary>
        /// Key of the simulated gate the tests connect to; Find uses it to read back what that
        /// device received.
        /// </summary>
        private const long RS1001 = 0x00A0501B2C01;

        public SyncTests()
        {
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
            DeviceSimulator.Simulator.Reload();
        }

        /// <summary>Types the path into the Windows Forms file dialog and presses its Open/Save button.</summary>
        private static void AnswerFileDialog(string path)
        {
            // Matches the Windows Forms dialog form; its owner field leads to the FileDialog,
            // whose private name box and Open/Save button are set directly.
            OnShown(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = Field(f, "owner");
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            });
        }

        private static void AnswerInputBox(string text)
        {
            // Input boxes are plain XtraForm instances holding a TextEdit; the exact-type check
            // skips derived forms such as fMain.
            OnShown(f => f.GetType() == typeof(XtraForm) && f.Controls.OfType<TextEdit>().Any(), f =>
            {
                f.Controls.OfType<TextEdit>().First().Text = text;
                ((Button)f.AcceptButton).PerformClick();
            });
        }

        /// <summary>Closes the next message box; the returned function gives its text once it was shown.</summary>
        private static Func<string> CloseMessageBox(Action then = null)
        {
            string text = null;
            OnShown(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // The text is read before Close, so the test can compare it to a resource string.
                text = (string)Field(f, "msgbox_text");
                f.Close();
                // Runs after the box has closed, letting a caller queue a handler for a second
                // box.
                then?.Invoke();
            });
            return () => text;
        }

        /// <summary>Runs the test on a UI thread with the main window connected to RS 1001, on its expert page; closes it after.</summary>
        private static void WithDevice(Action<fMain> test)
        {
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    try
                    {
                        ConnectTo(main, "WELRIZO RS 1001");
                        // Ctrl+Shift+P opens the expert page and ends the polling; late replies are let pass.
                        typeof(fMain).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(main, new object[] { new Message(), Keys.P | Keys.Control | Keys.Shift });
                        Wait(() => false, 1);
                        test(main);
                    }
                    finally
                    {
                        // In finally, so the window is closed even when the test throws.
                        main.Close();
                    }
                }
            });
        }

        [Fact]
        public void Session_log_written_encrypted_on_disconnect_opens_decrypted()
        {
            WithDevice(main =>
            {
                object online = Field(main, "onlineControl");
                ((Control)Field(online, "comPortEdit")).Text = "GETPROJECTNAME(0)";
                Call(online, "OnSendCommandClick", null, EventArgs.Empty);
                Wait(() => false, 1);
                // Disconnecting writes the session log, whose file name starts with WZ1001.
                Call(main, "disconnectAndClear");
                string file = Directory.GetFiles(Session.SessionLogPath, "WZ1001*").Single();
                // LDecrypt gives the plain log text, which holds the project name from the
                // device's reply, while the file on disk does not.
                string plain = Helper.LDecrypt(File.ReadAllText(file));
                Assert.Contains("Demo site", plain);
                Assert.DoesNotContain("Demo site", File.ReadAllText(file));

                string shown = null;
                // Both handlers are queued before OnOpenLogClick, which first shows the file
                // dialog and then an fLog whose first control holds the decrypted text.
                AnswerFileDialog(file);
                OnShown(f => f is fLog, f => { shown = f.Controls[0].Text; f.Close(); });
                Call(online, "OnOpenLogClick", null, EventArgs.Empty);
                Assert.Equal(plain, shown);
            });
        }

        [Fact]
        public void Chart_shows_both_curves_of_the_device_and_exports_them()
        {
            string export = Path.Combine(Session.UserPath, "curve.csv");
            WithDevice(main =>
            {
                object online = Field(main, "onlineControl");
                // Before any chart data exists, the export only shows the no-data message.
                Func<string> noData = CloseMessageBox();
                Call(online, "OnExportCurveClick", null, EventArgs.Empty);
                Assert.Equal(Properties.Strings.main_no_data_available, noData());

                // Online mode and a change of chart source request both curves; the test waits
                // until pendingMode is back at 0.
                Call(main, "onOnlineModeClick", null, null);
                Call(online, "OnChartSourceChanged", null, EventArgs.Empty);
                var chart = (DevExpress.XtraCharts.ChartControl)Field(online, "chartMain");
                Wait(() => (int)Field(main, "pendingMode") == 0, 10);
                Assert.Equal(new[] { 0, 12.5, 25, 37.5, 50, 62.5 }, chart.Series["Type of Operation"].Points.Select(p => p.Value));
                Assert.Equal(new[] { 0.0, 11, 24, 36, 49, 61 }, chart.Series["Input settings"].Points.Select(p => p.Value));

                AnswerFileDialog(export);
                Call(online, "OnExportCurveClick", null, EventArgs.Empty);
                // Each curve is written as one line of values joined by @, and TrimEnd removes a
                // CR where lines end in CRLF.
                Assert.Equal(new[] { "0@12.5@25@37.5@50@62.5", "0@11@24@36@49@61" }, File.ReadAllLines(export).Select(l => l.TrimEnd('\r')));
            });
        }

        [Fact]
        public void Flash_sends_the_chosen_firmware_file_to_the_bootloader_by_xmodem()
        {
            string file = Path.Combine(Session.UserPath, "firmware.bin");
            // 300 bytes of (i * 7) wrapped to a byte, so the image is not uniform and misplaced
            // bytes would show.
            byte[] data = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(file, data);
            WithDevice(main =>
            {
                object online = Field(main, "onlineControl");
                // Flashing before a file has been chosen only asks for one.
                Func<string> notChosen = CloseMessageBox();
                Call(online, "OnFlashFirmwareClick", null, EventArgs.Empty);
                Assert.Equal(Properties.Strings.uc_online_firmware_choose, notChosen());

                AnswerFileDialog(file);
                Call(online, "OnBrowseFirmwareClick", null, EventArgs.Empty);
                Func<string> done = CloseMessageBox();
                Call(online, "OnFlashFirmwareClick", null, EventArgs.Empty);
                // done returns a value only after the final message box has been closed; the wait
                // allows up to 60.
                Wait(() => done() != null, 60);
                Assert.Equal(Properties.Strings.main_firmware_install_success, done());
                // Four packets of 128 bytes, the last one filled up with 0xFF.
                Assert.Equal(data.Concat(Enumerable.Repeat((byte)0xFF, 84)), DeviceSimulator.Simulator.Find(RS1001).FirmwareImage);
            });
        }

        [Fact]
        public void Flash_to_a_device_that_does_not_answer_is_reported_as_failed()
        {
            string file = Path.Combine(Session.UserPath, "firmware.bin");
            File.WriteAllBytes(file, new byte[300]);
            WithDevice(main =>
            {
                object online = Field(main, "onlineControl");
                AnswerFileDialog(file);
                Call(online, "OnBrowseFirmwareClick", null, EventArgs.Empty);
                // With Silent set the gate stops answering, and the asserts expect a failure
                // message and no stored image.
                DeviceSimulator.Simulator.Find(RS1001).Silent = true;
                Func<string> done = CloseMessageBox();
                Call(online, "OnFlashFirmwareClick", null, EventArgs.Empty);
                Wait(() => done() != null, 60);
                Assert.NotEqual(Properties.Strings.main_firmware_install_success, done());
                Assert.Null(DeviceSimulator.Simulator.Find(RS1001).FirmwareImage);
            });
        }

        /// <summary>
        /// Queues the password answer first, because importProjectWithPassword asks for it in an
        /// input box.
        /// </summary>
        private static void Import(fMain main, string password)
        {
            AnswerInputBox(password);
            Call(main, "importProjectWithPassword", null, null);
        }

        [Fact]
        public void Import_takes_the_device_values_only_with_the_device_password()
        {
            WithDevice(main =>
            {
                Func<string> wrong = CloseMessageBox();
                Import(main, "0000");
                Assert.Equal(Properties.Strings.main_wrong_password_project, wrong());
                // After a wrong password the project keeps an empty or null name.
                Assert.True(String.IsNullOrEmpty(((Project)Field(main, "xProject")).Name));

                // The password read from the device keeps the reply's closing CR (stand-in limit).
                Import(main, Session.ConnectedDevicePassword);
                Project project = (Project)Field(main, "xProject");
                // TrimEnd strips that CR from each imported text before comparing.
                Assert.Equal("Demo site", project.Name.TrimEnd('\r'));
                Assert.Equal("Entrance", project.Devices.Single().Name.TrimEnd('\r'));
                // RelayContent[2] is the third relay's value.
                Assert.Equal("300", project.Devices[0].RelayContent[2].Value.TrimEnd('\r'));
            });
        }

        [Fact]
        public void Sync_writes_the_project_into_the_device()
        {
            WithDevice(main =>
            {
                // Imports the device's project first, so the edits below change an existing gate
                // entry.
                Import(main, Session.ConnectedDevicePassword);
                Project project = (Project)Field(main, "xProject");
                project.Name = "North site";
                project.Devices[0].Name = "Gate A";
                project.ResponsiblePerson = "Max Roe";
                project.Devices[0].Description = "Door";
                project.Devices[0].RelayContent[0].Name = "Pump";

                Func<string> done = null;
                OnShown(f => f is fSync, f =>
                {
                    // With replies as quick as the simulator's, two runs of the chain each report the end.
                    done = CloseMessageBox(() => { CloseMessageBox(); f.Close(); });
                    // Closes fSync after 20 s if the message boxes never come, so
                    // onSyncDevicesClick cannot block forever.
                    Timer giveUp = new Timer() { Interval = 20000 };
                    giveUp.Tick += (s, e) => { giveUp.Stop(); f.Close(); };
                    giveUp.Start();
                    AnswerInputBox(Session.ConnectedDevicePassword);
                    Call(f, "buttonSync_Click", null, EventArgs.Empty);
                });
                // Blocks in the modal fSync until one of the closers above ends it.
                Call(main, "onSyncDevicesClick", null, null);
                Assert.Equal(Properties.Strings.main_sync_done, done());

                // Gates[0] maps command names to the last value the gate received.
                var gate = DeviceSimulator.Simulator.Find(RS1001).Gates[0];
                // The first report of the end can come before the last relay step has sent the description.
                Wait(() => gate["DEVICEDESCRIPTION"] == "Door", 5);
                Assert.Equal("North site", gate["PROJECTNAME"]);
                Assert.Equal("Gate A", gate["DEVICENAME"]);
                Assert.Equal("Max Roe", gate["CONTACTPERSON"]);
                Assert.Equal("Door", gate["DEVICEDESCRIPTION"]);
                // The renamed first relay arrives under B10D1DESCRIPTION.
                Assert.Equal("Pump", gate["B10D1DESCRIPTION"]);
            });
        }
    }
}
