// Stand-in for Devart dotConnect Universal (Devart.Data.Universal / Devart.Common; not served), written from its callers
// in src/ (Datamodul.cs, DataAccess.cs): only the members they use. Provider=SQLite connections are handed on to Mono's
// Mono.Data.Sqlite (parameter names without prefix bind to ":name" in the SQL).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Devart.Common
{
    /// <summary>Turns the Devart connection string the program builds into a Mono.Data.Sqlite one.</summary>
    public static class SqliteConnectionString
    {
        public static string Translate(string connectionString)
        {
            var builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            var result = new DbConnectionStringBuilder();
            foreach (string key in builder.Keys)
            {
                string value = builder[key].ToString();
                if (key.Equals("Provider", StringComparison.OrdinalIgnoreCase))
                {
                    // dotConnect Universal reaches many database servers through its Provider key;
                    // this stub accepts only SQLite and throws NotSupportedException for any other
                    // provider.
                    if (!value.Equals("SQLite", StringComparison.OrdinalIgnoreCase))
                        throw new NotSupportedException("Provider " + value);
                    continue;
                }
                if (key.Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    value = value.Replace('\\', Path.DirectorySeparatorChar);
                result[key] = value;
            }
            return result.ConnectionString;
        }
    }
}

namespace Devart.Data.Universal
{
    /// <summary>
    /// The Devart enum lists many database types; this stub has VarChar alone.
    /// </summary>
    public enum UniDbType
    {
        VarChar
    }

    /// <summary>
    /// Devart's UniConnection is an ADO.NET DbConnection; this class derives from nothing, so it
    /// has no State, Dispose or other DbConnection members.
    /// </summary>
    public class UniConnection
    {
        internal readonly SqliteConnection Inner;
        /// <summary>Commands and readers still open; Close ends them before the connection.</summary>
        internal readonly List<IDisposable> Pending = new List<IDisposable>();

        public UniConnection(string connectionString)
        {
            Inner = new SqliteConnection(Devart.Common.SqliteConnectionString.Translate(connectionString));
        }

        public void Open() { Inner.Open(); }

        public void Close()
        {
            for (int i = Pending.Count - 1; i >= 0; i--)
                Pending[i].Dispose();
            Pending.Clear();
            Inner.Close();
        }

        public UniCommand CreateCommand()
        {
            return new UniCommand { Connection = this };
        }

        public UniTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return new UniTransaction(Inner.BeginTransaction(isolationLevel));
        }
    }

    public class UniTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal UniTransaction(SqliteTransaction inner) { Inner = inner; }

        public void Commit() { Inner.Commit(); }

        public void Rollback() { Inner.Rollback(); }
    }

    public class UniParameter
    {
        public UniParameter() { }

        /// <summary>SQLite stores any value in any column, so the type is not kept.</summary>
        public UniParameter(string name, UniDbType type) { ParameterName = name; }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class UniParameterCollection : IEnumerable<UniParameter>
    {
        private readonly List<UniParameter> items = new List<UniParameter>();

        public UniParameter Add(string name, object value)
        {
            var parameter = new UniParameter { ParameterName = name, Value = value };
            items.Add(parameter);
            return parameter;
        }

        /// <summary>SQLite stores any value in any column, so the type is not kept.</summary>
        public UniParameter Add(string name, UniDbType type)
        {
            var parameter = new UniParameter { ParameterName = name };
            items.Add(parameter);
            return parameter;
        }

        /// <summary>A parameter that is already in the collection stays in it once.</summary>
        public UniParameter Add(UniParameter parameter)
        {
            if (!items.Contains(parameter))
                items.Add(parameter);
            return parameter;
        }

        public IEnumerator<UniParameter> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class UniCommand
    {
        public UniCommand() { CommandText = ""; }

        public string CommandText { get; set; }
        public UniConnection Connection { get; set; }
        public UniTransaction Transaction { get; set; }
        public UniParameterCollection Parameters { get; } = new UniParameterCollection();

        internal SqliteCommand Build()
        {
            var command = new SqliteCommand(CommandText, Connection.Inner);
            if (Transaction != null)
                command.Transaction = Transaction.Inner;
            foreach (UniParameter p in Parameters)
                command.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (var command = Build())
                return command.ExecuteNonQuery();
        }

        public UniDataReader ExecuteReader()
        {
            SqliteCommand command = Build();
            SqliteDataReader reader = command.ExecuteReader();
            Connection.Pending.Add(command);
            Connection.Pending.Add(reader);
            return new UniDataReader(reader);
        }
    }

    public class UniDataAdapter
    {
        private readonly string selectCommandText;
        private readonly UniConnection connection;

        public UniDataAdapter(string selectCommandText, UniConnection connection)
        {
            this.selectCommandText = selectCommandText;
            this.connection = connection;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (var adapter = new SqliteDataAdapter(selectCommandText, connection.Inner))
                return adapter.Fill(dataSet, srcTable);
        }
    }

    /// <summary>Reader over Mono.Data.Sqlite's, with Devart's by-name getters.</summary>
    public class UniDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal UniDataReader(SqliteDataReader inner) { this.inner = inner; }

        public string GetString(string name) { return inner.GetString(inner.GetOrdinal(name)); }
        public int GetInt32(string name) { return inner.GetInt32(inner.GetOrdinal(name)); }
        public bool GetBoolean(string name) { return inner.GetBoolean(inner.GetOrdinal(name)); }

        public override object this[int ordinal] => inner[ordinal];
        public override object this[string name] => inner[name];
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => ((IEnumerable)inner).GetEnumerator();
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetString(int ordinal) => inner.GetString(ordinal);
        public override object GetValue(int ordinal) => inner.GetValue(ordinal);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();
        public override void Close() { inner.Close(); }
    }
}
