namespace Welririx.Core.Business
{
	/// <summary>
	/// What can be read of any component.
	/// </summary>
	public interface IReadOnlyComponent
	{
		/// <summary>The full name of the component's type.</summary>
		string MonikerName { get; }

		/// <summary>True once the component's row was read from the database.</summary>
		bool IsLoaded { get; }
	}
}
