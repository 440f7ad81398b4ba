namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditInformationCollection class.
	/// </summary>
	public interface IAuditInformationCollection : IAuditInformationCollectionBase
	{
	}
}
