namespace Welririx.Core.Data
{
	/// <summary>
	/// The kind of a table.
	/// </summary>
	public enum TableType
	{
		/// <summary>A table of rows that belong to another.</summary>
		Table,
		/// <summary>A table of a concrete business object.</summary>
		Concrete,
		/// <summary>A table that holds rights of another.</summary>
		HASTABLE
	}
}
