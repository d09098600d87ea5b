/*
 * Wraps one SQLite database file for the program. Init builds the shared connection and, if the
 * file does not exist yet, runs the schema script to create it. Most other methods then open that
 * connection, run one statement or query, and close it again in a finally block. The methods cover
 * the app row with id 1 (schema version and stored passwords), settings, additional commands,
 * device types, recent projects and state messages. Most errors go to Helper.Log instead of to the
 * caller, and the method returns a fallback such as -1, an empty string, null, false or a
 * half-filled object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Devart.Data.Universal;
using System.Data;
using welrizo.Model.Object;

namespace welrizo.Model.Database
{
    /// <summary>
    /// Calls must not overlap. Each method opens the one shared connection on entry and closes it
    /// when done, so a second method running meanwhile would meet a connection in the wrong state.
    /// </summary>
    class Datamodul
    {
        /// <summary>
        /// Assigned once in Init and null until then, so Init has to run before any other method.
        /// </summary>
        private UniConnection connection;
        /// <summary>
        /// Schema version this code expects. CompareDatabaseVersion checks the stored
        /// app.db_version against it, and UpdateDatabase writes it back.
        /// </summary>
        private const int dbversion = 1;

        public void Init()
        {
            String connectionString = "";  

            // set provider
            connectionString += "Provider=SQLite;Data Source=" + Session.DataPath + "welrizo.db;";

            // open if file exist
            connectionString += "FailIfMissing=False;";

            // a missing database is made from the schema shipped with the program
            bool createDatabase = !System.IO.File.Exists(Session.DataPath + "welrizo.db");

            // If the connection object cannot be built, the error is logged and the process ends
            // with exit code 1, because none of the other methods can work without it.
            try
            {
                connection = new UniConnection(connectionString);

            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.Init", exception.Message);
                Environment.Exit(1);
            }

            // The existence check was taken before any Open. With FailIfMissing=False an Open on a
            // missing file does not fail, so a check made after it could not tell a new file from
            // an old one.
            if (createDatabase)
            {
                try
                {
                    UniCommand command = connection.CreateCommand();

                    // The whole script text from Session.AppPath is sent as a single command,
                    // while the database itself lives under Session.DataPath.
                    command.CommandText = System.IO.File.ReadAllText(Session.AppPath + "welrizo.sql");

                    connection.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception exception)
                {
                    // A failed script is only logged. Init still returns normally, and the
                    // database may then lack its tables.
                    Helper.Log(Session.DataPath, "Datamodul.Init", exception.Message);
                }
                finally
                {
                    // The connection is closed even after a failed script, so the next method
                    // finds it closed and can open it.
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Writes dbversion into db_version of the app row with id 1 and returns whether the UPDATE
        /// ran. If no row has id 1, the statement still succeeds and the result is true.
        /// </summary>
        public bool UpdateDatabase()
        {
            bool result = true;

            ReadInteger("app", 1, "db_version");

            UniCommand command = new UniCommand();

            // The version is an int constant, so only digits are added. With dbversion 1 the text
            // is UPDATE app SET db_version=1 WHERE id=1;.
            command.CommandText = command.CommandText + "UPDATE app SET db_version=" + dbversion.ToString() + " WHERE id=1;";

            command.Connection = connection;

            // Open sits outside the try, so a failure to open reaches the caller as an exception
            // rather than as false. ReadInteger above has already closed the connection, so this
            // Open starts from a closed state.
            connection.Open();

            try
            {

                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                result = false;
                Helper.Log(Session.DataPath, "Datamodul.UpdateDatabase", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Stores text and value under inName (a device's MAC), replacing the row already kept for it.
        /// </summary>
        public bool SaveSettingsRecord(string inName, string inText, string inValue)
        {
            // Stays true unless Open or the statement throws. In that case the error is logged and
            // false is returned.
            bool result = true;

            UniCommand command = connection.CreateCommand();

            command.CommandText = "INSERT OR REPLACE INTO settings (name,text,value) VALUES (:name,:text,:value)";

            command.Parameters.Add("name", inName);
            command.Parameters.Add("text", inText);
            command.Parameters.Add("value", inValue);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                result = false;
                Helper.Log(Session.DataPath, "Datamodul.SaveSettingsRecord", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// ReadInteger catches its own errors and yields -1 for a missing row or a failed read. In
        /// those cases callers see -1, not the 0 set here.
        /// </summary>
        public int ReadDatabaseVersion()
        {
            int result = 0;

            try
            {
                result = ReadInteger("app", 1, "db_version");

            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ReadDatabaseVersion", exception.Message);
            }

            return result;
        }

        /// <summary>
        /// Tells whether the stored schema is older than dbversion. With dbversion 1, a stored 0
        /// gives true and a stored 1 or higher gives false. A missing app row or a failed read
        /// gives -1 from ReadInteger, which is below 1 and so also gives true.
        /// </summary>
        public bool CompareDatabaseVersion()
        {
            bool result = false;

            try
            {
                int dbVersion = ReadInteger("app", 1, "db_version");

                if (dbVersion < dbversion)
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.CompareDatabaseVersion", exception.Message);
            }

            return result;
        }

        /// <summary>
        /// Accepts the input if it exactly equals either the decrypted password or the decrypted
        /// master value of app row 1; string.Equals is case-sensitive. Each ReadString opens and
        /// closes the connection on its own. A null input throws inside the try, is logged, and
        /// gives false.
        /// </summary>
        public bool ComparePassword(string inPassword)
        {
            bool result = false;

            try
            {
                String dbPasswordDecrypt = Helper.DecryptString(ReadString("app", 1, "password"));
                String dbMasterDecrypt = Helper.DecryptString(ReadString("app", 1, "master"));

                if (inPassword.Equals(dbPasswordDecrypt) || inPassword.Equals(dbMasterDecrypt))
                {
                    result = true;
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ComparePassword", exception.Message);
            }

            return result;
        }

        /// <summary>
        /// Same check as ComparePassword, but only against the master value, so the ordinary
        /// password is refused here. Errors are logged under the Datamodul.ComparePassword tag.
        /// </summary>
        public bool CompareAdminPassword(string inPassword)
        {
            bool result = false;

            try
            {
                String dbMasterDecrypt = Helper.DecryptString(ReadString("app", 1, "master"));

                if (inPassword.Equals(dbMasterDecrypt))
                {
                    result = true;
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ComparePassword", exception.Message);
            }

            return result;
        }

        /// <summary>
        /// Fills a DataTable with two columns from any table. Both column names, the table and the
        /// sort column go into the SQL text as given. For example, (device_types, id, name, id)
        /// runs SELECT id,name FROM device_types ORDER BY id. Returns null if anything fails.
        /// </summary>
        public DataTable ReadDataTable(String inTable, String inKey, String inValue, String inOrder)
        {
            DataTable dataTable = null;

            try
            {

                connection.Open();

                UniDataAdapter dataAdapter = new UniDataAdapter("SELECT " + inKey + "," + inValue + " FROM " + inTable + " ORDER BY " + inOrder, connection);

                DataSet tableDataSet = new DataSet();

                dataAdapter.Fill(tableDataSet, inTable);

                // Fill gives the table the name inTable; as the only table in the new DataSet it
                // sits at index 0.
                dataTable = tableDataSet.Tables[0];

            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ReadDataTable", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return dataTable;
        }

        /// <summary>
        /// Reads one text column of the row whose id equals inKey. The table and column names go
        /// into the SQL text, while the id is bound as the :id parameter. Only the first row is
        /// read. Returns an empty string when no row matches or anything fails.
        /// </summary>
        public String ReadString(String inTable, Int32 inKey, String inValue)
        {
            String result = "";

            try
            {                
                UniCommand command = connection.CreateCommand();

                command.CommandText = "SELECT " + inValue + " FROM " + inTable + " WHERE id=:id";

                command.Parameters.Add("id", inKey);

                connection.Open();

                UniDataReader dataReader = command.ExecuteReader();

                if (dataReader.Read())
                {
                    result = dataReader.GetString(inValue);
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ReadString", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Same lookup as ReadString but reads an integer, with -1 as the fallback for no row or an
        /// error. ReadDatabaseVersion and CompareDatabaseVersion rely on that -1.
        /// </summary>
        public Int32 ReadInteger(String inTable, Int32 inKey, String inValue)
        {
            Int32 result = -1;

            try
            {
                UniCommand command = connection.CreateCommand();

                command.CommandText = "SELECT " + inValue + " FROM " + inTable + " WHERE id=:id";

                command.Parameters.Add("id", inKey);

                connection.Open();

                UniDataReader dataReader = command.ExecuteReader();

                if (dataReader.Read())
                {
                    result = dataReader.GetInt32(inValue);
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ReadInteger", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns the state_message_type_id of the state message with this id, or -1 when none
        /// matches. The lookup ignores language_key, and LIMIT 1 keeps it to one row if several
        /// share the id. Errors are logged under the Datamodul.GetStatus tag.
        /// </summary>
        public Int32 ReadStateMessageTypeID(Int32 statusID)
        {
            Int32 result = -1;

            try
            {
                UniCommand command = connection.CreateCommand();

                command.CommandText = "SELECT state_messages.state_message_type_id FROM state_messages WHERE state_messages.id =:statusID LIMIT 1";

                command.Parameters.Add("statusID", statusID);

                connection.Open();

                UniDataReader dataReader = command.ExecuteReader();

                if (dataReader.Read())
                {
                    result = dataReader.GetInt32("state_message_type_id");
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.GetStatus", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Inserts a command name and returns the new row id. Returns -1 if either the insert or
        /// the id query fails.
        /// </summary>
        public int CreateAdditionalCommand(string inCommand)
        {
            int result = -1;

            UniCommand command = connection.CreateCommand();

            command.CommandText = "INSERT INTO additional_commands (name) VALUES (:name)";

            command.Parameters.Add("name", inCommand);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                // The same command, on the still-open connection, runs SELECT last_insert_rowid().
                // In SQLite this reports the last insert made on this connection, so it must run
                // before the Close in finally.
                command.CommandText = "SELECT last_insert_rowid()";
                System.Data.Common.DbDataReader reader = command.ExecuteReader();
                reader.Read();
                result = reader.GetInt32(0);
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.CreateAdditionalCommand", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Removes the command with this id. true means the DELETE ran, not that a row existed, so
        /// an unknown id also gives true.
        /// </summary>
        public bool DeleteAdditionalCommand(int id)
        {
            bool result = true;

            UniCommand command = connection.CreateCommand();

            command.CommandText = "DELETE FROM additional_commands WHERE id=:id";

            command.Parameters.Add("id", id);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();

            }
            catch (Exception exception)
            {
                result = false;
                Helper.Log(Session.DataPath, "Datamodul.DeleteAdditionalCommand", exception.Message);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }
        /// <summary>
        /// Removes by name instead of id, so every row with that name is deleted by one statement.
        /// An unmatched name also gives true.
        /// </summary>
        public bool DeleteAdditionalCommand(string inName)
        {
            bool result = true;

            UniCommand command = connection.CreateCommand();

            command.CommandText = "DELETE FROM additional_commands WHERE name=:name";

            command.Parameters.Add("name", inName);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();

            }
            catch (Exception exception)
            {
                result = false;
                Helper.Log(Session.DataPath, "Datamodul.DeleteAdditionalCommand", exception.Message);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the name column of every additional_commands row. On an error it returns the
        /// names collected so far, which is an empty list if the failure came before the loop.
        /// </summary>
        public System.Collections.Generic.List<string> ListAdditionalCommands()
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            string sql = "SELECT * FROM additional_commands";

            try
            {
                connection.Open();

                UniDataAdapter dataAdapter = new UniDataAdapter(sql, connection);

                DataSet tableDataSet = new DataSet();

                dataAdapter.Fill(tableDataSet, "additional_commands");

                foreach (var row in tableDataSet.Tables[0].Rows)
                {
                    // foreach over DataRowCollection yields object, hence the cast. Field<string>
                    // gives null for a NULL name.
                    list.Add(((DataRow)row).Field<string>("name"));
                }
                           
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ListAdditionalCommands", exception.Message);
            }
            finally
            {
                connection.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns all device_types rows of one type, ordered by id, or null on failure. The
        /// numbering matches WELRIZO_TYPE.
        /// </summary>
        public DataTable ListDeviceTypes(Int32 type = 1 /* 1 = Master, 2 = Standalone, 3 = Slave */)
        {

            DataTable result = null;

            // The int is concatenated into the SQL text, so type 2 gives WHERE type=2 ORDER BY id.
            string sql = "SELECT * FROM device_types WHERE type=" + type + " ORDER BY id";

            try
            {

                connection.Open();

                UniDataAdapter dataAdapter = new UniDataAdapter(sql, connection);

                DataSet tableDataSet = new DataSet();

                dataAdapter.Fill(tableDataSet, "device_types");

                result = tableDataSet.Tables[0];
  

            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ListDeviceTypes", exception.Message);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Decides by the device type's name: true when its first two characters are RL. The
        /// default true also stands when no row has this id, or when the name is shorter than two
        /// characters, since Substring then throws and the error is only logged. For example, a
        /// name starting RL gives true and one starting AB gives false.
        /// </summary>
        public bool IsLargeDevice(Int32 inKey)
        {
            bool result = true; // will be handled as large device

            try
            {
                UniCommand command = connection.CreateCommand();

                command.CommandText = "SELECT name FROM device_types WHERE id=:id";

                command.Parameters.Add("id", inKey);

                connection.Open();

                UniDataReader dataReader = command.ExecuteReader();

                if (dataReader.Read())
                {
                    result = dataReader.GetString("name").Substring(0, 2).Equals("RL");
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.IsLargeDevice", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Inserts a recent project and returns its new id via last_insert_rowid on the same open
        /// connection, or -1 on failure. The passed object is not updated, so its Id keeps its old
        /// value.
        /// </summary>
        public Int32 CreateRecentProject(RecentProject recentProject)
        {
            Int32 result = -1;

            UniCommand command = connection.CreateCommand();

            command.CommandText = "INSERT INTO recent_projects (standalone,name,path) VALUES (:standalone,:name,:path)";

            command.Parameters.Add("standalone", recentProject.Standalone);
            command.Parameters.Add("name", recentProject.Name);
            command.Parameters.Add("path", recentProject.Path);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                command.CommandText = "SELECT last_insert_rowid()";
                System.Data.Common.DbDataReader reader = command.ExecuteReader();
                reader.Read();
                result = reader.GetInt32(0);
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.CreateRecentProject", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Loads one recent project. No matching row gives an object with Id -1. An error before
        /// the read leaves Id 0 with null Name and Path, and an error midway keeps the fields read
        /// so far.
        /// </summary>
        public RecentProject ReadRecentProject(Int32 id)
        {
            RecentProject result = new RecentProject();

            UniCommand command = connection.CreateCommand();

            command.CommandText = "SELECT * FROM recent_projects WHERE id=:id";

            command.Parameters.Add("id", id);

            try
            {
                connection.Open();

                UniDataReader dataReader = command.ExecuteReader();

                if (dataReader.Read())
                {
                    result.Id = dataReader.GetInt32("id");

                    result.Standalone = dataReader.GetBoolean("standalone");

                    result.Name = dataReader.GetString("name");

                    result.Path = dataReader.GetString("path");
                }
                else
                {
                    result.Id = -1;
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ReadRecentProject", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Writes standalone, name and path over the row with the object's Id. true means the
        /// UPDATE ran. An Id that matches no row, such as -1 from ReadRecentProject, changes
        /// nothing and still gives true.
        /// </summary>
        public bool UpdateRecentProject(RecentProject recentProject)
        {
            bool result = true;

            UniCommand command = connection.CreateCommand();

            command.CommandText = "UPDATE recent_projects SET " +

                " standalone=:standalone " +
                ",name=:name " +
                ",path=:path " +
               
                "WHERE id=:id";

            command.Parameters.Add("standalone", recentProject.Standalone);
            command.Parameters.Add("name", recentProject.Name);
            command.Parameters.Add("path", recentProject.Path);
            command.Parameters.Add("id", recentProject.Id);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                result = false;
                Helper.Log(Session.DataPath, "Datamodul.UpdateRecentProject", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Deletes one recent project by id. Returns true even if no row had that id.
        /// </summary>
        public bool DeleteRecentProject(Int32 id)
        {
            bool result = true;

            UniCommand command = connection.CreateCommand();

            command.CommandText = "DELETE FROM recent_projects WHERE id=:id";

            command.Parameters.Add("id", id);

            try
            {
                connection.Open();
                command.ExecuteNonQuery();

            }
            catch (Exception exception)
            {
                result = false;
                Helper.Log(Session.DataPath, "Datamodul.DeleteRecentProject", exception.Message);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }


        /// <summary>
        /// Returns recent projects with the highest id first, or null on failure. GROUP BY path
        /// folds rows that share a path into one, so a project added twice under the same path is
        /// listed once.
        /// </summary>
        public DataTable ListRecentProjectsDataTable()
        {

            DataTable result = null;

            string sql = "SELECT * FROM recent_projects group by path ORDER BY id DESC";

            try
            {

                connection.Open();

                UniDataAdapter dataAdapter = new UniDataAdapter(sql, connection);

                DataSet tableDataSet = new DataSet();

                dataAdapter.Fill(tableDataSet, "recent_projects");

                result = tableDataSet.Tables[0];


            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.listRecentProjectsDataTable", exception.Message);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Loads one state message for a language, using language_key "de" unless another is given.
        /// Both id and language_key must match, otherwise Id is -1. An error before the read leaves
        /// Id at 0.
        /// </summary>
        public StateMessage ReadStateMessage(Int32 inId, string languageKey = "de")
        {
            StateMessage result = new StateMessage();

            UniCommand command = connection.CreateCommand();

            command.CommandText = "SELECT * FROM state_messages WHERE id=:id AND language_key=:language_key";

            command.Parameters.Add("id", inId);
            command.Parameters.Add("language_key", languageKey);

            try
            {
                connection.Open();

                UniDataReader dataReader = command.ExecuteReader();

                if (dataReader.Read())
                {
                    result.Id = dataReader.GetInt32("id");
                    result.LanguageKey = dataReader.GetString("language_key");
                    result.StateMessageTypeId = dataReader.GetInt32("state_message_type_id");
                    result.Message = dataReader.GetString("message");
                    result.Reason = dataReader.GetString("reason");
                    result.Solution = dataReader.GetString("solution");
                }
                else
                {
                    result.Id = -1;
                }
            }
            catch (Exception exception)
            {
                Helper.Log(Session.DataPath, "Datamodul.ReadStateMessage", exception.Message);
            }
            finally
            {
                connection.Close();
            }

            return result;
        }

    }
}
