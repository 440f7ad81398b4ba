using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The base of every business object: its fields by column name, its children, its savepoints
	/// and its row in the table <see cref="m_sTableName"/> of the shared <see cref="Database"/>.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, ISerializable, IDeserializationCallback, INotifyPropertyChanged
	{
		private const string IsLoadedEntry = "IsLoaded";
		private const string IsNullSuffix = ".IsNull";
		private static readonly ResourceManager s_Resources = new ResourceManager("Welririx.Core.Strings", typeof(Component).Assembly);

		/// <summary>
		/// The name of the component's table.
		/// </summary>
		protected string m_sTableName;

		private readonly List<DBRef> m_KeyColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_ParentLinkages = new List<DBParentLinkage>();
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();
		private Component m_Holder;
		private bool m_bLoading;
		private SerializationInfo m_SerializationInfo;

		/// <summary>
		/// Creates a component.
		/// </summary>
		protected Component()
		{
		}

		/// <summary>
		/// Keeps the serialized values; they are put back once the derived constructors have set the defaults.
		/// </summary>
		protected Component(SerializationInfo info, StreamingContext context)
		{
			m_SerializationInfo = info;
		}

		/// <summary>
		/// Raised with the column's name when a field changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>The key columns of the table.</summary>
		protected List<DBRef> KeyColumns
		{
			get { return m_KeyColumns; }
		}

		/// <summary>The columns that point at a parent table.</summary>
		protected List<DBParentLinkage> ParentLinkages
		{
			get { return m_ParentLinkages; }
		}

		/// <summary>True once the component passed its checks; a save checks again while it is false.</summary>
		public bool IsValid { get; set; }

		/// <summary>True once the component's row was read from the database.</summary>
		public bool IsLoaded { get; protected set; }

		/// <summary>The full name of the component's type.</summary>
		public string MonikerName
		{
			get { return GetType().FullName; }
		}

		/// <summary>True: no table here has effective dating.</summary>
		public bool IsEffective
		{
			get { return true; }
		}

		/// <summary>The licence the component belongs to.</summary>
		public abstract string SystemLicense { get; }

		/// <summary>The data store holding the component's fields and their flags.</summary>
		public abstract IComponentData UnderlyingDataStore { get; }

		/// <summary>
		/// Marks every column null and clean; the overrides set the fields first.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			UnderlyingDataStore.SetAllNull();
		}

		/// <summary>
		/// The value of a column no override knows: null.
		/// </summary>
		public virtual object GetDataValue(string name)
		{
			return null;
		}

		/// <summary>
		/// Sets a column no override knows: nothing to set.
		/// </summary>
		public virtual Result SetDataValue(string name, object value)
		{
			return Result.Success;
		}

		/// <summary>
		/// True for null, DBNull, "" and the <see cref="NullDefault"/> of the value's type.
		/// </summary>
		public static bool IsEmptyValue(object value)
		{
			return value == null || value is DBNull || value.Equals(NullDefaultOf(value.GetType()));
		}

		private static object NullDefaultOf(Type type)
		{
			if (type == typeof(int))
			{
				return NullDefault.IntDefault;
			}
			if (type == typeof(short))
			{
				return NullDefault.ShortDefault;
			}
			if (type == typeof(DateTime))
			{
				return NullDefault.DateTimeDefault;
			}
			return type == typeof(string) ? NullDefault.StringDefault : null;
		}

		/// <summary>
		/// True when the column was changed since it was last loaded or saved.
		/// </summary>
		public bool IsDirty(string name)
		{
			return UnderlyingDataStore.IsDirty(name);
		}

		/// <summary>
		/// Raises <see cref="PropertyChanged"/> for the column.
		/// </summary>
		protected void InternalOnPropertyChanged(string name, object value)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Sets the public property of that name.
		/// </summary>
		protected void SetProperty(string name, object value)
		{
			GetType().GetProperty(name).SetValue(this, value);
		}

		/// <summary>
		/// The resource string of that key, formatted with the arguments.
		/// </summary>
		protected string LoadLocalString(string key, params string[] args)
		{
			return string.Format(s_Resources.GetString(key), args);
		}

		#region Schema

		/// <summary>
		/// The description of the component's table.
		/// </summary>
		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>
		/// The description of the component's table.
		/// </summary>
		public SchemaTable GetTheSchemaTable()
		{
			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			return oTable;
		}

		/// <summary>
		/// Adds the columns of a parent class's table: none of these tables has one.
		/// </summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		protected IEnumerable<string> ColumnNames()
		{
			return GetTheSchemaTable().Columns.Select(column => column.Name);
		}

		#endregion

		#region Children

		/// <summary>
		/// The child held under the name; with none, one is made from the moniker, held, and the Result's code is 30.
		/// </summary>
		protected Result GetChild(string moniker, string name, ref IComponent child, bool bForeignKey = false)
		{
			Result oResult = Result.Success;
			if (!m_Children.TryGetValue(name, out child))
			{
				child = CreateComponent(moniker);
				SetChild(moniker, name, child);
				oResult = new Result(30, ResultSeverity.Success, "The child " + name + " was created.");
			}
			return oResult;
		}

		/// <summary>
		/// Holds the child under the name.
		/// </summary>
		protected void SetChild(string moniker, string name, IComponent child)
		{
			m_Children[name] = child;
			((Component)child).m_Holder = this;
		}

		/// <summary>
		/// Drops the child held under the name.
		/// </summary>
		protected void RemoveChild(string moniker, string name)
		{
			m_Children.Remove(name);
		}

		/// <summary>
		/// Tells the component that holds this one that it must check its children again.
		/// </summary>
		protected void NotifyParent()
		{
			if (m_Holder != null)
			{
				m_Holder.IsValid = false;
			}
		}

		/// <summary>
		/// A new component of the type of that full name in this library.
		/// </summary>
		internal static Component CreateComponent(string moniker)
		{
			return (Component)Activator.CreateInstance(typeof(Component).Assembly.GetType(moniker, true));
		}

		#endregion

		#region Transactions

		/// <summary>Opens the named savepoint.</summary>
		protected Result BeginTransaction(string name)
		{
			return RunTransactionStatement("SAVEPOINT \"" + name + "\"");
		}

		/// <summary>Releases the named savepoint; the outermost one commits.</summary>
		protected Result CommitTransaction(string name)
		{
			return RunTransactionStatement("RELEASE \"" + name + "\"");
		}

		/// <summary>Undoes all since the named savepoint, then releases it.</summary>
		protected Result RollBackTransaction(string name)
		{
			return RunTransactionStatement("ROLLBACK TO \"" + name + "\"; RELEASE \"" + name + "\"");
		}

		private static Result RunTransactionStatement(string sql)
		{
			try
			{
				using (SqliteCommand command = NewCommand(sql))
				{
					command.ExecuteNonQuery();
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(0, ResultSeverity.Exception, ex);
			}
		}

		#endregion

		#region Database

		/// <summary>Inserts the component.</summary>
		public virtual Result Add()
		{
			return AddInternal();
		}

		/// <summary>Writes the changed columns.</summary>
		public virtual Result Update()
		{
			return UpdateInternal();
		}

		/// <summary>Removes the component's row.</summary>
		public virtual Result Delete()
		{
			return DeleteInternal();
		}

		/// <summary>Checks the required fields before a save.</summary>
		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		/// <summary>Checks that the rows the component points at exist before a save.</summary>
		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		/// <summary>
		/// Checks the component, gives it the next key and inserts the columns that are not null.
		/// </summary>
		protected Result AddInternal()
		{
			Result oResult = Validate();
			string sKey = KeyColumns[0].ColumnName;
			if (oResult.IsSuccess)
			{
				using (SqliteCommand command = NewCommand("SELECT COALESCE(MAX(" + sKey + "), 0) + 1 FROM " + m_sTableName))
				{
					oResult = SetDataValue(sKey, Convert.ToInt32(command.ExecuteScalar()));
				}
			}
			if (oResult.IsSuccess)
			{
				List<string> names = ColumnNames().Where(name => !UnderlyingDataStore.IsNull(name)).ToList();
				using (SqliteCommand command = NewCommand(""))
				{
					command.CommandText = "INSERT INTO " + m_sTableName + " (" + string.Join(", ", names) + ") VALUES ("
						+ string.Join(", ", names.Select(name => Parameter(command, name))) + ")";
					command.ExecuteNonQuery();
				}
				UnderlyingDataStore.ClearDirty();
				IsValid = true;
			}
			return oResult;
		}

		/// <summary>
		/// Checks the component and writes its changed columns; with none changed, nothing is run.
		/// </summary>
		protected Result UpdateInternal()
		{
			Result oResult = Validate();
			List<string> names = ColumnNames().Where(name => UnderlyingDataStore.IsDirty(name) && !KeyColumns.Any(key => key.ColumnName == name)).ToList();
			if (oResult.IsSuccess && names.Count > 0)
			{
				using (SqliteCommand command = NewCommand(""))
				{
					command.CommandText = "UPDATE " + m_sTableName + " SET " + Conditions(command, names, ", ") + " WHERE " + KeyConditions(command);
					oResult = KeyFound(command.ExecuteNonQuery());
				}
				if (oResult.IsSuccess)
				{
					UnderlyingDataStore.ClearDirty();
				}
			}
			return oResult;
		}

		/// <summary>
		/// Removes the component's row.
		/// </summary>
		protected Result DeleteInternal()
		{
			using (SqliteCommand command = NewCommand(""))
			{
				command.CommandText = "DELETE FROM " + m_sTableName + " WHERE " + KeyConditions(command);
				return KeyFound(command.ExecuteNonQuery());
			}
		}

		/// <summary>
		/// Success when a row with the component's key exists.
		/// </summary>
		public Result CheckInDatabase()
		{
			using (SqliteCommand command = NewCommand(""))
			{
				command.CommandText = "SELECT COUNT(*) FROM " + m_sTableName + " WHERE " + KeyConditions(command);
				return KeyFound(Convert.ToInt32(command.ExecuteScalar()));
			}
		}

		/// <summary>
		/// True when the component's row may be read now: not loaded, every key column set, no load under way.
		/// </summary>
		protected bool CanAutoLoad(string column)
		{
			return !IsLoaded && !m_bLoading && KeyColumns.All(key => !UnderlyingDataStore.IsNull(key.ColumnName));
		}

		/// <summary>
		/// Reads the component's row by its key; the component counts as loaded also when there is none.
		/// </summary>
		public virtual Result LoadByKey()
		{
			Result oResult;
			using (SqliteCommand command = NewCommand(""))
			{
				command.CommandText = "SELECT * FROM " + m_sTableName + " WHERE " + KeyConditions(command);
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					bool bFound = reader.Read();
					if (bFound)
					{
						Fill(reader);
					}
					oResult = KeyFound(bFound ? 1 : 0);
				}
			}
			IsLoaded = true;
			return oResult;
		}

		/// <summary>
		/// Sets each column of the reader's row through SetDataValue, in the type of its field; the component is then loaded and clean.
		/// </summary>
		internal void Fill(SqliteDataReader reader)
		{
			SchemaTable oTable = GetTheSchemaTable();
			m_bLoading = true;
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					SchemaColumn oColumn = oTable.Columns.GetByName(reader.GetName(i));
					if (oColumn != null)
					{
						SetDataValue(oColumn.Name, reader.IsDBNull(i) ? NullDefaultOf(oColumn.FieldType)
							: Convert.ChangeType(reader.GetValue(i), oColumn.FieldType, CultureInfo.InvariantCulture));
					}
				}
			}
			finally
			{
				m_bLoading = false;
			}
			UnderlyingDataStore.ClearDirty();
			IsLoaded = true;
		}

		private Result Validate()
		{
			Result oResult = Result.Success;
			if (!IsValid)
			{
				oResult = CheckAllRequired();
				if (oResult.IsSuccess)
				{
					oResult = CheckChildrenInDatabase();
				}
				IsValid = oResult.IsSuccess;
			}
			return oResult;
		}

		private Result KeyFound(int rows)
		{
			return rows > 0 ? Result.Success : new Result(0, ResultSeverity.Error,
				"No " + m_sTableName + " row has the key " + string.Join(", ", KeyColumns.Select(key => RawValue(key.ColumnName))) + ".");
		}

		/// <summary>
		/// A command on the shared connection.
		/// </summary>
		internal static SqliteCommand NewCommand(string sql)
		{
			SqliteCommand command = Database.Connection.CreateCommand();
			command.CommandText = sql;
			return command;
		}

		/// <summary>
		/// "NAME = @pN" for each column, joined by the separator, with the columns' values added as parameters.
		/// </summary>
		protected string Conditions(SqliteCommand command, IEnumerable<string> names, string separator)
		{
			return string.Join(separator, names.Select(name => name + " = " + Parameter(command, name)));
		}

		private string KeyConditions(SqliteCommand command)
		{
			return Conditions(command, KeyColumns.Select(key => key.ColumnName), " AND ");
		}

		private string Parameter(SqliteCommand command, string name)
		{
			string sParameter = "@p" + command.Parameters.Count;
			command.Parameters.AddWithValue(sParameter, UnderlyingDataStore.IsNull(name) ? DBNull.Value : RawValue(name));
			return sParameter;
		}

		/// <summary>
		/// The value of the column as it is held, without loading the row.
		/// </summary>
		private object RawValue(string name)
		{
			bool bLoading = m_bLoading;
			m_bLoading = true;
			try
			{
				return GetDataValue(name);
			}
			finally
			{
				m_bLoading = bLoading;
			}
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Writes each column's value and null flag, and whether the component was loaded.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			foreach (string sName in ColumnNames())
			{
				object oValue = RawValue(sName);
				if (oValue != null)
				{
					info.AddValue(sName, oValue);
					info.AddValue(sName + IsNullSuffix, UnderlyingDataStore.IsNull(sName));
				}
			}
			info.AddValue(IsLoadedEntry, IsLoaded);
		}

		/// <summary>
		/// Puts the serialized values back, once the derived constructors have set the defaults.
		/// An [OnDeserialized] method here would not be called: the serializers look for those only
		/// on the serializable types of the hierarchy, and the generated base classes are not marked so.
		/// </summary>
		public virtual void OnDeserialization(object sender)
		{
			SchemaTable oTable = GetTheSchemaTable();
			m_bLoading = true;
			foreach (SerializationEntry entry in m_SerializationInfo)
			{
				if (oTable.Columns.GetByName(entry.Name) != null)
				{
					SetDataValue(entry.Name, entry.Value);
					if (m_SerializationInfo.GetBoolean(entry.Name + IsNullSuffix))
					{
						UnderlyingDataStore.SetNull(entry.Name);
					}
					else
					{
						UnderlyingDataStore.SetNotNull(entry.Name);
					}
				}
			}
			m_bLoading = false;
			IsLoaded = m_SerializationInfo.GetBoolean(IsLoadedEntry);
			m_SerializationInfo = null;
		}

		#endregion
	}
}
