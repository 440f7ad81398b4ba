using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;


namespace Welririx.Core.AuditingTrail
{
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator 8.4.0.0", "8.4.0.0")]
	public abstract class AuditUpdateModuleRoleRightBase : Welririx.Core.Business.Component, IAuditUpdateModuleRoleRightBase
	{

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AuditUpdateModuleRoleRightBaseData _auditUpdateModuleRoleRightBaseData = new AuditUpdateModuleRoleRightBaseData();

		public AuditUpdateModuleRoleRightBase()
		{
			this.m_sTableName = "AUDITUMROLERIGHT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "AUDITUMROLERIGHTKEY"));
			this.SetDefaultValues();
		}
		
		/// <remarks>
		/// This constructor is required by the .NET Serialization services.
		/// </remarks>
		public AuditUpdateModuleRoleRightBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
			this.m_sTableName = "AUDITUMROLERIGHT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "AUDITUMROLERIGHTKEY"));
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// Access control indicator
		/// </summary>
		public virtual System.Int32 AccessID
		{
			get
			{
				if (this.CanAutoLoad("ACCESSID"))
				{
					this.LoadByKey();
				}
				return this._auditUpdateModuleRoleRightBaseData.ACCESSID;
			}
			set
			{
				if (this.CanAutoLoad("ACCESSID"))
				{
					this.LoadByKey();
				}
				bool flag = false;
				if ((this._auditUpdateModuleRoleRightBaseData.ACCESSID != value))
				{
					this._auditUpdateModuleRoleRightBaseData.SetDirty("ACCESSID");
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._auditUpdateModuleRoleRightBaseData.SetNull("ACCESSID");
					this._auditUpdateModuleRoleRightBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._auditUpdateModuleRoleRightBaseData.SetNotNull("ACCESSID");
					this._auditUpdateModuleRoleRightBaseData.ACCESSID = value;
				}
				if (flag)
				{
					this.InternalOnPropertyChanged("ACCESSID", this._auditUpdateModuleRoleRightBaseData.ACCESSID);
				}
			}
}
		
		/// <summary>
		/// Column mapping to the audit update module role right primary key in ZEQ_AUDITUMROLERIGHT.
		/// </summary>
		public virtual System.Int32 AuditUpdateModuleRoleRightKey
		{
			get
			{
				return this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY;
			}
			set
			{
				bool hasChanged = false;
				bool flag = false;
				if ((this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY != value))
				{
					this._auditUpdateModuleRoleRightBaseData.SetDirty("AUDITUMROLERIGHTKEY");
					flag = true;
					this.IsValid = false;
					this.IsLoaded = false;
					hasChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._auditUpdateModuleRoleRightBaseData.SetNull("AUDITUMROLERIGHTKEY");
					this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._auditUpdateModuleRoleRightBaseData.SetNotNull("AUDITUMROLERIGHTKEY");
					this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = value;
				}
				if (hasChanged)
				{
					this.NotifyParent();
				}
				if (flag)
				{
					this.InternalOnPropertyChanged("AUDITUMROLERIGHTKEY", this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY);
				}
			}
}
		
		/// <summary>
		/// Gets the System License name for this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		[Welririx.Core.Attributes.ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Local)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._auditUpdateModuleRoleRightBaseData;
			}
		}
		
		/// <summary>
		/// For any field that is required to have data, the code here checks to see if the field has been populated.
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure and any other relevant information.
		/// </returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();
			return result;
		}
		
		/// <summary>
		/// Checks for FK constraint
		/// </summary>
		/// <returns>
		/// A Result object indicating success or failure and any other relevant information.
		/// </returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		}
		
		/// <summary>
		/// Gets the data value of a specific field on this component.
		/// </summary>
		/// <param name="name">Name of the field</param>
		/// <returns>
		/// The value of the field.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					returnValue = _auditUpdateModuleRoleRightBaseData.ACCESSID;
					break;
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					returnValue = _auditUpdateModuleRoleRightBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					returnValue = _auditUpdateModuleRoleRightBaseData.ADDDTTM;
					break;
				case "AUDITUMROLERIGHTKEY":
					returnValue = _auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					returnValue = _auditUpdateModuleRoleRightBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					returnValue = _auditUpdateModuleRoleRightBaseData.MODDTTM;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}
		
		/// <summary>
		/// Gets the foreign key relationships for the component
		/// </summary>
		/// <param name="oFKRelationships">This parameter will receive the relationship pool for the component.</param>
		/// <returns>
		/// A Result object indicating success or failure
		/// </returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			return result;
		}
		
		/// <summary>
		/// Gets the Schema
		/// Get the information about this component. This information is intended to be using to "introspect" oneself for information.
		/// </summary>
		/// <param name="oTable">This parameter will receive the schema data.</param>
		/// <returns>
		/// A Result object indicating success or failure
		/// </returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Data.SchemaColumn newColumn;
			if ((m_SchemaTable == null))
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(m_SchemaTableSync, ref lockTaken);
					if ((m_SchemaTable == null))
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "AUDITUMROLERIGHT";
						oTable.Owner = "Core_AuditingTrail";
						oTable.CommonID = "AuditUpdateModuleRoleRight";
						oTable.ProductFamily = @"Core.AuditingTrail";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.AuditingTrail.AuditUpdateModuleRoleRight";
						oTable.TableType = Welririx.Core.Data.TableType.HASTABLE;
						newColumn = new Welririx.Core.Data.SchemaColumn();
						newColumn.Name = "ACCESSID";
						newColumn.CommonID = "AccessID";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = ((short)(0));
						newColumn.UseSearchOrder = ((short)(0));
						newColumn.ShowSearchOrder = ((short)(0));
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ACCESSID", newColumn);
						newColumn = new Welririx.Core.Data.SchemaColumn();
						newColumn.Name = "ADDBY";
						newColumn.CommonID = "AddedBy";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = ((short)(30));
						newColumn.UseSearchOrder = ((short)(0));
						newColumn.ShowSearchOrder = ((short)(0));
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", newColumn);
						newColumn = new Welririx.Core.Data.SchemaColumn();
						newColumn.Name = "ADDDTTM";
						newColumn.CommonID = "AddedDateTime";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = ((short)(0));
						newColumn.UseSearchOrder = ((short)(0));
						newColumn.ShowSearchOrder = ((short)(0));
						newColumn.DefaultValue = "GETDATE()";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", newColumn);
						newColumn = new Welririx.Core.Data.SchemaColumn();
						newColumn.Name = "AUDITUMROLERIGHTKEY";
						newColumn.CommonID = "AuditUpdateModuleRoleRightKey";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = ((short)(0));
						newColumn.UseSearchOrder = ((short)(0));
						newColumn.ShowSearchOrder = ((short)(0));
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						newColumn.Key = "PRIMARY";
						newColumn.RefTable = "ZEQ_AUDITUMROLERIGHT";
						oTable.PrimaryKeyColl.Add("AUDITUMROLERIGHTKEY");
						oTable.Columns.Add("AUDITUMROLERIGHTKEY", newColumn);
						newColumn = new Welririx.Core.Data.SchemaColumn();
						newColumn.Name = "MODBY";
						newColumn.CommonID = "LastModifiedBy";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = ((short)(30));
						newColumn.UseSearchOrder = ((short)(0));
						newColumn.ShowSearchOrder = ((short)(0));
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", newColumn);
						newColumn = new Welririx.Core.Data.SchemaColumn();
						newColumn.Name = "MODDTTM";
						newColumn.CommonID = "LastModifiedDateTime";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = ((short)(0));
						newColumn.UseSearchOrder = ((short)(0));
						newColumn.ShowSearchOrder = ((short)(0));
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", newColumn);
						m_SchemaTable = oTable;
					}
					
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(m_SchemaTableSync);
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Gets the name of the table of a child collection for a given FK common ID.
		/// </summary>
		/// <returns>
		/// The name of the table
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		/// <summary>
		/// Gets the schema table information for this component.
		/// </summary>
		/// <param name="oTable">This parameter will receive the schema data.</param>
		/// <returns>
		/// A Result object indicating success or failure.
		/// </returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		/// <summary>
		/// Set the data value for a specific field on this component.
		/// </summary>
		/// <param name="name">Name of the field.</param>
		/// <param name="value">Value to be set</param>
		/// <returns>
		/// A Result object indicating success or failure. The error number will be 28011.
		/// </returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			string upper = name.ToUpper();
			switch (upper)
			{
				case "ACCESSID":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if ((value is System.Int32))
				{
					if (((System.Int32)value != _auditUpdateModuleRoleRightBaseData.ACCESSID))
					{
						this._auditUpdateModuleRoleRightBaseData.SetDirty("ACCESSID");
						this._auditUpdateModuleRoleRightBaseData.ACCESSID = (System.Int32)value;
						this.InternalOnPropertyChanged("ACCESSID", this._auditUpdateModuleRoleRightBaseData.ACCESSID);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._auditUpdateModuleRoleRightBaseData.SetNull("ACCESSID");
					}
					else
					{
						this._auditUpdateModuleRoleRightBaseData.SetNotNull("ACCESSID");
					}
				}
				else
				{
					result =
						new Welririx.Core.Result(
							28011, 
							Welririx.Core.ResultSeverity.Exception, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				case "ADDBY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if ((value is System.String))
				{
					if (((System.String)value != _auditUpdateModuleRoleRightBaseData.ADDBY))
					{
						this._auditUpdateModuleRoleRightBaseData.SetDirty("ADDBY");
						this._auditUpdateModuleRoleRightBaseData.ADDBY = (System.String)value;
						this.InternalOnPropertyChanged("ADDBY", this._auditUpdateModuleRoleRightBaseData.ADDBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._auditUpdateModuleRoleRightBaseData.SetNull("ADDBY");
					}
					else
					{
						this._auditUpdateModuleRoleRightBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					result =
						new Welririx.Core.Result(
							28011, 
							Welririx.Core.ResultSeverity.Exception, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				case "ADDDTTM":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if ((value is System.DateTime))
				{
					if (((System.DateTime)value != _auditUpdateModuleRoleRightBaseData.ADDDTTM))
					{
						this._auditUpdateModuleRoleRightBaseData.SetDirty("ADDDTTM");
						this._auditUpdateModuleRoleRightBaseData.ADDDTTM = (System.DateTime)value;
						this.InternalOnPropertyChanged("ADDDTTM", this._auditUpdateModuleRoleRightBaseData.ADDDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._auditUpdateModuleRoleRightBaseData.SetNull("ADDDTTM");
					}
					else
					{
						this._auditUpdateModuleRoleRightBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					result =
						new Welririx.Core.Result(
							28011, 
							Welririx.Core.ResultSeverity.Exception, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
				case "AUDITUMROLERIGHTKEY":
				if ((value is System.Int32))
				{
					if (((System.Int32)value != _auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY))
					{
						this._auditUpdateModuleRoleRightBaseData.SetDirty("AUDITUMROLERIGHTKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = (System.Int32)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("AUDITUMROLERIGHTKEY", this._auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
					result =
						new Welririx.Core.Result(
							28011, 
							Welririx.Core.ResultSeverity.Exception, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				case "MODBY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if ((value is System.String))
				{
					if (((System.String)value != _auditUpdateModuleRoleRightBaseData.MODBY))
					{
						this._auditUpdateModuleRoleRightBaseData.SetDirty("MODBY");
						this._auditUpdateModuleRoleRightBaseData.MODBY = (System.String)value;
						this.InternalOnPropertyChanged("MODBY", this._auditUpdateModuleRoleRightBaseData.MODBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._auditUpdateModuleRoleRightBaseData.SetNull("MODBY");
					}
					else
					{
						this._auditUpdateModuleRoleRightBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					result =
						new Welririx.Core.Result(
							28011, 
							Welririx.Core.ResultSeverity.Exception, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				case "MODDTTM":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if ((value is System.DateTime))
				{
					if (((System.DateTime)value != _auditUpdateModuleRoleRightBaseData.MODDTTM))
					{
						this._auditUpdateModuleRoleRightBaseData.SetDirty("MODDTTM");
						this._auditUpdateModuleRoleRightBaseData.MODDTTM = (System.DateTime)value;
						this.InternalOnPropertyChanged("MODDTTM", this._auditUpdateModuleRoleRightBaseData.MODDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._auditUpdateModuleRoleRightBaseData.SetNull("MODDTTM");
					}
					else
					{
						this._auditUpdateModuleRoleRightBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					result =
						new Welririx.Core.Result(
							28011, 
							Welririx.Core.ResultSeverity.Exception, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		
		/// <summary>
		/// Sets the values of the columns to database defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_auditUpdateModuleRoleRightBaseData.ACCESSID = 1;
			_auditUpdateModuleRoleRightBaseData.ADDBY = NullDefault.StringDefault;
			_auditUpdateModuleRoleRightBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_auditUpdateModuleRoleRightBaseData.AUDITUMROLERIGHTKEY = NullDefault.IntDefault;
			_auditUpdateModuleRoleRightBaseData.MODBY = NullDefault.StringDefault;
			_auditUpdateModuleRoleRightBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
		/// <remarks>
		/// The derived classes data store.
		/// </remarks>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator 8.4.0.0", "8.4.0.0")]
		public class AuditUpdateModuleRoleRightBaseData : Welririx.Core.Business.ComponentData<AuditUpdateModuleRoleRightBase.AuditUpdateModuleRoleRightBaseData>
		{
			public int ACCESSID;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int AUDITUMROLERIGHTKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			
			public AuditUpdateModuleRoleRightBaseData()
			: 
					base(6)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
					returnValue = 0;
					break;
					case "ADDBY":
					returnValue = 1;
					break;
					case "ADDDTTM":
					returnValue = 2;
					break;
					case "AUDITUMROLERIGHTKEY":
					returnValue = 3;
					break;
					case "MODBY":
					returnValue = 4;
					break;
					case "MODDTTM":
					returnValue = 5;
					break;
				}

				return returnValue;
			}
			
			protected override void Copy(AuditUpdateModuleRoleRightBaseData from, AuditUpdateModuleRoleRightBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUDITUMROLERIGHTKEY = from.AUDITUMROLERIGHTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
