namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditUpdateModuleRoleRightCollectionBase class; nothing is called through it.
	/// </summary>
	public interface IAuditUpdateModuleRoleRightCollectionBase
	{
	}
}
