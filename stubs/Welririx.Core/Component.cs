// Stand-in for the Welririx.Core framework: the business component, its data store, and the
// SQLite database (Microsoft.Data.Sqlite) that it reads and writes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public enum ComponentProcessStatus { None, Insert }

	/// <summary>
	/// The null and dirty flags of a component's columns.
	/// </summary>
	public interface IComponentData
	{
		bool IsNull(string name);
		bool IsDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		void SetDirty(string name);
		void ClearDirty();
	}

	/// <summary>
	/// The generated data classes hold the values; this holds a null and a dirty flag a column.
	/// Every column starts null.
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData
	{
		private readonly bool[] m_Null;
		private readonly bool[] m_Dirty;

		protected ComponentData(int count)
		{
			m_Null = Enumerable.Repeat(true, count).ToArray();
			m_Dirty = new bool[count];
		}

		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		public bool IsNull(string name) => m_Null[GetColumnIndex(name)];
		public bool IsDirty(string name) => m_Dirty[GetColumnIndex(name)];
		public void SetNull(string name) => m_Null[GetColumnIndex(name)] = true;
		public void SetNotNull(string name) => m_Null[GetColumnIndex(name)] = false;
		public void SetDirty(string name) => m_Dirty[GetColumnIndex(name)] = true;
		public void ClearDirty() => Array.Clear(m_Dirty);
	}

	/// <summary>
	/// A business component: one row of its table, read and written column by column through
	/// GetDataValue and SetDataValue.
	/// </summary>
	[Serializable]
	public abstract class Component : INotifyPropertyChanged, ISerializable, IDeserializationCallback
	{
		/// <summary>Codes of the failures of the database itself and of a missing row.</summary>
		public const long ErrorDatabase = 2030, ErrorNoRow = 2034;

		/// <summary>The setting that points every component at its SQLite database.</summary>
		public static string ConnectionString { get; set; } = "Data Source=Welririx.db";

		private static SqliteConnection s_Connection;
		private static string s_ConnectedTo;
		private static readonly HashSet<string> s_Tables = new HashSet<string>();

		private static readonly Dictionary<string, string> s_Strings = new Dictionary<string, string>
		{
			["Component_ErrorRequired"] = "{0} is required for {1}.",
			["Component_ErrorInvalidValue"] = "{0} takes a value of type {1}; \"{2}\" is not one.",
		};

		protected string m_sTableName;
		private bool m_bSuspendAutoLoad;
		[NonSerialized] internal Component m_Parent;
		[NonSerialized] private SerializationInfo m_Info;

		public event PropertyChangedEventHandler PropertyChanged;

		protected Component() { }

		/// <summary>
		/// Keeps the values until deserialization is done (IDeserializationCallback): the generated
		/// constructors set the defaults after this one.
		/// </summary>
		protected Component(SerializationInfo info, StreamingContext context)
		{
			m_Info = info;
		}

		public List<DBRef> KeyColumns { get; } = new List<DBRef>();
		public List<DBRef> IDColumns { get; } = new List<DBRef>();
		public string TablesProductFamily { get; set; }
		public bool IsValid { get; set; }
		public bool IsLoaded { get; set; }
		public ComponentProcessStatus ComponentStatus { get; private set; }

		public abstract string SystemLicense { get; }
		public abstract IComponentData UnderlyingDataStore { get; }
		public virtual bool IsEffective => true;

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		public virtual void SetDefaultValues() { }

		public virtual object GetDataValue(string name) => null;

		public virtual Result SetDataValue(string name, object value) =>
			new Result(28011, ResultSeverity.Error, name + " is no column of " + m_sTableName + ".");

		public virtual Result Add() => AddInternal();
		public virtual Result Update() => UpdateInternal();
		public virtual Result Delete() => DeleteInternal();

		protected virtual Result CheckAllRequired() => Result.Success;
		protected virtual Result CheckChildrenInDatabase() => Result.Success;
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) => Result.Success;

		public static bool IsEmptyValue(object value) =>
			value == null || value.Equals(NullDefault.StringDefault) || value.Equals(NullDefault.IntDefault) || value.Equals(NullDefault.DateTimeDefault);

		protected bool IsNull(string name) => UnderlyingDataStore.IsNull(name);

		protected string LoadLocalString(string key, params string[] args) =>
			s_Strings.TryGetValue(key, out string text) ? string.Format(text, args) : key;

		protected void SetProperty(string name, object value) => GetType().GetProperty(name).SetValue(this, value);

		protected void InternalOnPropertyChanged(string name, object value) =>
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

		/// <summary>
		/// Tells the collection that loaded this component that its key changed.
		/// </summary>
		protected void NotifyParent()
		{
			if (m_Parent != null)
				m_Parent.IsValid = false;
		}

		/// <summary>
		/// True when the key is set and its row has not been read yet (nor found missing).
		/// </summary>
		protected bool CanAutoLoad(string name) =>
			!IsLoaded && !m_bSuspendAutoLoad && KeyColumns.Count > 0
			&& KeyColumns.All(k => !IsNull(k.Column) && !k.Column.Equals(name, StringComparison.OrdinalIgnoreCase));

		/// <summary>
		/// Reads the row of the key; with no row the values stay as they are (a new record).
		/// </summary>
		protected Result LoadByKey()
		{
			IsLoaded = true;
			return Run(() =>
			{
				using SqliteCommand command = Command(out SchemaTable table, "");
				command.CommandText = "SELECT * FROM " + Quote(table.Name) + " WHERE " + KeyCondition(command);
				using SqliteDataReader reader = command.ExecuteReader();
				if (!reader.Read())
					return NoRow(table);
				Fill(reader, table);
				return Result.Success;
			});
		}

		/// <summary>
		/// Sets every column from a row through SetDataValue; the component is then loaded and clean.
		/// </summary>
		internal void Fill(SqliteDataReader reader, SchemaTable table) =>
			SetValues(table.Columns.Values.Select(c => KeyValuePair.Create(c.Name, FromDatabase(reader[c.Name], c.DataType))));

		private void SetValues(IEnumerable<KeyValuePair<string, object>> values)
		{
			WithoutAutoLoad(() =>
			{
				foreach (KeyValuePair<string, object> value in values)
					SetDataValue(value.Key, value.Value);
			});
			UnderlyingDataStore.ClearDirty();
			IsLoaded = true;
		}

		private void WithoutAutoLoad(Action action)
		{
			m_bSuspendAutoLoad = true;
			try
			{
				action();
			}
			finally
			{
				m_bSuspendAutoLoad = false;
			}
		}

		/// <summary>
		/// Writes the columns that are not null, the names of the dirty ones and IsLoaded.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context) => WriteValues(info, "");

		/// <summary>
		/// Sets the values that the serialization constructor kept.
		/// </summary>
		protected virtual void OnDeserialized(SerializationInfo info) => ReadValues(info, "");

		void IDeserializationCallback.OnDeserialization(object sender)
		{
			OnDeserialized(m_Info);
			m_Info = null;
		}

		internal void WriteValues(SerializationInfo info, string prefix)
		{
			GetTheSchemaTable(out SchemaTable table);
			WithoutAutoLoad(() =>
			{
				foreach (string column in table.Columns.Keys.Where(c => !IsNull(c)))
					info.AddValue(prefix + column, GetDataValue(column));
			});
			info.AddValue(prefix + "Dirty", string.Join(",", table.Columns.Keys.Where(UnderlyingDataStore.IsDirty)));
			info.AddValue(prefix + "IsLoaded", IsLoaded);
		}

		internal void ReadValues(SerializationInfo info, string prefix)
		{
			GetTheSchemaTable(out SchemaTable table);
			List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
			foreach (SerializationEntry entry in info)
				if (entry.Name.StartsWith(prefix) && table.Columns.ContainsKey(entry.Name.Substring(prefix.Length)))
					values.Add(KeyValuePair.Create(entry.Name.Substring(prefix.Length), entry.Value));
			SetValues(values);
			foreach (string column in info.GetString(prefix + "Dirty").Split(',', StringSplitOptions.RemoveEmptyEntries))
				UnderlyingDataStore.SetDirty(column);
			IsLoaded = info.GetBoolean(prefix + "IsLoaded");
		}

		protected Result AddInternal()
		{
			ComponentStatus = ComponentProcessStatus.Insert;
			try
			{
				Result result = CheckAllRequired() + CheckChildrenInDatabase();
				if (!result.IsSuccess)
					return result;
				using SqliteCommand command = Command(out SchemaTable table, "");
				string key = KeyColumns[0].Column;
				if (KeyColumns.Count == 1 && table.Columns[key].DataType == "I" && IsNull(key))
				{
					command.CommandText = "SELECT COALESCE(MAX(" + Quote(key) + "), 0) + 1 FROM " + Quote(table.Name);
					SetDataValue(key, Convert.ToInt32(command.ExecuteScalar()));
				}
				List<string> columns = table.Columns.Keys.Where(c => !IsNull(c)).ToList();
				command.CommandText = "INSERT INTO " + Quote(table.Name) + " (" + string.Join(", ", columns.Select(Quote))
					+ ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c)) + ")";
				AddParameters(command, columns);
				command.ExecuteNonQuery();
				UnderlyingDataStore.ClearDirty();
				IsLoaded = false;
				return Result.Success;
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.None;
			}
		}

		/// <summary>
		/// Writes the dirty columns to the row of the key.
		/// </summary>
		protected Result UpdateInternal()
		{
			if (CanAutoLoad(""))
				LoadByKey();
			Result result = CheckAllRequired() + CheckChildrenInDatabase();
			if (!result.IsSuccess)
				return result;
			using SqliteCommand command = Command(out SchemaTable table, "");
			List<string> columns = table.Columns.Keys.Where(c => UnderlyingDataStore.IsDirty(c) && !IsKey(c)).ToList();
			IEnumerable<string> assignments = columns.Any()
				? columns.Select(c => Quote(c) + " = @" + c)
				: KeyColumns.Select(k => Quote(k.Column) + " = " + Quote(k.Column));
			command.CommandText = "UPDATE " + Quote(table.Name) + " SET " + string.Join(", ", assignments) + " WHERE " + KeyCondition(command);
			AddParameters(command, columns);
			result = ExecuteOnRow(command, table);
			if (result.IsSuccess)
				UnderlyingDataStore.ClearDirty();
			return result;
		}

		protected Result DeleteInternal()
		{
			using SqliteCommand command = Command(out SchemaTable table, "");
			command.CommandText = "DELETE FROM " + Quote(table.Name) + " WHERE " + KeyCondition(command);
			return ExecuteOnRow(command, table);
		}

		/// <summary>
		/// Named transactions are savepoints of that name.
		/// </summary>
		protected Result BeginTransaction(string name) => Run(() => Execute("SAVEPOINT " + name));
		protected Result CommitTransaction(string name) => Run(() => Execute("RELEASE SAVEPOINT " + name));
		protected Result RollBackTransaction(string name) => Run(() => Execute("ROLLBACK TO SAVEPOINT " + name + "; RELEASE SAVEPOINT " + name));

		private Result Execute(string sql)
		{
			using SqliteCommand command = Command(out _, sql);
			command.ExecuteNonQuery();
			return Result.Success;
		}

		/// <summary>
		/// A command on the shared connection, which is opened (again when the setting changed)
		/// with this component's table created from its schema on first use. A component whose
		/// SystemLicense names a licence is refused: none is granted here.
		/// </summary>
		internal SqliteCommand Command(out SchemaTable table, string sql)
		{
			if (SystemLicense != "")
				throw new UnauthorizedAccessException("The licence " + SystemLicense + " is not granted.");
			if (s_Connection == null || s_ConnectedTo != ConnectionString)
			{
				s_Connection?.Dispose();
				s_Connection = null;
				s_Tables.Clear();
				SqliteConnection connection = new SqliteConnection(ConnectionString);
				connection.Open();
				s_Connection = connection;
				s_ConnectedTo = ConnectionString;
			}
			GetTheSchemaTable(out table);
			SqliteCommand command = s_Connection.CreateCommand();
			if (!s_Tables.Contains(table.Name))
			{
				command.CommandText = CreateTableSql(table);
				command.ExecuteNonQuery();
				s_Tables.Add(table.Name);
			}
			command.CommandText = sql;
			return command;
		}

		private static string CreateTableSql(SchemaTable table)
		{
			List<string> parts = table.Columns.Values.Select(c => Quote(c.Name)
				+ (c.DataType == "I" ? " INTEGER" : c.DataType == "T" ? " DATETIME" : " TEXT")
				+ (table.PrimaryKeyColl.Contains(c.Name) ? " NOT NULL" : "")
				+ (string.IsNullOrEmpty(c.DefaultValue) ? ""
					: c.DefaultValue == "GETDATE()" ? " DEFAULT (datetime('now', 'localtime'))"
					: " DEFAULT '" + c.DefaultValue.Replace("'", "''") + "'")).ToList();
			if (table.PrimaryKeyColl.Count > 0)
				parts.Add("PRIMARY KEY (" + string.Join(", ", table.PrimaryKeyColl.Select(Quote)) + ")");
			parts.AddRange(table.UniqueConstraintColl.Select(id => "UNIQUE (" + Quote(table.ColumnOf(id).Name) + ")"));
			return "CREATE TABLE IF NOT EXISTS " + Quote(table.Name) + " (" + string.Join(", ", parts) + ")";
		}

		private static Result ExecuteOnRow(SqliteCommand command, SchemaTable table) =>
			command.ExecuteNonQuery() > 0 ? Result.Success : NoRow(table);

		private static Result NoRow(SchemaTable table) =>
			new Result(ErrorNoRow, ResultSeverity.Error, "No row of " + table.Name + " has this key.");

		private void AddParameters(SqliteCommand command, IEnumerable<string> columns)
		{
			foreach (string column in columns)
				command.Parameters.AddWithValue("@" + column, IsNull(column) ? DBNull.Value : GetDataValue(column));
		}

		/// <summary>
		/// The condition on the key columns, their values added to the command as parameters.
		/// </summary>
		private string KeyCondition(SqliteCommand command)
		{
			AddParameters(command, KeyColumns.Select(k => k.Column));
			return string.Join(" AND ", KeyColumns.Select(k => Quote(k.Column) + " = @" + k.Column));
		}

		private bool IsKey(string column) => KeyColumns.Any(k => k.Column == column);

		internal static string Quote(string name) => "\"" + name + "\"";

		/// <summary>
		/// A database value as the data classes hold it; NULL becomes the null default of its type.
		/// </summary>
		private static object FromDatabase(object value, string dataType)
		{
			switch (dataType)
			{
				case "I": return value is DBNull ? NullDefault.IntDefault : Convert.ToInt32(value);
				case "T": return value is DBNull ? NullDefault.DateTimeDefault : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
				default: return value is DBNull ? NullDefault.StringDefault : value;
			}
		}

		/// <summary>
		/// Runs a database call; a failure of the database comes back as a Result, not as an exception.
		/// </summary>
		internal static Result Run(Func<Result> call)
		{
			try
			{
				return call();
			}
			catch (Exception ex)
			{
				return new Result(ErrorDatabase, ResultSeverity.FatalError, ex);
			}
		}
	}
}
