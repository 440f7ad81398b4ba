using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// The base class for AuditDetailCollection. This class is generated 
	/// and should contain all the generic functionality for the AuditDetailCollection class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AuditDetailCollectionBase : ComponentCollection, IAuditDetailCollectionBase, IPager
	{
		#region Private data

		private AuditDetailBase.AuditDetailBaseData _auditDetailBaseData = new AuditDetailBase.AuditDetailBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// A constructor that takes no parameters.
		/// </summary>
		public AuditDetailCollectionBase()
		{
			m_sTableName = "AUDITDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "AUDITDETAILKEY"));
			ParentLinkages.Add(new DBParentLinkage("AUDITINFOKEY", "AUDIT_INFORMATIONKEY", "AUDITINFORMATION"));
			SetDefaultValues();
		}

		/// <summary>
		/// The constructor used when deserializing a component.
		/// </summary>
		public AuditDetailCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "AUDITDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "AUDITDETAILKEY"));
			ParentLinkages.Add(new DBParentLinkage("AUDITINFOKEY", "AUDIT_INFORMATIONKEY", "AUDITINFORMATION"));
			SetDefaultValues();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// The Moniker of the child component for this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Core.AuditingTrail.AuditDetail"; }
		}

		/// <summary>
		/// The value of the AUDITDETAILKEY field, this is a primary key in database.
		/// </summary>
		public virtual System.Int32 AuditDetailKey
		{
			get { return _auditDetailBaseData.AUDITDETAILKEY; }
			set 
			{
				bool parentNotify = false;
				bool valueChanged = false;
				if (_auditDetailBaseData.AUDITDETAILKEY != value) 
				{
					_auditDetailBaseData.SetDirty("AUDITDETAILKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_auditDetailBaseData.SetNull("AUDITDETAILKEY");
					_auditDetailBaseData.AUDITDETAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_auditDetailBaseData.SetNotNull("AUDITDETAILKEY");
					_auditDetailBaseData.AUDITDETAILKEY = value;
				}
				if (parentNotify) 
				{
					NotifyParent();
				}
				if (valueChanged) 
				{
					InternalOnPropertyChanged("AUDITDETAILKEY", _auditDetailBaseData.AUDITDETAILKEY);
				}
			}
		}

		/// <summary>
		/// The value of the AUDITINFOKEY field, this is a required field in the database.
		/// </summary>
		public virtual System.Int32 AuditInfoKey
		{
			get 
			{
				if (CanAutoLoad("AUDITINFOKEY"))
				{
					LoadByKey();
				}
				return _auditDetailBaseData.AUDITINFOKEY; 
			}
			set 
			{
				if (CanAutoLoad("AUDITINFOKEY"))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if (_auditDetailBaseData.AUDITINFOKEY != value) 
				{
					_auditDetailBaseData.SetDirty("AUDITINFOKEY");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_auditDetailBaseData.SetNull("AUDITINFOKEY");
					_auditDetailBaseData.AUDITINFOKEY = NullDefault.IntDefault;
				}
				else
				{
					_auditDetailBaseData.SetNotNull("AUDITINFOKEY");
					_auditDetailBaseData.AUDITINFOKEY = value;
				}
				if (valueChanged) 
				{
					InternalOnPropertyChanged("AUDITINFOKEY", _auditDetailBaseData.AUDITINFOKEY);
				}
			}
		}

		/// <summary>
		/// Returns a string indicating the license for the system.
		/// </summary>
		public override string SystemLicense { get { return ""; } }

		/// <summary>
		/// Component data accessor
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ScriptingEnabled)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _auditDetailBaseData;
			}
		}
        #endregion

		#region Public methods

		/// <summary>
		/// Gets a data value from the object.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retValue = null;
			switch (name.ToUpper())
			{
				case "AUDITDETAILKEY":
				{
					retValue = _auditDetailBaseData.AUDITDETAILKEY;
					break;
				}
				case "AUDITINFOKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _auditDetailBaseData.AUDITINFOKEY;
					break;
				}
				default:
				{
					retValue = base.GetDataValue(name);
					break;
				}
			}
			return retValue;
		}

		/// <summary>
		/// This method is used for getting the SchemaTable for this class before it is constructed.  Allows the DataSource to verify the object is valid.
		/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AuditDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method is used for getting the SchemaTable for this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AuditDetailBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets a value to a specific field on this object.
        /// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "AUDITDETAILKEY":
				{
					if (value is Int32)
					{
						if ((Int32)value != _auditDetailBaseData.AUDITDETAILKEY)
						{
							_auditDetailBaseData.SetDirty("AUDITDETAILKEY");
							IsValid = false;
							IsLoaded = false;
							_auditDetailBaseData.AUDITDETAILKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("AUDITDETAILKEY", _auditDetailBaseData.AUDITDETAILKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_auditDetailBaseData.SetNull("AUDITDETAILKEY");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("AUDITDETAILKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "AUDITINFOKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _auditDetailBaseData.AUDITINFOKEY)
						{
							_auditDetailBaseData.SetDirty("AUDITINFOKEY");
							_auditDetailBaseData.AUDITINFOKEY = (Int32)value;
							InternalOnPropertyChanged("AUDITINFOKEY", _auditDetailBaseData.AUDITINFOKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_auditDetailBaseData.SetNull("AUDITINFOKEY");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("AUDITINFOKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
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

		/// <summary>
		/// This method is used for initializing the data fields and should set all default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_auditDetailBaseData.ADDBY = NullDefault.StringDefault;
			_auditDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_auditDetailBaseData.AUDITDETAILKEY = NullDefault.IntDefault;
			_auditDetailBaseData.AUDITINFOKEY = NullDefault.IntDefault;
			_auditDetailBaseData.BUSINESSOBJECTIMAGE = NullDefault.StringDefault;
			_auditDetailBaseData.MODBY = NullDefault.StringDefault;
			_auditDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
