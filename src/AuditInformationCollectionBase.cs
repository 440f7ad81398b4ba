using System;
using System.Resources;
namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the collection of audit information components.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Fabrikam Tools - Fabrikam Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AuditInformationCollectionBase : Welririx.Core.Business.ComponentCollection, IAuditInformationCollectionBase
	{
		private AuditInformationBase.AuditInformationBaseData _auditInformationBaseData = new AuditInformationBase.AuditInformationBaseData();

		
		public AuditInformationCollectionBase() : base()
		{
			m_sTableName = "AUDITINFORMATION";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "AUDIT_INFORMATIONKEY"));
				SetDefaultValues();
		}
		public AuditInformationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "AUDITINFORMATION";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "AUDIT_INFORMATIONKEY"));
				SetDefaultValues();
		}


		/// <summary>
		/// Returns the Moniker that should be used when creating child aggregates for this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Core.AuditingTrail.AuditInformation"; }
		}


		public virtual int Audit_InformationKey
		{
			get
			{
				return _auditInformationBaseData.AUDIT_INFORMATIONKEY;
			}
			set
			{
				bool needToForward = false;
			 bool setDirty = false;

				if (_auditInformationBaseData.AUDIT_INFORMATIONKEY != value)
				{
					_auditInformationBaseData.SetDirty("AUDIT_INFORMATIONKEY");
					setDirty = true;
			 IsValid = false;
			 IsLoaded = false;
					needToForward = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				  {
				_auditInformationBaseData.SetNull("AUDIT_INFORMATIONKEY");
						_auditInformationBaseData.AUDIT_INFORMATIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
				_auditInformationBaseData.SetNotNull("AUDIT_INFORMATIONKEY");
					_auditInformationBaseData.AUDIT_INFORMATIONKEY = value;
			 }

				if (needToForward)
				 NotifyParent();

				if (setDirty)
					InternalOnPropertyChanged("AUDIT_INFORMATIONKEY", _auditInformationBaseData.AUDIT_INFORMATIONKEY);
			}
		}
		public override string SystemLicense
		{
			get { return "" ; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _auditInformationBaseData;
			}
		}
		public override Object GetDataValue(string name)
		{
			Object value = null;

			switch (name.ToUpper())
			{
				case "AUDIT_INFORMATIONKEY" : value = _auditInformationBaseData.AUDIT_INFORMATIONKEY; break;		
				default: value = base.GetDataValue(name); break;
			}
			return value;
		}
		static public new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return AuditInformationBase.GetSchemaTable(out oTable); 
		}
		protected override Welririx.Core.Result GetTheSchemaTable(out  Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return AuditInformationBase.GetSchemaTable(out oTable); 
		}
		public override Welririx.Core.Result SetDataValue(string name, Object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "AUDIT_INFORMATIONKEY" : 

					if (value is int)
					{
						if ((int)value != _auditInformationBaseData.AUDIT_INFORMATIONKEY)
						{
							this._auditInformationBaseData.SetDirty("AUDIT_INFORMATIONKEY");
							IsValid = false;
							IsLoaded = false;
							_auditInformationBaseData.AUDIT_INFORMATIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("AUDIT_INFORMATIONKEY", _auditInformationBaseData.AUDIT_INFORMATIONKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_auditInformationBaseData.SetNull("AUDIT_INFORMATIONKEY");
						}
						else
						{
							_auditInformationBaseData.SetNotNull("AUDIT_INFORMATIONKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			
				default: oResult = base.SetDataValue(name, value); break;
			}
			return oResult;
		}

	public override void SetDefaultValues()
	{
 		this._auditInformationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
		this._auditInformationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		this._auditInformationBaseData.AUDIT_INFORMATIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
		this._auditInformationBaseData.AUDITEVENTTYPE = Welririx.Core.Business.NullDefault.ShortDefault;
		this._auditInformationBaseData.BUSINESSOBJECTNAME = Welririx.Core.Business.NullDefault.StringDefault;
		this._auditInformationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
		this._auditInformationBaseData.FAMILYNAME = Welririx.Core.Business.NullDefault.StringDefault;
		this._auditInformationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
		this._auditInformationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		base.SetDefaultValues();

		}
	}
}
