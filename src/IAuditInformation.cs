namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditInformation class.
	/// </summary>
	public interface IAuditInformation : IAuditInformationBase
	{
	}
}
