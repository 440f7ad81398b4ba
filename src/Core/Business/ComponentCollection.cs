using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The base of every collection: its own data store holds the query, the columns that are set
	/// being the filter, and the rows that match come back as items of the type <see cref="ChildMoniker"/>.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IEnumerable
	{
		private readonly List<Component> m_Items = new List<Component>();

		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		protected ComponentCollection()
		{
		}

		/// <summary>
		/// The constructor used when deserializing a collection.
		/// </summary>
		protected ComponentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// The full type name of the items.
		/// </summary>
		protected abstract string ChildMoniker { get; }

		/// <summary>
		/// The number of items, loaded first while the collection is not loaded.
		/// </summary>
		public int Count
		{
			get
			{
				LoadIfNotLoaded();
				return m_Items.Count;
			}
		}

		/// <summary>
		/// The item at the position, loaded first while the collection is not loaded.
		/// </summary>
		public IComponent this[int index]
		{
			get
			{
				LoadIfNotLoaded();
				return m_Items[index];
			}
		}

		/// <summary>
		/// The items, loaded first while the collection is not loaded.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			LoadIfNotLoaded();
			return m_Items.GetEnumerator();
		}

		/// <summary>
		/// Puts an item in.
		/// </summary>
		public void Add(IComponent item)
		{
			m_Items.Add((Component)item);
		}

		/// <summary>
		/// Reads the rows whose columns match the columns that are set, all rows when none is.
		/// </summary>
		public override Result LoadByKey()
		{
			m_Items.Clear();
			using (SqliteCommand command = NewCommand(""))
			{
				string sFilter = Conditions(command, ColumnNames().Where(name => !UnderlyingDataStore.IsNull(name)), " AND ");
				command.CommandText = "SELECT * FROM " + m_sTableName + (sFilter.Length > 0 ? " WHERE " + sFilter : "");
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						Component item = CreateComponent(ChildMoniker);
						item.Fill(reader);
						m_Items.Add(item);
					}
				}
			}
			IsLoaded = true;
			return Result.Success;
		}

		/// <summary>Adds each item, all or none.</summary>
		public override Result Add()
		{
			return ForEachItem("CollectionAdd", item => item.Add());
		}

		/// <summary>Updates each item, all or none.</summary>
		public override Result Update()
		{
			return ForEachItem("CollectionUpdate", item => item.Update());
		}

		/// <summary>Deletes each item, all or none.</summary>
		public override Result Delete()
		{
			return ForEachItem("CollectionDelete", item => item.Delete());
		}

		private Result ForEachItem(string sSavePoint, Func<Component, Result> operation)
		{
			Result oResult = BeginTransaction(sSavePoint);
			if (oResult.IsSuccess)
			{
				foreach (Component item in m_Items)
				{
					oResult = operation(item);
					if (!oResult.IsSuccess)
					{
						break;
					}
				}
				oResult = oResult.IsSuccess ? CommitTransaction(sSavePoint) : oResult + RollBackTransaction(sSavePoint);
			}
			return oResult;
		}

		private void LoadIfNotLoaded()
		{
			if (!IsLoaded)
			{
				LoadByKey();
			}
		}

		/// <summary>
		/// Puts the query back; the items are not serialized, so the collection loads them again.
		/// </summary>
		public override void OnDeserialization(object sender)
		{
			base.OnDeserialization(sender);
			IsLoaded = false;
		}
	}
}
