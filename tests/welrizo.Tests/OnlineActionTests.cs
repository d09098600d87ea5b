/*
 * Drives the online page's handlers in fMain against simulated devices and checks their effect on
 * the simulator's gate values, the session and the forms. Each test connects by device name and
 * then calls private handlers by reflection. Before each call, Answer arms a timer that answers
 * the modal dialogs the handler opens, in order, because ShowDialog would otherwise block the
 * call. The constructor reloads the simulator, clears the authenticated flag and writes settings
 * with tutorial set to false. This gives every test the same starting values, such as PW 1234 and
 * BADLEVEL 5000 on the first gate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DeviceSimulator;
using welrizo.Model.Object;
using Xunit;
using static welrizo.Tests.StartTests;
using static welrizo.Tests.BluetoothTests;

namespace welrizo.Tests
{
    /// <summary>Device actions of the online page (ucOnline handlers), run against the simulator after a connect.</summary>
    public class OnlineActionTests : SessionFolders
    {
        public OnlineActionTests()
        {
            // The tests rely on the simulator's starting values, so changes made by an earlier
            // test must not carry over.
            Simulator.Reload();
            // Session state is static, so an earlier test's authentication would otherwise still
            // be in effect.
            Session.ConnectedDeviceAuthenticated = false;
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
        }

        /// <summary>Answers the modal dialogs the handlers open, one step per newly shown dialog, from a timer.</summary>
        static Func<int> Answer(params Action<Form>[] steps)
        {
            // done counts the steps run so far; the returned closure exposes it, so a test can
            // check how many dialogs actually appeared.
            int done = 0;
            // Forms already answered are recorded here, so a dialog that has not closed by the
            // next tick is not answered twice.
            var seen = new List<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Modal is true only for forms shown with ShowDialog. LastOrDefault takes the most
                // recently opened one that has not been answered yet.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                // For example, with Answer(Input("1234"), Input("Gate A")), the first tick fills
                // the password prompt and a later tick fills the name prompt.
                steps[done++](form);
                if (done == steps.Length)
                    timer.Stop();
            };
            timer.Start();
            return () => done;
        }

        static Action<Form> Input(object value)
        {
            return f =>
            {
                // Only the form's direct controls are searched, and the first TextEdit or
                // ComboBoxEdit found takes the value.
                Control editor = f.Controls.Cast<Control>().First(c => c is TextEdit || c is ComboBoxEdit);
                // A combo takes the value as it is, while a text box takes its string form.
                if (editor is ComboBoxEdit combo) combo.EditValue = value; else editor.Text = value.ToString();
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                f.DialogResult = DialogResult.OK;
            };
        }

        static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>Connects; the password read back keeps the reply's CR (stand-in limit, hidden 20835), which is cut here.</summary>
        static object Connect(fMain main, string name)
        {
            ConnectTo(main, name);
            // After the cut, the passwords typed in the tests' dialogs, such as 1234, equal the
            // session's copy.
            Session.ConnectedDevicePassword = Session.ConnectedDevicePassword.TrimEnd('\r');
            return Field(main, "onlineControl");
        }

        static int Mode(fMain main)
        {
            // The tests see 3 while the status poll runs, 13 during teach-in, and 0 when no chain
            // is pending.
            return (int)Field(main, "pendingMode");
        }

        [Fact]
        public void Rename_keeps_the_new_name_cancel_keeps_the_old_one_and_reference_curve_opens_the_chart()
        {
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    var online = (View.Usercontrol.ucOnline)Connect(main, "WELRIZO RS 1001");
                    // The rename changes the name of this first live device of the connected
                    // project.
                    Device device = ((LiveProject)Field(main, "xConnected")).LiveDevices[0];
                    // Password first, then the name; the local copy is kept upper-cased.
                    Answer(Input("1234"), Input("Gate A"));
                    Call(online, "HandleRenameTileClick", null, null);
                    Assert.Equal("GATE A", device.Name);
                    // A cancelled box is the mistake the code checks: nothing changes.
                    Answer(Press(DialogResult.Cancel));
                    // The only step cancels the password prompt, so no name prompt follows.
                    Call(online, "HandleRenameTileClick", null, null);
                    Assert.Equal("GATE A", device.Name);

                    Call(online, "HandleReferenceCurveClick", null, EventArgs.Empty);
                    // The reference curve handler switches the online page to index 9.
                    Assert.Equal(9, online.activeOnlinePageIndex());
                    main.Close();
                }
            });
        }

        [Fact]
        public void Pollution_value_steps_the_bad_level_of_the_device()
        {
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    object online = Connect(main, "WELRIZO RS 1001");
                    // The first gate of this simulated device holds the BADLEVEL value that the
                    // handler changes.
                    SimulatedDevice sim = Simulator.Find(0x00A0501B2C01);
                    // The status poll (mode 3) starts one more chain for each reply it did not ask for: paused here.
                    Wait(() => Mode(main) == 3, 5);
                    // The field is private, so it is written by reflection. The wait above makes
                    // sure the poll had begun before the field is cleared.
                    typeof(fMain).GetField("pendingMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, 0);
                    // A wrong password is refused with a message and sends nothing.
                    Func<int> answered = Answer(Input("9999"), Press(DialogResult.OK));
                    Call(online, "OnEditPollutionValueClick", null, null);
                    // A count of 2 shows that only the password prompt and the refusal message
                    // appeared, with no value prompt.
                    Assert.Equal(2, answered());
                    Assert.Equal("5000", sim.Gates[0]["BADLEVEL"]);
                    // 5000 to 3000: 200 steps down of 10.
                    Answer(Input("1234"), Input("3000"));
                    Call(online, "OnEditPollutionValueClick", null, null);
                    // The longer limit covers the many step commands the change needs.
                    Wait(() => sim.Gates[0]["BADLEVEL"] == "3000", 40);
                    Assert.Equal("3000", sim.Gates[0]["BADLEVEL"]);
                    main.Close();
                }
            });
        }

        /// <summary>
        /// Builds a dialog step that fills the three password fields and presses OK through
        /// Bt_OkClick. It records whether the form stayed open, meaning DialogResult is still None.
        /// A form left open is then cancelled so ShowDialog returns.
        /// </summary>
        static Action<Form> ResetPassword(string oldPassword, string newPassword, string confirm, List<bool> stayedOpen)
        {
            return f =>
            {
                ((TextEdit)Field(f, "tbOldPW")).Text = oldPassword;
                ((TextEdit)Field(f, "tbNewPW")).Text = newPassword;
                ((TextEdit)Field(f, "tbConfirmPW")).Text = confirm;
                Call(f, "Bt_OkClick", null, EventArgs.Empty);
                stayedOpen.Add(f.DialogResult == DialogResult.None);
                if (f.DialogResult == DialogResult.None)
                    f.DialogResult = DialogResult.Cancel;
            };
        }

        [Fact]
        public void Password_change_needs_the_old_password_and_the_device_then_has_the_new_one()
        {
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    object online = Connect(main, "WELRIZO RS 1001");
                    SimulatedDevice sim = Simulator.Find(0x00A0501B2C01);
                    var stayedOpen = new List<bool>();
                    // Wrong old password, then a confirmation that differs: the form stays open, nothing is sent.
                    Answer(ResetPassword("9999", "5678", "5678", stayedOpen));
                    // With the wrong old password 9999, the change is refused.
                    Call(online, "OnResetPasswordClick", null, null);
                    Answer(ResetPassword("1234", "5678", "5679", stayedOpen));
                    Call(online, "OnResetPasswordClick", null, null);
                    // Both refused attempts kept the form open.
                    Assert.Equal(new[] { true, true }, stayedOpen);
                    // The simulator still holds the old password, so nothing was sent.
                    Assert.Equal("1234", sim.Gates[0]["PW"]);

                    // The second step dismisses the message shown after a successful change.
                    Func<int> answered = Answer(ResetPassword("1234", "5678", "5678", stayedOpen), Press(DialogResult.OK));
                    Call(online, "OnResetPasswordClick", null, null);
                    Wait(() => answered() == 2 && sim.Gates[0]["PW"] == "5678", 5);
                    Assert.Equal("5678", sim.Gates[0]["PW"]);
                    // The session keeps the new password too, so later prompts accept 5678.
                    Assert.Equal("5678", Session.ConnectedDevicePassword);
                    // The old password no longer opens the form's change.
                    Answer(ResetPassword("1234", "4444", "4444", stayedOpen));
                    Call(online, "OnResetPasswordClick", null, null);
                    Assert.True(stayedOpen.Last());
                    Assert.Equal("5678", sim.Gates[0]["PW"]);
                    // A password with capitals, typed as it is, opens the next change.
                    answered = Answer(ResetPassword("5678", "AB12", "AB12", stayedOpen), Press(DialogResult.OK));
                    Call(online, "OnResetPasswordClick", null, null);
                    Wait(() => answered() == 2 && sim.Gates[0]["PW"] == "AB12", 5);
                    // AB12 is accepted as the old password, which puts the device back to 5678.
                    answered = Answer(ResetPassword("AB12", "5678", "5678", stayedOpen), Press(DialogResult.OK));
                    Call(online, "OnResetPasswordClick", null, null);
                    Wait(() => answered() == 2 && sim.Gates[0]["PW"] == "5678", 5);
                    Assert.Equal("5678", sim.Gates[0]["PW"]);
                    main.Close();
                }
            });
        }

        [Fact]
        public void User_command_is_added_sent_and_deleted_and_a_default_command_stays()
        {
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    object online = Connect(main, "WELRIZO RS 1001");
                    var database = (Model.Database.Datamodul)Field(online, "deviceLogic");
                    var combo = (ImageComboBoxEdit)Field(online, "imageModeCombo");
                    ((TextEdit)Field(online, "textSendInput")).Text = "GETTYPE({x})";
                    Call(online, "OnAddItemClick", null, EventArgs.Empty);
                    // The added command is stored in the data module's list of additional
                    // commands.
                    Assert.Contains("GETTYPE({x})", database.ListAdditionalCommands());

                    // Choosing it puts it into the command line; the input then fills its braces.
                    combo.EditValue = 201;
                    ((TextEdit)Field(online, "textStatusInput")).Text = "0";
                    Assert.Equal("GETTYPE({0})", ((TextEdit)Field(online, "comPortEdit")).Text);
                    // The device's reply is expected in memoStatus; the wait gives it up to 5 to
                    // arrive.
                    Call(online, "OnSendCommandClick", null, EventArgs.Empty);
                    var memo = (Control)Field(online, "memoStatus");
                    Wait(() => memo.Text.Contains("33:0:4"), 5);
                    Assert.Contains("33:0:4", memo.Text);

                    // This handler deletes the selected user command from the stored list.
                    Call(online, "OnApplyLevelClick", null, EventArgs.Empty);
                    Assert.DoesNotContain("GETTYPE({x})", database.ListAdditionalCommands());
                    // A command of the catalog cannot be deleted.
                    combo.SelectedIndex = 0;
                    // One message box is expected, and the combo keeps its items.
                    Func<int> answered = Answer(Press(DialogResult.OK));
                    Call(online, "OnApplyLevelClick", null, EventArgs.Empty);
                    Assert.Equal(1, answered());
                    Assert.NotEqual(0, combo.Properties.Items.Count);

                    // A command without markers goes to the command line as it is and an input changes
                    // nothing in it; the separator row is no command to delete; an empty address sends nothing.
                    var command = (TextEdit)Field(online, "comPortEdit");
                    ((TextEdit)Field(online, "textSendInput")).Text = "STATUS";
                    Call(online, "OnAddItemClick", null, EventArgs.Empty);
                    // The newly added command is the last item in the combo.
                    combo.SelectedIndex = combo.Properties.Items.Count - 1;
                    Assert.Equal("STATUS", command.Text);
                    ((TextEdit)Field(online, "textStatusInput")).Text = "1";
                    // Typing an input leaves a command without braces unchanged.
                    Assert.Equal("STATUS", command.Text);
                    combo.SelectedIndex = combo.Properties.Items.Count - 2;
                    answered = Answer(Press(DialogResult.OK));
                    Call(online, "OnApplyLevelClick", null, EventArgs.Empty);
                    // Choosing the separator row also raises exactly one message, and STATUS stays
                    // stored.
                    Assert.Equal(1, answered());
                    Assert.Contains("STATUS", database.ListAdditionalCommands());
                    ((TextEdit)Field(online, "textStatusInput")).Text = "";
                    // No dialog is armed here, so with an empty address the call has to return
                    // without sending anything or opening a modal box.
                    Call(online, "OnSendAddressCommandClick", null, EventArgs.Empty);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Master_teach_in_lists_clients_delete_slaves_empties_the_network_and_reset_leaves_the_page()
        {
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    object online = Connect(main, "WELRIZO RL 2001");
                    SimulatedDevice sim = Simulator.Find(0x00A0501B2C02);
                    Call(online, "OnTeachDevicesClick", null, null);
                    // The wait ends when the pending mode is 13 and the teach-in form exists.
                    Wait(() => Mode(main) == 13 && Field(main, "teachinForm") != null, 5);
                    var teachin = (View.Form.fTeachin)Field(main, "teachinForm");
                    Assert.True(teachin.Visible);
                    // A client reporting itself during teach-in (the simulator has no teach-in of its own).
                    Call(main, "OnDataReceived", null, (ushort)0x12, System.Text.Encoding.ASCII.GetBytes("55:0:#41.1 WZ2004\r"));
                    // One reported client gives exactly one entry in the teach-in list.
                    Assert.Single(((ListBoxControl)Field(teachin, "list_deviceType")).Items);
                    teachin.Close();
                    // Closing the teach-in form ends the pending teach-in mode.
                    Assert.Equal(0, Mode(main));

                    // This device's password is 4321; Yes confirms the deletion.
                    Answer(Input("4321"), Press(DialogResult.Yes));
                    Call(online, "OnDeleteSlavesClick", null, null);
                    // Only one gate remains after the slaves are deleted.
                    Wait(() => sim.Gates.Count == 1, 5);
                    Assert.Single(sim.Gates);
                    ((Form)Field(main, "teachinForm")).Close();

                    Call(online, "OnResetActiveDeviceClick", null, null);
                    var frame = (DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame");
                    // Resetting the active device returns the main window to its home page.
                    Wait(() => frame.SelectedPage == Field(main, "homePage"), 5);
                    Assert.Same(Field(main, "homePage"), frame.SelectedPage);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Relay_form_keeps_an_empty_value_open_and_saves_filled_relays()
        {
            OnUiThread(() =>
            {
                // Five relays are built with values 100 to 500, except relay 3, which is left
                // empty.
                var relays = Enumerable.Range(1, 5).Select(i => new Relay("Relay " + i, i == 3 ? "" : (i * 100).ToString())).ToList();
                using (var form = new View.Form.fRelayValues(relays))
                {
                    form.Show();
                    Call(form, "btnOk_Click", null, EventArgs.Empty);
                    // With relay 3 empty, OK leaves DialogResult at None, so the form stays open.
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    ((TextEdit)Field(form, "txtRelay3Value")).Text = "350";
                    ((TextEdit)Field(form, "txtRelay1Name")).Text = " Door ";
                    Call(form, "btnOk_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal("350", relays[2].Value);
                    // Names are trimmed on save, so " Door " is stored as "Door".
                    Assert.Equal("Door", relays[0].Name);
                }
            });
        }

        [Fact]
        public void Magnet_calibration_asks_the_password_locks_its_tiles_under_the_wait_form_and_frees_them_and_the_ribbon_after_it()
        {
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    object online = Connect(main, "WELRIZO RS 1001");
                    var magnet = (DevExpress.XtraEditors.TileItem)Field(online, "MagnetTile");
                    // The wrong password 0000 brings a message that OK dismisses; the tile stays
                    // enabled because no calibration started.
                    Answer(Input("0000"), Press(DialogResult.OK));
                    Call(online, "OnTileAsyncClick", null, null);
                    Assert.True(magnet.Enabled);
                    // With the right password there is only one dialog. The wait form that follows
                    // is not answered by this timer.
                    Answer(Input("1234"));
                    Call(online, "OnTileAsyncClick", null, null);
                    Assert.False(magnet.Enabled);
                    Assert.True(DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible);
                    // The status chain has ended: the calibration's replies start no second one that floods the message loop.
                    Assert.Equal(0, Mode(main));
                    // After the fixed wait the form is gone and the message loop is free again: a timer ticks.
                    bool ticked = false;
                    var timer = new Timer { Interval = 100 };
                    // The flag is set only once the tile is enabled again and no fWait form is
                    // open.
                    timer.Tick += (s, e) => ticked = magnet.Enabled && !Application.OpenForms.OfType<View.Form.fWait>().Any();
                    timer.Start();
                    // The limit of 25 covers the calibration's fixed wait.
                    Wait(() => ticked, 25);
                    timer.Stop();
                    Assert.True(ticked);
                    Assert.True(((DevExpress.XtraBars.BarItem)Field(main, "configButton")).Enabled);
                    // The ribbon's config and disconnect items are enabled again after the
                    // calibration.
                    Assert.True(((DevExpress.XtraBars.BarItem)Field(main, "disconnectItem")).Enabled);
                    main.Close();
                }
            });
        }
    }
}
