namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditUpdateModuleRoleRightCollection class.
	/// </summary>
	public interface IAuditUpdateModuleRoleRightCollection : IAuditUpdateModuleRoleRightCollectionBase
	{
	}
}
