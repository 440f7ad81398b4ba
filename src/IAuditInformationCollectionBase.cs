namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditInformationCollectionBase class; nothing is called through it.
	/// </summary>
	public interface IAuditInformationCollectionBase
	{
	}
}
