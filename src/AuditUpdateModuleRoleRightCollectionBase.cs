namespace Welririx.Core.AuditingTrail
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;

	[GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AuditUpdateModuleRoleRightCollectionBase : 
		ComponentCollection, IAuditUpdateModuleRoleRightCollectionBase
	{
		
		public AuditUpdateModuleRoleRightCollectionBase()
		{
			this.m_sTableName = "AUDITUMROLERIGHT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "AUDITUMROLERIGHTKEY"));
			this.SetDefaultValues();
		}
		
		public AuditUpdateModuleRoleRightCollectionBase(	SerializationInfo info,
												StreamingContext context) : 
				base(info, context)
		{
			this.m_sTableName = "AUDITUMROLERIGHT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "AUDITUMROLERIGHTKEY"));
			this.SetDefaultValues();
		}
		
		private AuditUpdateModuleRoleRightBase.AuditUpdateModuleRoleRightBaseData _auditUpdateModuleRoleRightBaseData = new AuditUpdateModuleRoleRightBase.AuditUpdateModuleRoleRightBaseData();
		
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.AuditingTrail.AuditUpdateModuleRoleRight";
			}
		}
		
		
		public virtual int AuditUpdateModuleRoleRightKey
		{
			get
			{
				return this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notifyInternalPropChanged = false;

				if (this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY != value)
				{
					this._auditUpdateModuleRoleRightBaseData.SetDirty("AUDITUMROLERIGHTKEY");
					notifyInternalPropChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._auditUpdateModuleRoleRightBaseData.SetNull("AUDITUMROLERIGHTKEY");
					this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._auditUpdateModuleRoleRightBaseData.SetNotNull("AUDITUMROLERIGHTKEY");
					this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = value;
				}

				if (notifyParent)
				{
					base.NotifyParent();
				}
				if (notifyInternalPropChanged)
				{
					this.InternalOnPropertyChanged("AUDITUMROLERIGHTKEY", this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY);
				}
			}
		}
        
				[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._auditUpdateModuleRoleRightBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object val = null;

			switch (name.ToUpper())
			{
				case "AUDITUMROLERIGHTKEY":
				{
					val = this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY;
					break;
				}
				default:
				{
					val = base.GetDataValue(name);
					break;
				}
			}
			return val;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AuditUpdateModuleRoleRightBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AuditUpdateModuleRoleRightBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "AUDITUMROLERIGHTKEY":	// Int
				{
					if (value is int)
					{
						if ((int)value != this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY)
						{
							this._auditUpdateModuleRoleRightBaseData.SetDirty("AUDITUMROLERIGHTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("AUDITUMROLERIGHTKEY", this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._auditUpdateModuleRoleRightBaseData.SetNull("AUDITUMROLERIGHTKEY");
						}
						else
						{
							this._auditUpdateModuleRoleRightBaseData.SetNotNull("AUDITUMROLERIGHTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}

			return result;
		}
		
		#region DefaultValues
		public override void SetDefaultValues()
		{
			this._auditUpdateModuleRoleRightBaseData.ACCESSID = 1;
			this._auditUpdateModuleRoleRightBaseData.ADDBY = NullDefault.StringDefault;
			this._auditUpdateModuleRoleRightBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = NullDefault.IntDefault;
			this._auditUpdateModuleRoleRightBaseData.MODBY = NullDefault.StringDefault;
			this._auditUpdateModuleRoleRightBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion DefaultValues
	}
}
