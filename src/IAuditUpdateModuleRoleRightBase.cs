namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditUpdateModuleRoleRightBase class; nothing is called through it.
	/// </summary>
	public interface IAuditUpdateModuleRoleRightBase
	{
	}
}
