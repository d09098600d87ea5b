/*
 * Provides the program's database access over one shared UniConnection whose connection string
 * embeds Session.DataPath; InitConnection must run first, because every other method uses the
 * connection field. Most methods build a command from resource strings, bind values as parameters
 * or splice them into the text, open the connection, read or execute, and close it in finally. The
 * connection is therefore closed between calls, and a method that calls another helper has to call
 * it before opening the connection itself. Errors inside the try blocks are logged through
 * Helper.Log with the data path and become sentinel results such as -1, 0, null, an empty string
 * or false instead of being thrown. Only ApplyMigrations and SaveSettingsRecord wrap their writes
 * in a ReadCommitted transaction.
 */
using System;
using System.Data;
using System.IO;
using Devart.Data.Universal;

using System.Collections.Generic;
using welrizo.Model.Object;


internal class DataAccess
{
	/// <summary>
	/// Shared by every query method and null until InitConnection assigns it; each method opens it
	/// and closes it again in finally, so it is never left open between calls.
	/// </summary>
	private UniConnection connection;
	private const int SchemaVersion = 3;

	/// <summary>
	/// Creates the connection object without opening it, and must run before any other method. If
	/// construction fails, the error is logged and the process exits with code 1, because every
	/// later call would otherwise use a null connection.
	/// </summary>
	public void InitConnection()
	{
		string text = "";
		// Three resource fragments with Session.DataPath placed between the first two, so the
		// database location follows the session's data path.
		text = text + ResourceStrings.GetString(5754) + welrizo.Session.DataPath + ResourceStrings.GetString(6401);
		text += ResourceStrings.GetString(7336);
		try
		{
			this.connection = new UniConnection(text);
		}
		catch (Exception e)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(7391), e.Message);
			Environment.Exit(1);
		}
	}

	/// <summary>
	/// Reads the stored version from row 1 of a resource-named table and, unless it is already 3,
	/// runs one batched command inside a transaction that ends by recording version 3. Returns
	/// false only when that batch fails, after rolling it back and logging. A failed read gives -1
	/// from GetIntColumn, which matches neither branch, so only the version-recording tail runs.
	/// </summary>
	public bool ApplyMigrations()
	{
		bool result = true;
		// Must finish before the Open below, because GetIntColumn opens and closes the shared
		// connection itself.
		int num = this.GetIntColumn(ResourceStrings.GetString(7985), 1, ResourceStrings.GetString(7715));
		if (num != 3)
		{
			// Opened explicitly here because the transaction needs a live connection; the finally
			// closes it again on both success and failure.
			this.connection.Open();
			UniTransaction uniTransaction = this.connection.BeginTransaction(IsolationLevel.ReadCommitted);
			try
			{
				UniCommand uniCommand = this.connection.CreateCommand();
				uniCommand.Transaction = uniTransaction;
				uniCommand.Connection = this.connection;

				// A version-1 store gets one extra leading fragment and then the same sequence
				// that version 2 gets, so both stores end up with identical later steps.
				if (num == 1)
				{
					uniCommand.CommandText += ResourceStrings.GetString(2);
					uniCommand.CommandText += ResourceStrings.GetString(169);
					uniCommand.CommandText += ResourceStrings.GetString(207);
					uniCommand.CommandText += ResourceStrings.GetString(795);
					uniCommand.CommandText += ResourceStrings.GetString(911);
					uniCommand.CommandText += ResourceStrings.GetString(634);
					uniCommand.CommandText += ResourceStrings.GetString(739);
					uniCommand.CommandText += ResourceStrings.GetString(2400);
					uniCommand.CommandText += ResourceStrings.GetString(2489);
					uniCommand.CommandText += ResourceStrings.GetString(2174);
					uniCommand.CommandText += ResourceStrings.GetString(2262);
					uniCommand.CommandText += ResourceStrings.GetString(2862);
					uniCommand.CommandText += ResourceStrings.GetString(2950);
					uniCommand.CommandText += ResourceStrings.GetString(3038);
					uniCommand.CommandText += ResourceStrings.GetString(2625);
					uniCommand.CommandText += ResourceStrings.GetString(2716);
					uniCommand.CommandText += ResourceStrings.GetString(2807);
					uniCommand.CommandText += ResourceStrings.GetString(3394);
					uniCommand.CommandText += ResourceStrings.GetString(13134);
					uniCommand.CommandText += ResourceStrings.GetString(12860);
					uniCommand.CommandText += ResourceStrings.GetString(12970);
					uniCommand.CommandText += ResourceStrings.GetString(13540);
					uniCommand.CommandText += ResourceStrings.GetString(14188);
					uniCommand.CommandText += ResourceStrings.GetString(14280);
					uniCommand.CommandText += ResourceStrings.GetString(14458);
					uniCommand.CommandText += ResourceStrings.GetString(14564);
					uniCommand.CommandText += ResourceStrings.GetString(15190);
				}
				else if (num == 2)
				{
					// Same fragments in the same order as the version-1 list minus its first
					// entry; a change to a shared fragment has to be made in both lists.
					uniCommand.CommandText += ResourceStrings.GetString(169);
					uniCommand.CommandText += ResourceStrings.GetString(207);
					uniCommand.CommandText += ResourceStrings.GetString(795);
					uniCommand.CommandText += ResourceStrings.GetString(911);
					uniCommand.CommandText += ResourceStrings.GetString(634);
					uniCommand.CommandText += ResourceStrings.GetString(739);
					uniCommand.CommandText += ResourceStrings.GetString(2400);
					uniCommand.CommandText += ResourceStrings.GetString(2489);
					uniCommand.CommandText += ResourceStrings.GetString(2174);
					uniCommand.CommandText += ResourceStrings.GetString(2262);
					uniCommand.CommandText += ResourceStrings.GetString(2862);
					uniCommand.CommandText += ResourceStrings.GetString(2950);
					uniCommand.CommandText += ResourceStrings.GetString(3038);
					uniCommand.CommandText += ResourceStrings.GetString(2625);
					uniCommand.CommandText += ResourceStrings.GetString(2716);
					uniCommand.CommandText += ResourceStrings.GetString(2807);
					uniCommand.CommandText += ResourceStrings.GetString(3394);
					uniCommand.CommandText += ResourceStrings.GetString(13134);
					uniCommand.CommandText += ResourceStrings.GetString(12860);
					uniCommand.CommandText += ResourceStrings.GetString(12970);
					uniCommand.CommandText += ResourceStrings.GetString(13540);
					uniCommand.CommandText += ResourceStrings.GetString(14188);
					uniCommand.CommandText += ResourceStrings.GetString(14280);
					uniCommand.CommandText += ResourceStrings.GetString(14458);
					uniCommand.CommandText += ResourceStrings.GetString(14564);
					uniCommand.CommandText += ResourceStrings.GetString(15190);
				}
				// Appended on every path through the block. For example, a store read as 2 runs
				// the shared fragments plus this tail, then reads back as 3, and later calls skip
				// the whole block.
				uniCommand.CommandText = uniCommand.CommandText + ResourceStrings.GetString(15336) + 3.ToString() + ResourceStrings.GetString(14864);
				uniCommand.ExecuteNonQuery();
				// Commits only after the whole batch has executed, so a failure anywhere leaves
				// the stored version unchanged.
				uniTransaction.Commit();
			}
			catch (Exception ex)
			{
				// Undoes the whole batch, including the version write, so the stored version stays
				// as it was read and a later call takes the same branch again.
				uniTransaction.Rollback();
				result = false;
				welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(15101), ex.Message);
			}
			finally
			{
				this.connection.Close();
			}
		}
		return result;
	}

	/// <summary>
	/// Writes a settings entry keyed by iso639Key, choosing between two resource commands depending
	/// on whether FindStringValue already returns a non-empty value for that key. A stored empty
	/// string therefore takes the same path as a missing entry. On any failure the transaction is
	/// rolled back, the error is logged and the method returns false.
	/// </summary>
	public bool SaveSettingsRecord(string iso639Key, string text, string value)
	{
		bool result = true;
		// FindStringValue opens and closes the shared connection itself, so it has to finish
		// before this method opens it for the transaction.
		string existing = this.FindStringValue(iso639Key);
		this.connection.Open();
		UniTransaction uniTransaction = this.connection.BeginTransaction(IsolationLevel.ReadCommitted);
		try
		{
			UniCommand uniCommand = this.connection.CreateCommand();
			uniCommand.Transaction = uniTransaction;
			uniCommand.Connection = this.connection;
			// Both branches bind the same three named VarChar parameters in the same order: key,
			// text, then value. Only the command text differs.
			if (!string.IsNullOrEmpty(existing))
			{
				uniCommand.CommandText = ResourceStrings.GetString(15728);
				UniParameter parameter = uniCommand.Parameters.Add(ResourceStrings.GetString(15374), UniDbType.VarChar);
				parameter.Value = iso639Key;
				parameter = new UniParameter(ResourceStrings.GetString(15379), UniDbType.VarChar);
				parameter.Value = text;
				uniCommand.Parameters.Add(parameter);
				parameter = new UniParameter(ResourceStrings.GetString(15398), UniDbType.VarChar);
				parameter.Value = value;
				uniCommand.Parameters.Add(parameter);
			}
			else
			{
				uniCommand.CommandText = ResourceStrings.GetString(15402);
				UniParameter parameter2 = uniCommand.Parameters.Add(ResourceStrings.GetString(15374), UniDbType.VarChar);
				parameter2.Value = iso639Key;
				parameter2 = new UniParameter(ResourceStrings.GetString(15379), UniDbType.VarChar);
				parameter2.Value = text;
				uniCommand.Parameters.Add(parameter2);
				parameter2 = new UniParameter(ResourceStrings.GetString(15398), UniDbType.VarChar);
				parameter2.Value = value;
				uniCommand.Parameters.Add(parameter2);
			}
			uniCommand.ExecuteNonQuery();
			uniTransaction.Commit();
		}
		catch (Exception ex)
		{
			uniTransaction.Rollback();
			result = false;
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(15530), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Returns the integer column of row 1 from a resource-named table, or 0 if something throws
	/// here. Since GetIntColumn catches its own errors, a failed read usually surfaces as -1 rather
	/// than 0.
	/// </summary>
	public int GetVersion()
	{
		int result = 0;
		try
		{
			result = this.GetIntColumn(ResourceStrings.GetString(15605), 1, ResourceStrings.GetString(9184));
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(8714), ex.Message);
		}
		return result;
	}

	/// <summary>
	/// True when the version read from row 1 is below 3. A failed read gives -1 from GetIntColumn,
	/// which also counts as needing an upgrade. Only an exception escaping GetIntColumn reaches the
	/// catch, and that case returns false.
	/// </summary>
	public bool NeedsUpgrade()
	{
		bool result = false;
		try
		{
			int num = this.GetIntColumn(ResourceStrings.GetString(8748), 1, ResourceStrings.GetString(8744));
			if (num < 3)
			{
				return true;
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(8765), ex.Message);
		}
		return result;
	}

	/// <summary>
	/// Returns the first table filled by a query assembled from four caller strings and resource
	/// fragments, naming the DataSet table after from; returns null on any failure.
	/// </summary>
	public DataTable QueryTable(string from, string select, string text, string text2)
	{
		DataTable result = null;
		try
		{
			this.connection.Open();
			// The order inside the query differs from the parameter order: select comes first,
			// then text, then from, then text2.
			UniDataAdapter uniDataAdapter = new UniDataAdapter(ResourceStrings.GetString(8796) + select + ResourceStrings.GetString(8804) + text + ResourceStrings.GetString(8802) + from + ResourceStrings.GetString(8903) + text2, this.connection);
			DataSet dataSet = new DataSet();
			uniDataAdapter.Fill(dataSet, from);
			result = dataSet.Tables[0];
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(9447), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Reads the string column named by select, using it both in the query text and as the reader
	/// field name. The row is chosen through the bound id parameter, and table is spliced into the
	/// text. Only the first row is read; no match and an error both return the empty string, so
	/// callers cannot tell them apart.
	/// </summary>
	public string GetStringColumn(string table, int id, string select)
	{
		string result = "";
		try
		{
			UniCommand uniCommand = this.connection.CreateCommand();
			uniCommand.CommandText = ResourceStrings.GetString(10036) + select + ResourceStrings.GetString(10062) + table + ResourceStrings.GetString(10166);
			uniCommand.Parameters.Add(ResourceStrings.GetString(10170), id);
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result = uniDataReader.GetString(select);
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(10177), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Looks up one string value by key with a fixed resource query and a bound parameter,
	/// returning the first row's value column. Returns the empty string when no row is found or on
	/// error, and SaveSettingsRecord treats that empty result as meaning the entry does not exist.
	/// </summary>
	public string FindStringValue(string key)
	{
		string result = "";
		try
		{
			UniCommand uniCommand = this.connection.CreateCommand();
			uniCommand.CommandText = ResourceStrings.GetString(10204);
			uniCommand.Parameters.Add(ResourceStrings.GetString(9766), key);
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result = uniDataReader.GetString(ResourceStrings.GetString(9777));
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(9800), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}

	/// <summary>
	/// Binds text and select as two VarChar parameters to a fixed query and returns an integer
	/// column of the first row, or 0 for no match or on error. Unlike GetIntColumn, select is a
	/// bound value here, not a column name.
	/// </summary>
	public int FindIdByPair(string text, string select)
	{
		int result = 0;
		try
		{
			UniCommand uniCommand = this.connection.CreateCommand();
			uniCommand.CommandText = ResourceStrings.GetString(9853);
			UniParameter value = uniCommand.Parameters.Add(ResourceStrings.GetString(10522), UniDbType.VarChar);
			value.Value = text;
			value = new UniParameter(ResourceStrings.GetString(10543), UniDbType.VarChar);
			value.Value = select;
			uniCommand.Parameters.Add(value);
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result = uniDataReader.GetInt32(ResourceStrings.GetString(10546));
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(10566), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}

	/// <summary>
	/// Integer counterpart of GetStringColumn: select names both the selected column and the reader
	/// field, table is spliced into the text, and id is bound. Returns -1 for no match or on error,
	/// which ApplyMigrations and NeedsUpgrade both treat as a version other than 3.
	/// </summary>
	public int GetIntColumn(string table, int id, string select)
	{
		int result = -1;
		try
		{
			UniCommand uniCommand = this.connection.CreateCommand();
			uniCommand.CommandText = ResourceStrings.GetString(10609) + select + ResourceStrings.GetString(10617) + table + ResourceStrings.GetString(10634);
			uniCommand.Parameters.Add(ResourceStrings.GetString(11221), id);
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result = uniDataReader.GetInt32(select);
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(11232), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Maps one id to another integer through a fixed query, returning -1 for no match or on
	/// failure.
	/// </summary>
	public int FindIdFor(int id)
	{
		int result = -1;
		try
		{
			UniCommand uniCommand = this.connection.CreateCommand();
			uniCommand.CommandText = ResourceStrings.GetString(11258);
			uniCommand.Parameters.Add(ResourceStrings.GetString(10863), id);
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result = uniDataReader.GetInt32(ResourceStrings.GetString(10919));
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(11316), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Executes a fixed command with name bound, then reuses the same command on the still-open
	/// connection for a second query, and returns that query's first column as an int. Returns -1
	/// if either step throws. The command is built before the try, so errors while building it are
	/// not caught here.
	/// </summary>
	public int InsertAndGetId(string name)
	{
		int result = -1;
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(11362);
		uniCommand.Parameters.Add(ResourceStrings.GetString(11450), name);
		try
		{
			this.connection.Open();
			uniCommand.ExecuteNonQuery();
			// Only the text changes, so the name parameter is still attached to the command when
			// the second query runs.
			uniCommand.CommandText = ResourceStrings.GetString(11461);
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			uniDataReader.Read();
			result = uniDataReader.GetInt32(0);
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(11482), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}

	/// <summary>
	/// Executes a fixed command with id bound. Returns true unless execution throws, however many
	/// rows it affected.
	/// </summary>
	public bool DeleteById(int id)
	{
		bool result = true;
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(12059);
		uniCommand.Parameters.Add(ResourceStrings.GetString(12129), id);
		try
		{
			this.connection.Open();
			uniCommand.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			result = false;
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(12142), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}

	/// <summary>
	/// Same pattern as DeleteById, but keyed by name: true unless execution throws, whatever the
	/// affected row count.
	/// </summary>
	public bool DeleteByName(string name)
	{
		bool result = true;
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(12177);
		uniCommand.Parameters.Add(ResourceStrings.GetString(12233), name);
		try
		{
			this.connection.Open();
			uniCommand.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			result = false;
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(12265), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}

	/// <summary>
	/// Collects one string column from every row of a fixed query, in row order. The list is
	/// created before the try, so a failure returns whatever was collected up to that point,
	/// possibly empty but never null.
	/// </summary>
	public List<string> GetNames()
	{
		List<string> list = new List<string>();
		string from = ResourceStrings.GetString(11809);
		try
		{
			this.connection.Open();
			UniDataAdapter uniDataAdapter = new UniDataAdapter(from, this.connection);
			DataSet dataSet = new DataSet();
			uniDataAdapter.Fill(dataSet, ResourceStrings.GetString(11855));
			foreach (DataRow current in dataSet.Tables[0].Rows)
			{
				list.Add(current.Field<string>(ResourceStrings.GetString(11867)));
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(11878), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return list;
	}

	/// <summary>
	/// Splices id into the query as decimal text, with a default of 1; for example, id 7 becomes
	/// "7" between the two fragments. Returns the filled table, or null on failure.
	/// </summary>
	public DataTable LoadRows(int id = 1)
	{
		DataTable result = null;
		string from = ResourceStrings.GetString(11909) + id.ToString() + ResourceStrings.GetString(11950);
		try
		{
			this.connection.Open();
			UniDataAdapter uniDataAdapter = new UniDataAdapter(from, this.connection);
			DataSet dataSet = new DataSet();
			uniDataAdapter.Fill(dataSet, ResourceStrings.GetString(11990));
			result = dataSet.Tables[0];
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(11993), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Compares the first two characters of a string column, selected by the bound code, with a
	/// resource string. Returns true when no row is found or on any error; a value shorter than two
	/// characters makes Substring throw, so it also ends as true.
	/// </summary>
	public bool IsCodeMatch(int code)
	{
		bool result = true;
		try
		{
			UniCommand uniCommand = this.connection.CreateCommand();
			uniCommand.CommandText = ResourceStrings.GetString(12031);
			uniCommand.Parameters.Add(ResourceStrings.GetString(53563), code);
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result = uniDataReader.GetString(ResourceStrings.GetString(53601)).Substring(0, 2).Equals(ResourceStrings.GetString(53617));
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(53655), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Binds the record's Standalone, Name and Path, executes the command, then reuses it for a
	/// second query whose first column is returned as the new id, as InsertAndGetId does. Returns
	/// -1 on failure. record.Id is neither read nor set, so the caller has to take the id from the
	/// return value.
	/// </summary>
	public int InsertRecord(RecentProject record)
	{
		int result = -1;
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(53726);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53305), record.Standalone);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53339), record.Name);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53365), record.Path);
		try
		{
			this.connection.Open();
			uniCommand.ExecuteNonQuery();
			uniCommand.CommandText = ResourceStrings.GetString(53431);
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			uniDataReader.Read();
			result = uniDataReader.GetInt32(0);
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(53467), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Returns a RecentProject filled from the first matching row, or with Id set to -1 when no row
	/// matches. If the read throws, the catch leaves the fields exactly as the constructor set
	/// them.
	/// </summary>
	public RecentProject LoadRecord(int id)
	{
		RecentProject result = new RecentProject();
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(54024);
		// The same resource string names this parameter and the Id column read back below.
		uniCommand.Parameters.Add(ResourceStrings.GetString(54093), id);
		try
		{
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result.Id = uniDataReader.GetInt32(ResourceStrings.GetString(54093));
				result.Standalone = uniDataReader.GetBoolean(ResourceStrings.GetString(54090));
				result.Name = uniDataReader.GetString(ResourceStrings.GetString(54111));
				result.Path = uniDataReader.GetString(ResourceStrings.GetString(54106));
			}
			else
			{
				result.Id = -1;
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(54117), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Binds Standalone, Name, Path and then Id, in that order, to a fixed command. Returns true
	/// unless execution throws, even when no row has that Id.
	/// </summary>
	public bool UpdateRecord(RecentProject record)
	{
		bool result = true;
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(54172);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53823), record.Standalone);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53844), record.Name);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53869), record.Path);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53894), record.Id);
		try
		{
			this.connection.Open();
			uniCommand.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			result = false;
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(53891), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Executes a fixed command with id bound; the result is false only if execution throws.
	/// </summary>
	public bool DeleteRecord(int id)
	{
		bool result = true;
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(53938);
		uniCommand.Parameters.Add(ResourceStrings.GetString(53977), id);
		try
		{
			this.connection.Open();
			uniCommand.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			result = false;
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(54529), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}

	/// <summary>
	/// Returns every row of a fixed resource query as a DataTable, or null on failure.
	/// </summary>
	public DataTable GetAllRecords()
	{
		DataTable result = null;
		string from = ResourceStrings.GetString(54563);
		try
		{
			this.connection.Open();
			UniDataAdapter uniDataAdapter = new UniDataAdapter(from, this.connection);
			DataSet dataSet = new DataSet();
			uniDataAdapter.Fill(dataSet, ResourceStrings.GetString(54630));
			result = dataSet.Tables[0];
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(54660), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
	
	/// <summary>
	/// Looks up a message by id and a language code that defaults to "de", mapping six columns into
	/// a StateMessage; Id is -1 when no row matches. The resource names of the id and code
	/// parameters double as the column names read back. If the read throws, the object is returned
	/// without any fields set by this method.
	/// </summary>
	public StateMessage GetStateMessage(int id, string code = "de")
	{
		StateMessage result = new StateMessage();
		UniCommand uniCommand = this.connection.CreateCommand();
		uniCommand.CommandText = ResourceStrings.GetString(54718);
		uniCommand.Parameters.Add(ResourceStrings.GetString(54291), id);
		uniCommand.Parameters.Add(ResourceStrings.GetString(54454), code);
		try
		{
			this.connection.Open();
			UniDataReader uniDataReader = uniCommand.ExecuteReader();
			if (uniDataReader.Read())
			{
				result.Id = uniDataReader.GetInt32(ResourceStrings.GetString(54291));
				result.LanguageKey = uniDataReader.GetString(ResourceStrings.GetString(54454));
				result.StateMessageTypeId = uniDataReader.GetInt32(ResourceStrings.GetString(54487));
				result.Message = uniDataReader.GetString(ResourceStrings.GetString(54527));
				result.Reason = uniDataReader.GetString(ResourceStrings.GetString(55063));
				result.Solution = uniDataReader.GetString(ResourceStrings.GetString(55086));
			}
			else
			{
				result.Id = -1;
			}
		}
		catch (Exception ex)
		{
			welrizo.Helper.Log(welrizo.Session.DataPath, ResourceStrings.GetString(55107), ex.Message);
		}
		finally
		{
			this.connection.Close();
		}
		return result;
	}
}
