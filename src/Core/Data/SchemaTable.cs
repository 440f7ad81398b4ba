using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The description of a table: its names, its columns and its primary key.
	/// </summary>
	public class SchemaTable
	{
		/// <summary>The table's name.</summary>
		public string Name { get; set; }

		/// <summary>The table's owner.</summary>
		public string Owner { get; set; }

		/// <summary>The table's common name.</summary>
		public string CommonID { get; set; }

		/// <summary>The product family the table belongs to.</summary>
		public string ProductFamily { get; set; }

		/// <summary>True when the table holds a null record under the key 1.</summary>
		public bool HasNullRec { get; set; }

		/// <summary>The full type name of the component kept in the table.</summary>
		public string Moniker { get; set; }

		/// <summary>The kind of the table.</summary>
		public TableType TableType { get; set; }

		/// <summary>The table's columns.</summary>
		public SchemaColumnCollection Columns { get; } = new SchemaColumnCollection();

		/// <summary>The names of the primary key's columns.</summary>
		public List<string> PrimaryKeyColl { get; } = new List<string>();
	}
}
