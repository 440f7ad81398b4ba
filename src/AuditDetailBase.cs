namespace Welririx.Core.AuditingTrail
{
	using System;
	using System.ComponentModel;
	
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	

	//This is the Generated File: AuditDetailBase - Do not Modify	
	/*****************************************************************/
	/// <summary>
	/// The base class for <see cref="AuditDetail"/>. <see cref="AuditDetail"/> inherits from this class.
	/// It is recommended to write methods and properties in <see cref="AuditDetail"/>. <see cref="AuditDetail"/> is available for writing custom business logic.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Business Object Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class AuditDetailBase: Welririx.Core.Business.Component, Welririx.Core.AuditingTrail.IAuditDetailBase
	{
		/// <summary>
		/// Cached schema description of the AUDITDETAIL table.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		/// <summary>
		/// Private Storage for <see cref="AuditDetailBase.UnderlyingDataStore"/>.
		/// </summary>
		private AuditDetailBase.AuditDetailBaseData _auditDetailBaseData = new AuditDetailBase.AuditDetailBaseData();
		
		/// <summary>
		///  Initializes a new instance of the <see cref="AuditDetailBase"/> class.
		/// </summary>
		public AuditDetailBase() : base()
		{
			m_sTableName = "AUDITDETAIL";
			
			KeyColumns.Add	(new Welririx.Core.Data.DBRef(m_sTableName, "AUDITDETAILKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("AUDITINFOKEY", "AUDIT_INFORMATIONKEY", "AUDITINFORMATION"));
						
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditDetailBase"/> class with serialized data.
		/// </summary>
		public AuditDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "AUDITDETAIL";
			
			KeyColumns.Add	(new Welririx.Core.Data.DBRef(m_sTableName, "AUDITDETAILKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("AUDITINFOKEY", "AUDIT_INFORMATIONKEY", "AUDITINFORMATION"));
			SetDefaultValues();
		}
		
		public virtual int AuditDetailKey
		{
			get
			{
				return _auditDetailBaseData.AUDITDETAILKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				 
				if ( _auditDetailBaseData.AUDITDETAILKEY != value)
				{
					_auditDetailBaseData.SetDirty("AUDITDETAILKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
					
				}

				if ( IsEmptyValue( value ) )
				{
					_auditDetailBaseData.SetNull("AUDITDETAILKEY");
					_auditDetailBaseData.AUDITDETAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_auditDetailBaseData.SetNotNull("AUDITDETAILKEY");
					_auditDetailBaseData.AUDITDETAILKEY = value;
				}
				
				if (bNotifyParent)				
					NotifyParent();

				if (bChanged)
				{
					InternalOnPropertyChanged("AUDITDETAILKEY", _auditDetailBaseData.AUDITDETAILKEY);
				}
			}
		}
		
		
		public virtual Welririx.Core.AuditingTrail.IAuditInformation AuditInfoKey
		{
			get
			{
				if (CanAutoLoad("AUDITINFOKEY"))
					LoadByKey();

				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oNewComp = null;

				if ( _auditDetailBaseData.AUDITINFOKEY == NullDefault.IntDefault )
				{
					_auditDetailBaseData.AUDITINFOKEY = 1;
					_auditDetailBaseData.SetNotNull("AUDITINFOKEY");
				}
				oResult = this.GetChild("Welririx.Core.AuditingTrail.AuditInformation", "AuditInfoKey", ref oNewComp, true);


				if (oResult[0].Code == 30L )
				{
					((Welririx.Core.AuditingTrail.IAuditInformation)oNewComp).Audit_InformationKey =
						_auditDetailBaseData.AUDITINFOKEY ;
				}
				else if (oNewComp != null)
				{
					_auditDetailBaseData.AUDITINFOKEY = 
						((Welririx.Core.AuditingTrail.IAuditInformation)oNewComp).Audit_InformationKey;

					InternalOnPropertyChanged("AUDITINFOKEY", _auditDetailBaseData.AUDITINFOKEY);
				}


				return (Welririx.Core.AuditingTrail.IAuditInformation) oNewComp;

			}
			set
			{
				if (CanAutoLoad("AUDITINFOKEY"))
					LoadByKey();

				bool bChanged = false;

				if (( value == null && _auditDetailBaseData.AUDITINFOKEY != NullDefault.IntDefault) ||
					( value != null && _auditDetailBaseData.AUDITINFOKEY != ((Welririx.Core.AuditingTrail.IAuditInformationBase)value).Audit_InformationKey ))
				{
					_auditDetailBaseData.SetDirty("AUDITINFOKEY");
					bChanged = true;
				}

				if (value == null || ((Welririx.Core.AuditingTrail.IAuditInformationBase)value).Audit_InformationKey == 0)
				{
					this.RemoveChild("Welririx.Core.AuditingTrail.AuditInformation", "AuditInfoKey");

					_auditDetailBaseData.AUDITINFOKEY = 1;
					
				}
				else 
				{
					this.SetChild("Welririx.Core.AuditingTrail.AuditInformation", "AuditInfoKey",  (Welririx.Core.Business.IComponent)value);
					_auditDetailBaseData.AUDITINFOKEY = ((Welririx.Core.AuditingTrail.IAuditInformationBase)value).Audit_InformationKey;
				}

				_auditDetailBaseData.SetNotNull("AUDITINFOKEY");
				
				if ( bChanged ) 
				{
					InternalOnPropertyChanged("AUDITINFOKEY", _auditDetailBaseData.AUDITINFOKEY);
				}
			}
		}
		
		
		/// <summary>
		/// This column holds images of the business objects at the time of particular transactions. It can be an original image (before transaction) or modified one (after transaction), depending on the transaction.
		/// </summary>
		public virtual string BusinessObjectImage
		{
			get
			{
				if (CanAutoLoad("BUSINESSOBJECTIMAGE"))
					LoadByKey();
				return _auditDetailBaseData.BUSINESSOBJECTIMAGE;
			}
			set
			{
				if (CanAutoLoad("BUSINESSOBJECTIMAGE"))
					LoadByKey();
				bool bChanged = false;

				if ( _auditDetailBaseData.BUSINESSOBJECTIMAGE != value)
				{
					_auditDetailBaseData.SetDirty("BUSINESSOBJECTIMAGE");
					bChanged = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_auditDetailBaseData.SetNull("BUSINESSOBJECTIMAGE");
					_auditDetailBaseData.BUSINESSOBJECTIMAGE = NullDefault.StringDefault;
				}
				else
				{
					_auditDetailBaseData.SetNotNull("BUSINESSOBJECTIMAGE");
					_auditDetailBaseData.BUSINESSOBJECTIMAGE = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("BUSINESSOBJECTIMAGE", _auditDetailBaseData.BUSINESSOBJECTIMAGE);
				}
			}
		}
		
		
		/// <summary>
		/// Details of Audit Trail. The parent of this table is <see cref="Welririx.Core.AuditingTrail.AuditInformation"/>
		/// </summary>
		public override System.String SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// Interface to the Data Store for this Business Object
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibleToDotNetCore)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _auditDetailBaseData;
			}
		}

		/// <summary>
		/// CheckAllRequired
		/// </summary>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}

		/// <summary>
		/// Checks  Multiple Primary Keys children .
		/// </summary>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oSingleResult = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (AuditInfoKey != null)
			{	
				oSingleResult = ((Welririx.Core.Business.IComponent)AuditInfoKey).CheckInDatabase();
				if (!oSingleResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(6918000L, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "AuditInfoKey" } )));
					oResult = oResult.Add(oSingleResult);
				}
				//If the Current FK is dirty, effective check the FK, otherwise this is probably a history qry if it is not effective and we don't want this record to 
				//be effective because someone upstream was not effective
				else if (IsDirty("AUDITINFOKEY") && !((Welririx.Core.Business.IComponent)AuditInfoKey).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)AuditInfoKey).IsLoaded)
					oResult = oResult.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[]{ "AuditInfoKey" } )));
				else
				{
					//Re-try the parent calls now that we know we should re-try them
					AuditInfoKey = AuditInfoKey;
				}
			}	
			return oResult;
		}

		/// <summary>
		/// GetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <returns>Object</returns>
		public override object GetDataValue(System.String name)
		{
			object gdvReturnValue = null;
					
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					gdvReturnValue = _auditDetailBaseData.ADDBY ;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					gdvReturnValue = _auditDetailBaseData.ADDDTTM;
					break;
				case "AUDITDETAILKEY":
					gdvReturnValue = _auditDetailBaseData.AUDITDETAILKEY;
					break;
				case "AUDITINFOKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					gdvReturnValue = _auditDetailBaseData.AUDITINFOKEY;
					break;
				case "BUSINESSOBJECTIMAGE":
					if (CanAutoLoad(name))
						LoadByKey();
					gdvReturnValue = _auditDetailBaseData.BUSINESSOBJECTIMAGE;
					break;
				case "BUSINESSOBJECTIMAGE_SEARCH":
					gdvReturnValue = _auditDetailBaseData.BUSINESSOBJECTIMAGE_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					gdvReturnValue = _auditDetailBaseData.MODBY ;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					gdvReturnValue = _auditDetailBaseData.MODDTTM;
					break;
				default:
					gdvReturnValue = base.GetDataValue(name);
					break;
			}	
			return gdvReturnValue;
		}

		/// <summary>
		/// GetFKRelationships
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetFKRelationships( ref  Welririx.Core.Data.RelationPool oFKRelationships)
		{

			Welririx.Core.Result oResult = Result.Success;

			if (! oFKRelationships.ContainsKey("FK_AUDITDETAIL_AUDITINFO1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_AUDITDETAIL_AUDITINFO";
				oRelation.FromProdFamAndTable = "Core.AuditingTrail.AUDITDETAIL";
				oRelation.FromKey = "AUDITINFOKEY";
				oRelation.ToProdFamAndTable = "Core.AuditingTrail.AUDITINFORMATION";
				oRelation.ToKey = "AUDIT_INFORMATIONKEY";
				oRelation.CommonID = "AuditInfo";
				oFKRelationships.Add("FK_AUDITDETAIL_AUDITINFO1", oRelation);
			}
			
			return oResult;
		}
		
		/// <summary>
		/// GetSchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						Welririx.Core.Data.SchemaTable oNewTable = new Welririx.Core.Data.SchemaTable();
						
						oNewTable.Name = "AUDITDETAIL";
						oNewTable.Owner = "Core_AuditingTrail";
						oNewTable.CommonID = "AuditDetail";
						oNewTable.ProductFamily = "Core.AuditingTrail";
						oNewTable.HasNullRec = true;
						oNewTable.Moniker = "Welririx.Core.AuditingTrail.AuditDetail";
						oNewTable.TableType = TableType.Table;						
						
						// Columns
					
						Welririx.Core.Data.SchemaColumn oADDBY = new Welririx.Core.Data.SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oNewTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oNewTable.Columns.Add("ADDBY", oADDBY);
						Welririx.Core.Data.SchemaColumn oADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oNewTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oNewTable.Columns.Add("ADDDTTM", oADDDTTM);
						Welririx.Core.Data.SchemaColumn oAUDITDETAILKEY = new Welririx.Core.Data.SchemaColumn();
						oAUDITDETAILKEY.Name = "AUDITDETAILKEY";
						oAUDITDETAILKEY.CommonID = "AuditDetailKey";
						oAUDITDETAILKEY.DataType = "I";
						oAUDITDETAILKEY.ParentObject = oNewTable;
						oAUDITDETAILKEY.Length = 0;
						oAUDITDETAILKEY.UseSearchOrder = 0;
						oAUDITDETAILKEY.ShowSearchOrder = 0;
						oAUDITDETAILKEY.DefaultValue = "";
						oAUDITDETAILKEY.HasCheckConstraint = false;
						oAUDITDETAILKEY.Key = "PRIMARY";	
						oAUDITDETAILKEY.RefTable = "ZEQ_AUDITDETAIL";		
						oNewTable.PrimaryKeyColl.Add("AUDITDETAILKEY");
						oNewTable.Columns.Add("AUDITDETAILKEY", oAUDITDETAILKEY);
						Welririx.Core.Data.SchemaColumn oAUDITINFOKEY = new Welririx.Core.Data.SchemaColumn();
						oAUDITINFOKEY.Name = "AUDITINFOKEY";
						oAUDITINFOKEY.CommonID = "AuditInfoKey";
						oAUDITINFOKEY.DataType = "I";
						oAUDITINFOKEY.ParentObject = oNewTable;
						oAUDITINFOKEY.Length = 0;
						oAUDITINFOKEY.UseSearchOrder = 0;
						oAUDITINFOKEY.ShowSearchOrder = 0;
						oAUDITINFOKEY.DefaultValue = "1";
						oAUDITINFOKEY.HasCheckConstraint = false;
						oAUDITINFOKEY.FKey = "Core.AuditingTrail.AUDITINFORMATION";
						oAUDITINFOKEY.FKeyAsCommonID = "Core.AuditingTrail.AuditInformation";
						oAUDITINFOKEY.FKeyColName = "AUDIT_INFORMATIONKEY";
						
						oNewTable.Columns.Add("AUDITINFOKEY", oAUDITINFOKEY);
						Welririx.Core.Data.SchemaColumn oBUSINESSOBJECTIMAGE = new Welririx.Core.Data.SchemaColumn();
						oBUSINESSOBJECTIMAGE.Name = "BUSINESSOBJECTIMAGE";
						oBUSINESSOBJECTIMAGE.CommonID = "BusinessObjectImage";
						oBUSINESSOBJECTIMAGE.DataType = "L";
						oBUSINESSOBJECTIMAGE.ParentObject = oNewTable;
						oBUSINESSOBJECTIMAGE.Length = 0;
						oBUSINESSOBJECTIMAGE.UseSearchOrder = 0;
						oBUSINESSOBJECTIMAGE.ShowSearchOrder = 0;
						oBUSINESSOBJECTIMAGE.DefaultValue = "";
						oBUSINESSOBJECTIMAGE.HasCheckConstraint = false;
						oNewTable.Columns.Add("BUSINESSOBJECTIMAGE", oBUSINESSOBJECTIMAGE);
						Welririx.Core.Data.SchemaColumn oBUSINESSOBJECTIMAGE_SEARCH = new Welririx.Core.Data.SchemaColumn();
						oBUSINESSOBJECTIMAGE_SEARCH.Name = "BUSINESSOBJECTIMAGE_SEARCH";
						oBUSINESSOBJECTIMAGE_SEARCH.CommonID = "";
						oBUSINESSOBJECTIMAGE_SEARCH.DataType = "V";
						oBUSINESSOBJECTIMAGE_SEARCH.ParentObject = oNewTable;
						oBUSINESSOBJECTIMAGE_SEARCH.Length = 2000;
						oBUSINESSOBJECTIMAGE_SEARCH.UseSearchOrder = 0;
						oBUSINESSOBJECTIMAGE_SEARCH.ShowSearchOrder = 0;
						oBUSINESSOBJECTIMAGE_SEARCH.DefaultValue = "";
						oBUSINESSOBJECTIMAGE_SEARCH.HasCheckConstraint = false;
						oNewTable.Columns.Add("BUSINESSOBJECTIMAGE_SEARCH", oBUSINESSOBJECTIMAGE_SEARCH);
						Welririx.Core.Data.SchemaColumn oMODBY = new Welririx.Core.Data.SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oNewTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oNewTable.Columns.Add("MODBY", oMODBY);
						Welririx.Core.Data.SchemaColumn oMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oNewTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oNewTable.Columns.Add("MODDTTM", oMODDTTM);
						
						m_SchemaTable		= oNewTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}
		
		private static object m_SchemaTableSync = new Object();
		
		/// <summary>
		/// GetTableNameOfChildCollection
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns>String</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}


		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		public override Welririx.Core.Result SetDataValue(System.String name, object value)
		{
			Welririx.Core.Result sdvReturnValue = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				#region 'ADDBY'
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ( (string) value != _auditDetailBaseData.ADDBY)
						{
							_auditDetailBaseData.SetDirty("ADDBY");
							_auditDetailBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _auditDetailBaseData.ADDBY);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", System.Convert.ToString(value)}));
					break;
				#endregion
				
				case "ADDDTTM":
				#region 'ADDDTTM'
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ( (System.DateTime) value != _auditDetailBaseData.ADDDTTM)
						{
							_auditDetailBaseData.SetDirty("ADDDTTM");
							_auditDetailBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _auditDetailBaseData.ADDDTTM);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				#endregion
				
				case "AUDITDETAILKEY":
				#region 'AUDITDETAILKEY'
					

					if (value is System.Int32)
					{
						if ( (int) value != _auditDetailBaseData.AUDITDETAILKEY)
						{
							_auditDetailBaseData.SetDirty("AUDITDETAILKEY");
							IsValid = false;
							IsLoaded = false;
							_auditDetailBaseData.AUDITDETAILKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("AUDITDETAILKEY", _auditDetailBaseData.AUDITDETAILKEY);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("AUDITDETAILKEY");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("AUDITDETAILKEY");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				#endregion
				
				case "AUDITINFOKEY":
				#region 'AUDITINFOKEY'
					if (CanAutoLoad(name))
						LoadByKey();
					

					if (value is System.Int32)
					{
						if ( (int) value != _auditDetailBaseData.AUDITINFOKEY)
						{
							_auditDetailBaseData.SetDirty("AUDITINFOKEY");
							_auditDetailBaseData.AUDITINFOKEY = (int) value;
							InternalOnPropertyChanged("AUDITINFOKEY", _auditDetailBaseData.AUDITINFOKEY);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("AUDITINFOKEY");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("AUDITINFOKEY");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				#endregion
				
				case "BUSINESSOBJECTIMAGE":
				#region 'BUSINESSOBJECTIMAGE'
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ( (string) value != _auditDetailBaseData.BUSINESSOBJECTIMAGE)
						{
							_auditDetailBaseData.SetDirty("BUSINESSOBJECTIMAGE");
							_auditDetailBaseData.BUSINESSOBJECTIMAGE = (string) value;
							InternalOnPropertyChanged("BUSINESSOBJECTIMAGE", _auditDetailBaseData.BUSINESSOBJECTIMAGE);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("BUSINESSOBJECTIMAGE");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("BUSINESSOBJECTIMAGE");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", System.Convert.ToString(value)}));
					break;
				#endregion
				
				case "BUSINESSOBJECTIMAGE_SEARCH":
				#region 'BUSINESSOBJECTIMAGE_SEARCH'
					

					if (value is System.String)
					{
						if ( (string) value != _auditDetailBaseData.BUSINESSOBJECTIMAGE_SEARCH)
						{
							_auditDetailBaseData.SetDirty("BUSINESSOBJECTIMAGE_SEARCH");
							_auditDetailBaseData.BUSINESSOBJECTIMAGE_SEARCH = (string) value;
							InternalOnPropertyChanged("BUSINESSOBJECTIMAGE_SEARCH", _auditDetailBaseData.BUSINESSOBJECTIMAGE_SEARCH);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("BUSINESSOBJECTIMAGE_SEARCH");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("BUSINESSOBJECTIMAGE_SEARCH");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", System.Convert.ToString(value)}));
					break;
				#endregion
				
				case "MODBY":
				#region 'MODBY'
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ( (string) value != _auditDetailBaseData.MODBY)
						{
							_auditDetailBaseData.SetDirty("MODBY");
							_auditDetailBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _auditDetailBaseData.MODBY);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("MODBY");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", System.Convert.ToString(value)}));
					break;
				#endregion
				
				case "MODDTTM":
				#region 'MODDTTM'
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ( (System.DateTime) value != _auditDetailBaseData.MODDTTM)
						{
							_auditDetailBaseData.SetDirty("MODDTTM");
							_auditDetailBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _auditDetailBaseData.MODDTTM);
						}
              					
						if ( IsEmptyValue( value ) )
						{
							_auditDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_auditDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else					
						sdvReturnValue = new Welririx.Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				#endregion
				
				default:
					sdvReturnValue = base.SetDataValue (name, value);
					break;
			}	
			return sdvReturnValue;
		}

		/// <summary>
		/// SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
		#region 'ADDBY'
		_auditDetailBaseData.ADDBY = NullDefault.StringDefault;
		#endregion 'ADDBY' 'AddedBy'
	
		#region 'ADDDTTM'
		_auditDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		#endregion 'ADDDTTM' 'AddedDateTime'
	
		#region 'AUDITDETAILKEY'
		_auditDetailBaseData.AUDITDETAILKEY = NullDefault.IntDefault;
		#endregion 'AUDITDETAILKEY' 'AuditDetailKey'
	
		#region 'AUDITINFOKEY'
		_auditDetailBaseData.AUDITINFOKEY = NullDefault.IntDefault;
		#endregion 'AUDITINFOKEY' 'AuditInfoKey'
	
		#region 'BUSINESSOBJECTIMAGE'
		_auditDetailBaseData.BUSINESSOBJECTIMAGE = NullDefault.StringDefault;
		#endregion 'BUSINESSOBJECTIMAGE' 'BusinessObjectImage'
	
		#region 'MODBY'
		_auditDetailBaseData.MODBY = NullDefault.StringDefault;
		#endregion 'MODBY' 'LastModifiedBy'
	
		#region 'MODDTTM'
		_auditDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
		#endregion 'MODDTTM' 'LastModifiedDateTime'
	
			base.SetDefaultValues();
		}
		
	
		/// <summary>
		/// Private Storage for <see cref="AuditDetailBase"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Business Object Generator Rev 8.4.0.0","8.4.0.0")]
		public class AuditDetailBaseData : Welririx.Core.Business.ComponentData<AuditDetailBase.AuditDetailBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public int AUDITDETAILKEY;
			public int AUDITINFOKEY;
			public System.String BUSINESSOBJECTIMAGE;
			public System.String BUSINESSOBJECTIMAGE_SEARCH;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public AuditDetailBaseData() : base(8)
			{
				
			}

			/// <summary>
			/// GetColumnIndex
			/// </summary>
			/// <param name="name"></param>
			/// <returns>Int32</returns>
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;
				switch (name.ToUpper())
				{	
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDDTTM":
						columnIndex = 1;
						break;
					case "AUDITDETAILKEY":
						columnIndex = 2;
						break;
					case "AUDITINFOKEY":
						columnIndex = 3;
						break;
					case "BUSINESSOBJECTIMAGE":
						columnIndex = 4;
						break;
					case "BUSINESSOBJECTIMAGE_SEARCH":
						columnIndex = 5;
						break;
					case "MODBY":
						columnIndex = 6;
						break;
					case "MODDTTM":
						columnIndex = 7;
						break;
				}
				return columnIndex;
			}

			/// <summary>
			/// Copy
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(AuditDetailBase.AuditDetailBaseData from, AuditDetailBase.AuditDetailBaseData to)
			{
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.AUDITDETAILKEY = from.AUDITDETAILKEY;
					to.AUDITINFOKEY = from.AUDITINFOKEY;
					to.BUSINESSOBJECTIMAGE = from.BUSINESSOBJECTIMAGE;
					to.BUSINESSOBJECTIMAGE_SEARCH = from.BUSINESSOBJECTIMAGE_SEARCH;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
