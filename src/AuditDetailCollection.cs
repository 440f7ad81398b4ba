using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the class you will interact with on the front-end if you are dealing with 
	/// a collection of AuditDetail objects to either add, update, delete or load by query.
	/// </summary>
	[Serializable]
	public class AuditDetailCollection : AuditDetailCollectionBase, IAuditDetailCollection
	{
		#region Constructors

		/// <summary>
		/// A constructor that takes no parameters.
		/// </summary>
		public AuditDetailCollection()
		{
		}

		/// <summary>
		/// The constructor used when deserializing a component.
		/// </summary>
		public AuditDetailCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
