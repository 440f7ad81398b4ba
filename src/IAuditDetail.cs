using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditDetail class. All methods 
	/// implemented in the AuditDetail class should be defined in this interface.
	/// </summary>
	public interface IAuditDetail : IAuditDetailBase
	{
	}
}
