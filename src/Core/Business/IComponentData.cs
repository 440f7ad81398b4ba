namespace Welririx.Core.Business
{
	/// <summary>
	/// The null and dirty flags of the columns of a component's data store.
	/// </summary>
	public interface IComponentData
	{
		/// <summary>True when the column was changed since it was last loaded or saved.</summary>
		bool IsDirty(string name);

		/// <summary>True when the column is null.</summary>
		bool IsNull(string name);

		/// <summary>Marks the column null.</summary>
		void SetNull(string name);

		/// <summary>Marks the column not null.</summary>
		void SetNotNull(string name);

		/// <summary>Marks every column clean.</summary>
		void ClearDirty();

		/// <summary>Marks every column null and clean.</summary>
		void SetAllNull();
	}
}
