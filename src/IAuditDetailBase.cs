namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditDetailBase class; nothing is called through it.
	/// </summary>
	public interface IAuditDetailBase
	{
	}
}
