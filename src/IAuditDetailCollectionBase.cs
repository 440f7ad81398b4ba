namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// The members of AuditDetailCollectionBase that a header reaches.
	/// </summary>
	public interface IAuditDetailCollectionBase
	{
		/// <summary>The key of the header whose details the collection holds.</summary>
		int AuditInfoKey { get; set; }
	}
}
