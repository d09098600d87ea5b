/*
 * Starts the desktop application as a single instance. It applies a DevExpress skin, then takes a
 * named mutex to check whether another copy is already running. The first instance sets one
 * culture for every thread, fills the shared Session paths and authentication state, and runs the
 * main form, optionally opening a project passed on the command line. A later launch shows a
 * message if it finds another process with the same name.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace welrizo
{
    static class Program
    {
        #region "DEC"

        /// <summary>
        /// Three strings are read from StringTable once, when the class is first used: the skin
        /// style, the mutex name and the culture name.
        /// </summary>
        class Keys
        {
            #region "Keys"
            internal static readonly string Style = StringTable.LookupString(29798);
            internal static readonly string Key = StringTable.LookupString(29809);
            internal static readonly string Culture = StringTable.LookupString(29775);
            #endregion
        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Bonus skins are registered before SetSkinStyle, so the style name can refer to one
            // of them.
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Keys.Style);
            bool created;
            // The mutex is requested as initially owned. The created flag is true only when this
            // call made the named mutex. The using block releases the handle when Main returns,
            // after Run ends, so the mutex lasts for the whole session.
            using (new Mutex(true, Keys.Key, out created))
            {
                if (created)
                {
                    //setup culture
                    CultureInfo en = CultureInfo.CreateSpecificCulture(Keys.Culture);

                    Thread.CurrentThread.CurrentUICulture = en;
                    Thread.CurrentThread.CurrentCulture = en;
                    // The default-thread settings give threads created later the same culture, not
                    // just the current thread.
                    CultureInfo.DefaultThreadCurrentCulture = en;
                    CultureInfo.DefaultThreadCurrentUICulture = en;

                    // Each path ends in a backslash so callers can append file names. DataPath and
                    // SessionLogPath point at the same folder.
                    Session.AppPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
                    Session.DataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelriZo\\";
                    Session.SessionLogPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelriZo\\";
                    Session.UserPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\WelriZo\\";

                    Session.ConnectedDeviceAuthenticated = false;
                    Session.AdminAuthenticated = false;
                    Session.ConnectedDevicePassword = "";
                    Session.ConnectedDeviceSerial = "";

                    //make sure the user folder exists
                    if (Directory.Exists(Session.UserPath) == false)
                    {
                        // Only the user folder is created here.
                        Directory.CreateDirectory(Session.UserPath);
                    }

                    //if we're passed an argument - load the project
                    if (args != null && args.Length > 0)
                    {
                        // Only the first argument is used. The project is opened before Run, so
                        // the form shows it already loaded.
                        String projectpath = args[0];

                        fMain fm = new fMain();
                        fm.openProject(projectpath);
                        Application.Run(fm);


                    }
                    else
                    {
                        Application.Run(new fMain());

                    }
                }
                else
                {
                    //check for another already running process                
                    Process current = Process.GetCurrentProcess();
                    // Processes are matched by name, and the current one is skipped by Id. If no
                    // other match exists, Main ends with no window and no message.
                    Process[] running = Process.GetProcessesByName(current.ProcessName);
                    foreach (Process process in running)
                    {
                        if (process.Id != current.Id)
                        {
                            MessageBox.Show("Another instance of WelriZo IP is already open - please close it first to avoid problems", "Process Already Open", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
            }
        }
    }
}
