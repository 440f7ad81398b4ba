/*
 * Serializable collection that adds nothing to its base; both constructors pass straight through,
 * so the base constructors set the table name, key column and default values.
 */
namespace Welririx.Core.AuditingTrail
{
	using System;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;
	
	[Serializable()]
	public class AuditUpdateModuleRoleRightCollection : AuditUpdateModuleRoleRightCollectionBase, IAuditUpdateModuleRoleRightCollection
	{
		
		public AuditUpdateModuleRoleRightCollection() : 
				base()
		{
		}
		
		/// <summary>
		/// Runtime serialization calls this when it rebuilds the collection from SerializationInfo.
		/// </summary>
		public AuditUpdateModuleRoleRightCollection(	SerializationInfo info,
												StreamingContext context) : 
				base(info, context)
		{
		}
		
	}
}
