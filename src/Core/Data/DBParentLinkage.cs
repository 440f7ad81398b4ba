namespace Welririx.Core.Data
{
	/// <summary>
	/// A column that points at the key of a parent table.
	/// </summary>
	public class DBParentLinkage
	{
		/// <summary>
		/// Links a column to the column of a parent table.
		/// </summary>
		public DBParentLinkage(string columnName, string parentColumnName, string parentTableName)
		{
			ColumnName = columnName;
			ParentColumnName = parentColumnName;
			ParentTableName = parentTableName;
		}

		/// <summary>The column that points at the parent.</summary>
		public string ColumnName { get; }

		/// <summary>The parent's key column.</summary>
		public string ParentColumnName { get; }

		/// <summary>The parent's table.</summary>
		public string ParentTableName { get; }
	}
}
