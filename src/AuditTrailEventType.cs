namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// The operation whose image an audit keeps; 0 is null.
	/// </summary>
	public enum AuditTrailEventType
	{
		/// <summary>A record was added.</summary>
		Add = 1,
		/// <summary>A record was updated.</summary>
		Update = 2,
		/// <summary>A record was deleted.</summary>
		Delete = 3
	}
}
