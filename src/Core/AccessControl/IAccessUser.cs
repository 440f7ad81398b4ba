namespace Welririx.Core.AccessControl
{
	/// <summary>
	/// The user on whose behalf a component is used; handed in by the caller, nothing here reads it.
	/// </summary>
	public interface IAccessUser
	{
	}
}
