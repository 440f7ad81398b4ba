using System;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The description of one column of a table.
	/// </summary>
	public class SchemaColumn
	{
		/// <summary>The column's name in the table.</summary>
		public string Name { get; set; }

		/// <summary>The column's common name across the product; empty for columns with none.</summary>
		public string CommonID { get; set; }

		/// <summary>The column's type: I int, S short, V and L string, T date and time.</summary>
		public string DataType { get; set; }

		/// <summary>The table the column belongs to.</summary>
		public SchemaTable ParentObject { get; set; }

		/// <summary>The column's length.</summary>
		public short Length { get; set; }

		/// <summary>The column's place in a search.</summary>
		public short UseSearchOrder { get; set; }

		/// <summary>The column's place in a search's output.</summary>
		public short ShowSearchOrder { get; set; }

		/// <summary>The column's default in the database.</summary>
		public string DefaultValue { get; set; }

		/// <summary>True when the table checks the column's values.</summary>
		public bool HasCheckConstraint { get; set; }

		/// <summary>"PRIMARY" for the primary key column.</summary>
		public string Key { get; set; }

		/// <summary>The table the key is drawn from.</summary>
		public string RefTable { get; set; }

		/// <summary>The table a foreign key points at.</summary>
		public string FKey { get; set; }

		/// <summary>The common name of the table a foreign key points at.</summary>
		public string FKeyAsCommonID { get; set; }

		/// <summary>The column a foreign key points at.</summary>
		public string FKeyColName { get; set; }

		/// <summary>
		/// The type of the field that holds the column's value, from <see cref="DataType"/>.
		/// </summary>
		internal Type FieldType
		{
			get
			{
				switch (DataType)
				{
					case "I":
						return typeof(int);
					case "S":
						return typeof(short);
					case "T":
						return typeof(DateTime);
					default:
						return typeof(string);
				}
			}
		}
	}
}
