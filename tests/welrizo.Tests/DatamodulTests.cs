/*
 * Checks Datamodul on a fresh database for every test: creation and version, the password checks,
 * recent projects, additional commands, device types and state messages, and the settings record.
 * The constructor sets AppPath and a new DataPath before Init, so Init builds welrizo.db inside
 * the new folder. Dispose deletes that folder. NewFolder is also used by the other test classes
 * for their own folders.
 */
using System;
using System.Data;
using System.IO;
using welrizo.Model.Database;
using welrizo.Model.Object;
using Xunit;

// The tests share Session's static paths.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace welrizo.Tests
{
    /// <summary>Each test runs on a new welrizo.db that Datamodul.Init makes from the shipped welrizo.sql.</summary>
    public class DatamodulTests : IDisposable
    {
        /// <summary>
        /// A new instance for every test, as xUnit makes one per test.
        /// </summary>
        private readonly Datamodul db = new Datamodul();

        /// <summary>A new empty folder, given as the program gives its folders (with the separator at the end).</summary>
        public static string NewFolder()
        {
            // The GUID in "N" form is 32 hex digits without hyphens, so every name is new. The
            // separator at the end lets callers add a file name directly, as in DataPath +
            // "welrizo.db".
            string path = Path.Combine(Path.GetTempPath(), "welrizo_test_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            return path;
        }

        public DatamodulTests()
        {
            // TrimEnd removes either kind of slash, so AppPath always ends in exactly one
            // separator.
            Session.AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            Session.DataPath = NewFolder();
            // Init runs after both paths are set, because the database file is created under
            // DataPath.
            db.Init();
        }

        public void Dispose()
        {
            Directory.Delete(Session.DataPath, true);
        }

        [Fact]
        public void Init_makes_the_database_from_the_schema()
        {
            Assert.True(File.Exists(Session.DataPath + "welrizo.db"));
            Assert.Equal(1, db.ReadDatabaseVersion());
            // A freshly built database gives false from CompareDatabaseVersion.
            Assert.False(db.CompareDatabaseVersion());
            Assert.Equal("1.0.0", db.ReadString("app", 1, "version"));
        }

        [Fact]
        public void Passwords_compare_against_the_app_row()
        {
            // ComparePassword accepts both the user and the admin password, while
            // CompareAdminPassword accepts only the admin one.
            Assert.True(db.ComparePassword("welrizo"));
            Assert.True(db.ComparePassword("welrizo-admin"));
            Assert.False(db.ComparePassword("wrong"));
            Assert.True(db.CompareAdminPassword("welrizo-admin"));
            Assert.False(db.CompareAdminPassword("welrizo"));
        }

        [Fact]
        public void Recent_projects_are_stored_listed_and_deleted()
        {
            int id = db.CreateRecentProject(new RecentProject { Standalone = true, Name = "Hall", Path = "/p/hall.wlz" });
            db.CreateRecentProject(new RecentProject { Standalone = false, Name = "Yard", Path = "/p/yard.wlz" });
            // CreateRecentProject returns the new row's id, which is above 0.
            Assert.True(id > 0);

            RecentProject read = db.ReadRecentProject(id);
            Assert.True(read.Standalone);
            Assert.Equal("/p/hall.wlz", read.Path);

            read.Name = "Hall 2";
            Assert.True(db.UpdateRecentProject(read));
            DataTable list = db.ListRecentProjectsDataTable();
            Assert.Equal(2, list.Rows.Count);
            // Yard, created later, is listed first; standalone is stored as "1", and the renamed
            // Hall row shows the update.
            Assert.Equal("Yard", list.Rows[0]["name"].ToString());
            Assert.Equal("1", list.Rows[1]["standalone"].ToString());
            Assert.Equal("Hall 2", list.Rows[1]["name"].ToString());

            Assert.True(db.DeleteRecentProject(id));
            // Reading a deleted or missing row gives an object with Id -1 rather than null.
            Assert.Equal(-1, db.ReadRecentProject(id).Id);
        }

        [Fact]
        public void Additional_commands_are_added_and_deleted()
        {
            // Commands can be deleted by id or by their text; they are listed in the order they
            // were added.
            int id = db.CreateAdditionalCommand("PING(1)");
            db.CreateAdditionalCommand("GETTYPE()");
            Assert.Equal(new[] { "PING(1)", "GETTYPE()" }, db.ListAdditionalCommands());
            Assert.True(db.DeleteAdditionalCommand(id));
            Assert.True(db.DeleteAdditionalCommand("GETTYPE()"));
            Assert.Empty(db.ListAdditionalCommands());
        }

        [Fact]
        public void Device_types_and_state_messages_are_read()
        {
            DataTable masters = db.ListDeviceTypes(1);
            Assert.NotEmpty(masters.Rows);
            foreach (DataRow row in masters.Rows)
            {
                Assert.Equal("1", row["type"].ToString());
                // Every row of type 1 is checked: IsLargeDevice holds exactly for names starting
                // with "RL".
                Assert.Equal(row["name"].ToString().StartsWith("RL"), db.IsLargeDevice(Convert.ToInt32(row["id"])));
            }

            StateMessage message = db.ReadStateMessage(11, "en");
            Assert.Equal(11, message.Id);
            Assert.Equal(3, message.StateMessageTypeId);
            Assert.False(string.IsNullOrEmpty(message.Message));
            Assert.Equal(3, db.ReadStateMessageTypeID(11));
            // An unknown language or an unknown message id gives -1 instead of throwing.
            Assert.Equal(-1, db.ReadStateMessage(11, "xx").Id);
            Assert.Equal(-1, db.ReadStateMessageTypeID(9999));
        }

        [Fact]
        public void Settings_record_is_saved_once_per_key()
        {
            Assert.True(db.SaveSettingsRecord("00A1B2C3D4E5", "FF 00 00", "1"));
            // Saving the same key twice replaces the value, leaving one row that holds "2".
            Assert.True(db.SaveSettingsRecord("00A1B2C3D4E5", "FF 00 00", "2"));
            DataTable settings = db.ReadDataTable("settings", "name", "value", "id");
            Assert.Single(settings.Rows);
            Assert.Equal("2", settings.Rows[0]["value"].ToString());
        }
    }
}
