namespace Welririx.Core.Data.Paging
{
	/// <summary>
	/// A collection that can be read a page at a time; nothing here calls a member of it.
	/// </summary>
	public interface IPager
	{
	}
}
