using System;
using System.Resources;
namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// Collection of AuditInformation components.
	/// </summary>
	[Serializable]
	public class AuditInformationCollection : AuditInformationCollectionBase, IAuditInformationCollection
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AuditInformationCollection() : base()
		{}

		/// <summary> 
		/// Constructor as required for the ISerializeable interface. 
		/// </summary> 
		/// <param name="info">Reference to the SerializationInfo.</param> 
		/// <param name="context">Reference to the StreamingContext.</param> 

		public AuditInformationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}	
		
	}
}
