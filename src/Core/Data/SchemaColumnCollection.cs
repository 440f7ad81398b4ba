using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The columns of a table by name, in the order they were added.
	/// </summary>
	public class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly OrderedDictionary<string, SchemaColumn> m_Columns = new OrderedDictionary<string, SchemaColumn>();

		/// <summary>Adds a column under its name.</summary>
		public void Add(string name, SchemaColumn column)
		{
			m_Columns.Add(name, column);
		}

		/// <summary>The column of that name, or null.</summary>
		public SchemaColumn GetByName(string name)
		{
			SchemaColumn column;
			m_Columns.TryGetValue(name, out column);
			return column;
		}

		/// <summary>The columns in the order they were added.</summary>
		public IEnumerator<SchemaColumn> GetEnumerator()
		{
			return m_Columns.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
