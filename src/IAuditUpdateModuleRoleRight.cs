namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditUpdateModuleRoleRight class.
	/// </summary>
	public interface IAuditUpdateModuleRoleRight : IAuditUpdateModuleRoleRightBase
	{
	}
}
