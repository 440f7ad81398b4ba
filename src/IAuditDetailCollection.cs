using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the interface of the AuditDetailCollection class. All methods 
	/// implemented in the AuditDetailCollection class should be defined in this interface.
	/// </summary>
	public interface IAuditDetailCollection : IAuditDetailCollectionBase
	{
	}
}
