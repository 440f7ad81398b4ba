namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// The members of AuditInformationBase that an audit detail reaches.
	/// </summary>
	public interface IAuditInformationBase
	{
		/// <summary>The key of the header.</summary>
		int Audit_InformationKey { get; set; }

		/// <summary>The operation that was audited.</summary>
		AuditTrailEventType AuditEventType { get; set; }

		/// <summary>The product family of the audited object.</summary>
		string FamilyName { get; set; }

		/// <summary>The name of the audited object.</summary>
		string BusinessObjectName { get; set; }

		/// <summary>The comments stored with the audit.</summary>
		string Comments { get; set; }
	}
}
