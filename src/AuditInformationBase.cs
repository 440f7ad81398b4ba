using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;






namespace Welririx.Core.AuditingTrail
{
  [GeneratedCode("Example Codegen Tool 8.4.0.0", "8.4.0.0")]
  public abstract class AuditInformationBase: Component, IAuditInformationBase
  {
    public  AuditInformationBase()
    {
      this.m_sTableName = "AUDITINFORMATION";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "AUDIT_INFORMATIONKEY"));
      this.SetDefaultValues();
    }
    
    public AuditInformationBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.m_sTableName = "AUDITINFORMATION";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "AUDIT_INFORMATIONKEY"));
      this.SetDefaultValues();
    }
    
    public virtual int Audit_InformationKey
    {
      get
      {
        return this._auditInformationBaseData.AUDIT_INFORMATIONKEY;
      }
      set
      {
        bool bNotifyParent = false;
        bool bNotifyChanged = false;
        if (this._auditInformationBaseData.AUDIT_INFORMATIONKEY != value)
        {
          this._auditInformationBaseData.SetDirty("AUDIT_INFORMATIONKEY");
          bNotifyChanged = true;
          this.IsValid = false;
          this.IsLoaded = false;
          bNotifyParent = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          this._auditInformationBaseData.SetNull("AUDIT_INFORMATIONKEY");
          this._auditInformationBaseData.AUDIT_INFORMATIONKEY = NullDefault.IntDefault;
        }
        else
        {
          this._auditInformationBaseData.SetNotNull("AUDIT_INFORMATIONKEY");
          this._auditInformationBaseData.AUDIT_INFORMATIONKEY = value;
        }
        if (bNotifyParent)
        {
          this.NotifyParent();
        }
        
        if (bNotifyChanged)
        {
          InternalOnPropertyChanged("AUDIT_INFORMATIONKEY", this._auditInformationBaseData.AUDIT_INFORMATIONKEY);
        }
      }
    }
    
    public virtual AuditTrailEventType AuditEventType
    {
      get
      {
        if (this.CanAutoLoad("AUDITEVENTTYPE"))
        {
          this.LoadByKey();
        }
        return (AuditTrailEventType)this._auditInformationBaseData.AUDITEVENTTYPE;
      }
      set
      {
        bool bNotifyChanged = false;
        if (this.CanAutoLoad("AUDITEVENTTYPE"))
        {
          this.LoadByKey();
        }
        if (this._auditInformationBaseData.AUDITEVENTTYPE != (short)value)
        {
          this._auditInformationBaseData.SetDirty("AUDITEVENTTYPE");
          bNotifyChanged = true;
        }
        
        if (value == ((AuditTrailEventType)0))
        {
          this._auditInformationBaseData.SetNull("AUDITEVENTTYPE");
          this._auditInformationBaseData.AUDITEVENTTYPE = NullDefault.ShortDefault;
        }
        else
        {
          this._auditInformationBaseData.SetNotNull("AUDITEVENTTYPE");
          this._auditInformationBaseData.AUDITEVENTTYPE = (short)value;
        }
        if (bNotifyChanged)
        {
          InternalOnPropertyChanged("AUDITEVENTTYPE", this._auditInformationBaseData.AUDITEVENTTYPE);
        }
      }
    }
    
    public virtual IAuditDetailCollection AuditInfo
    {
      get
      {
        IComponent oThisCollectionValue = null;
        Result result = this.GetChild("Welririx.Core.AuditingTrail.AuditDetailCollection", "AuditInfo", ref oThisCollectionValue);
        if (result[0].Code == 30L)
        {
          ((IAuditDetailCollection)oThisCollectionValue).AuditInfoKey = this._auditInformationBaseData.AUDIT_INFORMATIONKEY;
        }
        return (IAuditDetailCollection)oThisCollectionValue;
      }
    }
    
    public virtual string BusinessObjectName
    {
      get
      {
        if (this.CanAutoLoad("BUSINESSOBJECTNAME"))
        {
          this.LoadByKey();
        }
        return this._auditInformationBaseData.BUSINESSOBJECTNAME;
      }
      set
      {
        if (this.CanAutoLoad("BUSINESSOBJECTNAME"))
        {
          this.LoadByKey();
        }
        bool bNotifyChanged = false;
        if (this._auditInformationBaseData.BUSINESSOBJECTNAME != value)
        {
          this._auditInformationBaseData.SetDirty("BUSINESSOBJECTNAME");
          bNotifyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          this._auditInformationBaseData.SetNull("BUSINESSOBJECTNAME");
          this._auditInformationBaseData.BUSINESSOBJECTNAME = NullDefault.StringDefault;
        }
        else
        {
          this._auditInformationBaseData.SetNotNull("BUSINESSOBJECTNAME");
          this._auditInformationBaseData.BUSINESSOBJECTNAME = value;
        }
        if (bNotifyChanged)
        {
          InternalOnPropertyChanged("BUSINESSOBJECTNAME", this._auditInformationBaseData.BUSINESSOBJECTNAME);
        }
      }
    }
    
    public virtual string Comments
    {
      get
      {
        if (this.CanAutoLoad("COMMENTS"))
        {
          this.LoadByKey();
        }
        return this._auditInformationBaseData.COMMENTS;
      }
      set
      {
        if (this.CanAutoLoad("COMMENTS"))
        {
          this.LoadByKey();
        }
        bool bNotifyChanged = false;
        if (this._auditInformationBaseData.COMMENTS != value)
        {
          this._auditInformationBaseData.SetDirty("COMMENTS");
          bNotifyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          this._auditInformationBaseData.SetNull("COMMENTS");
          this._auditInformationBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          this._auditInformationBaseData.SetNotNull("COMMENTS");
          this._auditInformationBaseData.COMMENTS = value;
        }
        if (bNotifyChanged)
        {
          InternalOnPropertyChanged("COMMENTS", this._auditInformationBaseData.COMMENTS);
        }
      }
    }
    
    public virtual string FamilyName
    {
      get
      {
        if (this.CanAutoLoad("FAMILYNAME"))
        {
          this.LoadByKey();
        }
        return this._auditInformationBaseData.FAMILYNAME;
      }
      set
      {
        if (this.CanAutoLoad("FAMILYNAME"))
        {
          this.LoadByKey();
        }
        bool bNotifyChanged = false;
        if (this._auditInformationBaseData.FAMILYNAME != value)
        {
          this._auditInformationBaseData.SetDirty("FAMILYNAME");
          bNotifyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          this._auditInformationBaseData.SetNull("FAMILYNAME");
          this._auditInformationBaseData.FAMILYNAME = NullDefault.StringDefault;
        }
        else
        {
          this._auditInformationBaseData.SetNotNull("FAMILYNAME");
          this._auditInformationBaseData.FAMILYNAME = value;
        }
        if (bNotifyChanged)
        {
          InternalOnPropertyChanged("FAMILYNAME", this._auditInformationBaseData.FAMILYNAME);
        }
      }
    }
    
    public override string SystemLicense
    {
      get
      {
        return "";
      }
    }
    
    [ClientVisibility(ClientVisibility.VisibilityLevel.InternalUseOnly)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return this._auditInformationBaseData;
      }
    }
    
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      oResult = base.CheckAllRequired();
      return oResult;
    }
    
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      oResult = base.CheckChildrenInDatabase();
      return oResult;
    }
    
    public override object GetDataValue(string name)
    {
      object oObject = null;
      switch ((name.ToUpper())) 
      {
        case "ADDBY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.ADDBY;
          break;
        }
        
        case "ADDDTTM":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.ADDDTTM;
          break;
        }
        
        case "AUDIT_INFORMATIONKEY":
        {
          oObject = this._auditInformationBaseData.AUDIT_INFORMATIONKEY;
          break;
        }
        
        case "AUDITEVENTTYPE":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.AUDITEVENTTYPE;
          break;
        }
        
        case "BUSINESSOBJECTNAME":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.BUSINESSOBJECTNAME;
          break;
        }
        
        case "COMMENTS":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.COMMENTS;
          break;
        }
        
        case "COMMENTS_SEARCH":
        {
          oObject = this._auditInformationBaseData.COMMENTS_SEARCH;
          break;
        }
        
        case "FAMILYNAME":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.FAMILYNAME;
          break;
        }
        
        case "MODBY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.MODBY;
          break;
        }
        
        case "MODDTTM":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          oObject = this._auditInformationBaseData.MODDTTM;
          break;
        }
        
        default:
        {
          oObject = base.GetDataValue(name);
          break;
        }
      }
      return oObject;
    }
    
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;
      return oResult;
    }
    
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if (AuditInformationBase.m_SchemaTable == null)
      {
        lock (AuditInformationBase.m_SchemaTableSync)
        {
          if (AuditInformationBase.m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "AUDITINFORMATION";
            oTable.Owner = "Core_AuditingTrail";
            oTable.CommonID = "AuditInformation";
            oTable.ProductFamily = "Core.AuditingTrail";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.Core.AuditingTrail.AuditInformation";
            oTable.TableType = TableType.Concrete;
            SchemaColumn oColumn;
            
            oColumn = new SchemaColumn();
            oColumn.Name = "ADDBY";
            oColumn.CommonID = "AddedBy";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(30));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "ADDDTTM";
            oColumn.CommonID = "AddedDateTime";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(0));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "GETDATE()";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "AUDIT_INFORMATIONKEY";
            oColumn.CommonID = "Audit_InformationKey";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(0));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oColumn.Key = "PRIMARY";
            oColumn.RefTable = "ZEQ_AUDITINFORMATION";
            oTable.PrimaryKeyColl.Add("AUDIT_INFORMATIONKEY");
            oTable.Columns.Add("AUDIT_INFORMATIONKEY", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "AUDITEVENTTYPE";
            oColumn.CommonID = "AuditEventType";
            oColumn.DataType = "S";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(0));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = true;
            oTable.Columns.Add("AUDITEVENTTYPE", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "BUSINESSOBJECTNAME";
            oColumn.CommonID = "BusinessObjectName";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(300));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("BUSINESSOBJECTNAME", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "COMMENTS";
            oColumn.CommonID = "Comments";
            oColumn.DataType = "L";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(0));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "COMMENTS_SEARCH";
            oColumn.CommonID = "";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(2000));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "FAMILYNAME";
            oColumn.CommonID = "FamilyName";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(300));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("FAMILYNAME", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "MODBY";
            oColumn.CommonID = "LastModifiedBy";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(30));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "MODDTTM";
            oColumn.CommonID = "LastModifiedDateTime";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = ((Int16)(0));
            oColumn.UseSearchOrder = ((Int16)(0));
            oColumn.ShowSearchOrder = ((Int16)(0));
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oColumn);

            
            AuditInformationBase.m_SchemaTable = oTable;
          }
        }
      }
      oTable = AuditInformationBase.m_SchemaTable;
      return oResult;
    }
    
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      if (sFKCommonID.CompareTo("AuditInfo") == 0)
      {
        return "Core.AuditingTrail.AuditDetail";
      }
      return ((string)(null));
    }
    
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;
      oResult = AuditInformationBase.GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
      {
        oResult = this.AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    }
    
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      string sNameUC = name.ToUpper();
      switch ((sNameUC)) 
      {
        case "ADDBY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is string)
          {
            if (((string)(value)) != this._auditInformationBaseData.ADDBY)
            {
              this._auditInformationBaseData.SetDirty("ADDBY");
              this._auditInformationBaseData.ADDBY = ((string)(value));
              this.InternalOnPropertyChanged("ADDBY", this._auditInformationBaseData.ADDBY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("ADDBY");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }
        
        case "ADDDTTM":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is DateTime)
          {
            if (((DateTime)(value)) != this._auditInformationBaseData.ADDDTTM)
            {
              this._auditInformationBaseData.SetDirty("ADDDTTM");
              this._auditInformationBaseData.ADDDTTM = ((DateTime)(value));
              this.InternalOnPropertyChanged("ADDDTTM", this._auditInformationBaseData.ADDDTTM);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("ADDDTTM");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        }
        
        case "AUDIT_INFORMATIONKEY":
        {
          if (value is int)
          {
            if (((int)(value)) != this._auditInformationBaseData.AUDIT_INFORMATIONKEY)
            {
              this._auditInformationBaseData.SetDirty("AUDIT_INFORMATIONKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              this._auditInformationBaseData.AUDIT_INFORMATIONKEY = ((int)(value));
              this.NotifyParent();
              this.InternalOnPropertyChanged("AUDIT_INFORMATIONKEY", this._auditInformationBaseData.AUDIT_INFORMATIONKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("AUDIT_INFORMATIONKEY");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("AUDIT_INFORMATIONKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        }
        
        case "AUDITEVENTTYPE":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is AuditTrailEventType)
          {
            // set the enum type
            this.SetProperty("AuditEventType", value);
          }
          else if (value is short)
          {
            if (((short)(value)) != this._auditInformationBaseData.AUDITEVENTTYPE)
            {
              this._auditInformationBaseData.SetDirty("AUDITEVENTTYPE");
              this._auditInformationBaseData.AUDITEVENTTYPE = ((short)(value));
              this.InternalOnPropertyChanged("AUDITEVENTTYPE", this._auditInformationBaseData.AUDITEVENTTYPE);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("AUDITEVENTTYPE");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("AUDITEVENTTYPE");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
          }
          break;
        }
        
        case "BUSINESSOBJECTNAME":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is string)
          {
            if (((string)(value)) != this._auditInformationBaseData.BUSINESSOBJECTNAME)
            {
              this._auditInformationBaseData.SetDirty("BUSINESSOBJECTNAME");
              this._auditInformationBaseData.BUSINESSOBJECTNAME = ((string)(value));
              this.InternalOnPropertyChanged("BUSINESSOBJECTNAME", this._auditInformationBaseData.BUSINESSOBJECTNAME);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("BUSINESSOBJECTNAME");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("BUSINESSOBJECTNAME");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }
        
        case "COMMENTS":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is string)
          {
            if (((string)(value)) != this._auditInformationBaseData.COMMENTS)
            {
              this._auditInformationBaseData.SetDirty("COMMENTS");
              this._auditInformationBaseData.COMMENTS = ((string)(value));
              this.InternalOnPropertyChanged("COMMENTS", this._auditInformationBaseData.COMMENTS);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("COMMENTS");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("COMMENTS");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }
        
        case "COMMENTS_SEARCH":
        {
          if (value is string)
          {
            if (((string)(value)) != this._auditInformationBaseData.COMMENTS_SEARCH)
            {
              this._auditInformationBaseData.SetDirty("COMMENTS_SEARCH");
              this._auditInformationBaseData.COMMENTS_SEARCH = ((string)(value));
              this.InternalOnPropertyChanged("COMMENTS_SEARCH", this._auditInformationBaseData.COMMENTS_SEARCH);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("COMMENTS_SEARCH");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("COMMENTS_SEARCH");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }
        
        case "FAMILYNAME":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is string)
          {
            if (((string)(value)) != this._auditInformationBaseData.FAMILYNAME)
            {
              this._auditInformationBaseData.SetDirty("FAMILYNAME");
              this._auditInformationBaseData.FAMILYNAME = ((string)(value));
              this.InternalOnPropertyChanged("FAMILYNAME", this._auditInformationBaseData.FAMILYNAME);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("FAMILYNAME");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("FAMILYNAME");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }
        
        case "MODBY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is string)
          {
            if (((string)(value)) != this._auditInformationBaseData.MODBY)
            {
              this._auditInformationBaseData.SetDirty("MODBY");
              this._auditInformationBaseData.MODBY = ((string)(value));
              this.InternalOnPropertyChanged("MODBY", this._auditInformationBaseData.MODBY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("MODBY");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        }
        
        case "MODDTTM":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is DateTime)
          {
            if (((DateTime)(value)) != this._auditInformationBaseData.MODDTTM)
            {
              this._auditInformationBaseData.SetDirty("MODDTTM");
              this._auditInformationBaseData.MODDTTM = ((DateTime)(value));
              this.InternalOnPropertyChanged("MODDTTM", this._auditInformationBaseData.MODDTTM);
            }
            if (Component.IsEmptyValue(value))
            {
              this._auditInformationBaseData.SetNull("MODDTTM");
            }
            else
            {
              this._auditInformationBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        }
        
        default:
        {
          oResult = base.SetDataValue(name, value);
          break;
        }
      }
      return oResult;
    }
    
    public override void SetDefaultValues()
    {
      this._auditInformationBaseData.ADDBY = NullDefault.StringDefault;
      this._auditInformationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._auditInformationBaseData.AUDIT_INFORMATIONKEY = NullDefault.IntDefault;
      this._auditInformationBaseData.AUDITEVENTTYPE = NullDefault.ShortDefault;
      this._auditInformationBaseData.BUSINESSOBJECTNAME = NullDefault.StringDefault;
      this._auditInformationBaseData.COMMENTS = NullDefault.StringDefault;
      this._auditInformationBaseData.FAMILYNAME = NullDefault.StringDefault;
      this._auditInformationBaseData.MODBY = NullDefault.StringDefault;
      this._auditInformationBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    
    protected static SchemaTable m_SchemaTable;
    
    private static System.Object m_SchemaTableSync = new System.Object();
    private AuditInformationBaseData _auditInformationBaseData = new AuditInformationBaseData();
    
    [GeneratedCode("Example Codegen Tool 8.4.0.0", "8.4.0.0")]
    public class AuditInformationBaseData : ComponentData<AuditInformationBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public int AUDIT_INFORMATIONKEY;
      public short AUDITEVENTTYPE;
      public string BUSINESSOBJECTNAME;
      public string COMMENTS;
      public string COMMENTS_SEARCH;
      public string FAMILYNAME;
      public string MODBY;
      public DateTime MODDTTM;
      public AuditInformationBaseData() : base(10)
      {
      }
      
      public override int GetColumnIndex(string name)
      {
        int index = -1;
        switch ((name.ToUpper())) 
        {
          case "ADDBY":
          {
            index = 0;
            break;
          }
          
          case "ADDDTTM":
          {
            index = 1;
            break;
          }
          
          case "AUDIT_INFORMATIONKEY":
          {
            index = 2;
            break;
          }
          
          case "AUDITEVENTTYPE":
          {
            index = 3;
            break;
          }
          
          case "BUSINESSOBJECTNAME":
          {
            index = 4;
            break;
          }
          
          case "COMMENTS":
          {
            index = 5;
            break;
          }
          
          case "COMMENTS_SEARCH":
          {
            index = 6;
            break;
          }
          
          case "FAMILYNAME":
          {
            index = 7;
            break;
          }
          
          case "MODBY":
          {
            index = 8;
            break;
          }
          
          case "MODDTTM":
          {
            index = 9;
            break;
          }
          
        }
        return index;
      }
      
      protected override void Copy(AuditInformationBaseData from, AuditInformationBaseData to)
      {
        to.ADDBY = (string)from.ADDBY;
        to.ADDDTTM = (System.DateTime)from.ADDDTTM;
        to.AUDIT_INFORMATIONKEY = (int)from.AUDIT_INFORMATIONKEY;
        to.AUDITEVENTTYPE = (short)from.AUDITEVENTTYPE;
        to.BUSINESSOBJECTNAME = (string)from.BUSINESSOBJECTNAME;
        to.COMMENTS = (string)from.COMMENTS;
        to.COMMENTS_SEARCH = (string)from.COMMENTS_SEARCH;
        to.FAMILYNAME = (string)from.FAMILYNAME;
        to.MODBY = (string)from.MODBY;
        to.MODDTTM = (System.DateTime)from.MODDTTM;
      }
    }
  }
}
