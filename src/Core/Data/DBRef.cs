namespace Welririx.Core.Data
{
	/// <summary>
	/// A column of a table.
	/// </summary>
	public class DBRef
	{
		/// <summary>
		/// Names a column of a table.
		/// </summary>
		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}

		/// <summary>The table's name.</summary>
		public string TableName { get; }

		/// <summary>The column's name.</summary>
		public string ColumnName { get; }
	}
}
