/*
 * Holds the shared test plumbing: SessionFolders gives every test fresh data and user folders.
 * StartTests supplies the STA runner, the timer-driven form handlers and the reflection helpers
 * that the other test classes import statically. Its own tests start fMain with and without a
 * settings file, walk through the tutorial, and open a project that is passed in before the window
 * is shown. The handlers work because Windows Forms timers tick inside any running message loop,
 * so a handler queued before a modal call acts on the dialog that call opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using welrizo.View.Form;
using Xunit;

namespace welrizo.Tests
{
    /// <summary>Fresh data and user folders for each test, with the program's files beside the tests.</summary>
    public abstract class SessionFolders : IDisposable
    {
        /// <summary>
        /// Runs before each derived constructor, so the Session paths already point at the new
        /// folders when a test writes its settings file.
        /// </summary>
        protected SessionFolders()
        {
            // Ends the base directory in exactly one separator, because the other paths are built
            // by plain string concatenation.
            Session.AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            Session.DataPath = DatamodulTests.NewFolder();
            Session.UserPath = DatamodulTests.NewFolder();
            // The session log is written into the data folder, so Dispose removes it along with
            // the rest.
            Session.SessionLogPath = Session.DataPath;
            // Mono's file dialog falls back to the desktop folder when the start folder (named by hidden strings) is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test; the recursive delete also removes every file
            // the test left behind.
            Directory.Delete(Session.DataPath, true);
            Directory.Delete(Session.UserPath, true);
        }
    }

    /// <summary>The main window's start-up path, run on a thread of its own with an X display (Xvfb).</summary>
    public class StartTests : SessionFolders
    {
        public StartTests()
        {
            // Session is static, so a name left by an earlier test is cleared; the wizard test
            // expects it to stay empty.
            Session.UserName = "";
        }

        /// <summary>
        /// Runs action on a new STA thread, which Windows Forms needs for its forms and dialogs,
        /// and waits for it to finish.
        /// </summary>
        public static void OnUiThread(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrows on the calling thread so xUnit records the failure, keeping the original
            // exception as InnerException.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Acts once on the latest visible form that match accepts, once the message loop runs (also inside ShowDialog).</summary>
        public static void OnShown(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault picks the most recently opened matching form, for example a dialog
                // over the main window.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    // Stopped before act, so act runs only once even if it opens a modal form that
                    // keeps the loop running.
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>Closes the open form of type T once the message loop runs (also inside ShowDialog).</summary>
        public static Func<bool> CloseWhenShown<T>() where T : Form
        {
            // Read straight after the blocking call, shown tells whether that call opened the
            // form.
            bool shown = false;
            OnShown(f => f is T, f =>
            {
                shown = true;
                f.Close();
            });
            return () => shown;
        }

        public static object Field(object owner, string name)
        {
            // Looks up a public or private instance field on the runtime type. Private fields of a
            // base class are not found, so GetField returns null and GetValue throws.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            // Invokes a public or private instance method by name with args as given; tests pass
            // (null, null) for sender and event arguments.
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        [Fact]
        public void Start_with_settings_file_puts_the_user_into_the_session()
        {
            // Besides the tutorial flag, this settings file carries a user name and an
            // organisation, which start-up copies into Session.
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile,
                "{\"tutorial\":false,\"name\":\"Ann Smith\",\"email\":\"ann@example.org\",\"organisation\":\"Gates Ltd\"}");
            OnUiThread(() =>
            {
                // Queued before the window starts, so the wizard would be closed and recorded if
                // it were shown.
                Func<bool> wizardShown = CloseWhenShown<fRegistration>();
                using (fMain main = new fMain())
                {
                    main.Show();
                    Application.DoEvents();
                    Assert.False(wizardShown());
                    Assert.Equal("Ann Smith", Session.UserName);
                    Assert.Equal("Gates Ltd", Session.UserOrganisation);
                    // Start-up also creates the database file welrizo.db in the data folder.
                    Assert.True(File.Exists(Session.DataPath + "welrizo.db"));
                    main.Close();
                }
            });
        }

        [Fact]
        public void Start_without_settings_file_runs_the_registration_wizard()
        {
            OnUiThread(() =>
            {
                Func<bool> wizardShown = CloseWhenShown<fRegistration>();
                using (fMain main = new fMain())
                {
                    main.Show();
                    // Asserted right after Show with no DoEvents, so the wizard was already shown
                    // and closed during start-up.
                    Assert.True(wizardShown());
                    Assert.Equal("", Session.UserName);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Info_dialog_opens_and_the_tutorial_leads_through_its_lessons_to_the_end()
        {
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    main.Show();
                    Func<bool> infoShown = CloseWhenShown<fInfo>();
                    Call(main, "showInfoDialog", null, null);
                    Assert.True(infoShown());

                    // Starting the tutorial frames connectItem and shows the first lesson text.
                    Call(main, "onTutorialClick", null, null);
                    var guide = (DevExpress.Utils.VisualEffects.Guide)Field(main, "adornerGuide");
                    Assert.Same(Field(main, "connectItem"), guide.TargetElement);
                    Control lesson = (Control)Field(main, "guideControl");
                    Assert.Equal(Properties.Strings.main_adorner_1, lesson.Text);
                    // A click on the lesson leads to the next one, each framing its own item; after the fifth the tutorial ends.
                    foreach (string item in new[] { "bluetoothItem", "firmwareItem", "disconnectItem", "infoItem" })
                    {
                        // Pumps the messages so the lesson control is on the main window before it
                        // is clicked.
                        Application.DoEvents();
                        Assert.Same(main, lesson.FindForm());
                        Call(lesson, "OnClick", EventArgs.Empty);
                        Assert.Same(Field(main, item), guide.TargetElement);
                    }
                    Assert.Equal(Properties.Strings.main_adorner_5, lesson.Text);
                    var adorner = (DevExpress.Utils.VisualEffects.AdornerUIManager)Field(main, "adornerManager");
                    // Guides stay on until the fifth lesson is clicked. Then ShowGuides goes back
                    // to Default and the lesson control leaves the window.
                    Assert.Equal(DevExpress.Utils.DefaultBoolean.True, adorner.ShowGuides);
                    Application.DoEvents();
                    Call(lesson, "OnClick", EventArgs.Empty);
                    Assert.Equal(DevExpress.Utils.DefaultBoolean.Default, adorner.ShowGuides);
                    Application.DoEvents();
                    Assert.Null(lesson.Parent);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Start_with_a_project_file_shows_that_project()
        {
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
            string path = Session.UserPath + "yard.wlz";
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    main.xProject.Name = "Yard";
                    // With projectPath set, SaveProject writes yard.wlz without a dialog; this
                    // first window is never shown.
                    typeof(fMain).GetField("projectPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, path);
                    Call(main, "SaveProject");
                }
                // As Program.Main does with its argument: the project is opened before the window shows.
                using (fMain main = new fMain())
                {
                    main.openProject(path);
                    main.Show();
                    Assert.Equal("Yard", main.xProject.Name);
                    Assert.Same(Field(main, "projectPage"), ((DevExpress.XtraBars.Navigation.NavigationFrame)Field(main, "navigationFrame")).SelectedPage);
                    main.Close();
                }
            });
        }
    }
}
