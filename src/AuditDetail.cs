using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Mapping;

namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// This is the class you will interact with on the front-end when you have 
	/// a single AuditDetail object and you want to add, update or delete it.
	/// </summary>
	[Serializable]
	public class AuditDetail : AuditDetailBase, IAuditDetail
	{
		#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public AuditDetail()
		{
		}

		/// <summary>
		/// The constructor used for deserializing a component.
		/// </summary>
		public AuditDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Save the audit information
		/// </summary>
		/// <param name="oComponent">Component to be Audited</param>
		/// <param name="CurrentUser">Current User</param>
		/// <param name="enAuditTrailEventType">Type of event to be Audited</param>
		/// <param name="Comments">Comments stored with the audit record</param>
		/// <returns>Result - IsSuccess is true if the audit record was saved to the database, otherwise IsSuccess is false.</returns>
		public Result Audit(IReadOnlyComponent oComponent, IAccessUser CurrentUser, AuditTrailEventType enAuditTrailEventType, string Comments)
		{
			Result Outcome = Result.Success;

			try
			{
				AuditInfoKey.AuditEventType = enAuditTrailEventType;
				AuditInfoKey.FamilyName = Moniker.GetFamilyName(oComponent.MonikerName);
				AuditInfoKey.BusinessObjectName = Moniker.GetCompName(oComponent.MonikerName);
				AuditInfoKey.Comments = Comments;

				// The snapshot is built before any transaction starts, so a mapping failure
				// returns without touching the database.
				Outcome = PopulateAuditMarkup((IComponent)oComponent);
				if (Outcome.IsSuccess)
				{
					Outcome = BeginTransaction("AddAuditSnapshot");
					// When the transaction cannot begin, nothing is written and its failure is what comes back.
					if (!Outcome.IsSuccess)
					{
						return Outcome;
					}
					try
					{
						// Create the Audit Header
						Outcome = ((IComponent)AuditInfoKey).Add();
						if (Outcome.IsSuccess)
						{
							// Create the RECORD Audit Detail
							Outcome = Add();
						}
						if(Outcome.IsSuccess)
						{
							Outcome = CommitTransaction("AddAuditSnapshot");
						}
						else
						{
							// The rollback result is combined with the failure rather than
							// replacing it, so the original error is still reported.
							Outcome += RollBackTransaction("AddAuditSnapshot");
						}
					}
					catch(Exception ex)
					{
						// An exception thrown by either insert is rolled back and returned as an
						// error Result, never rethrown.
						Outcome += RollBackTransaction("AddAuditSnapshot");
						Outcome += new Result(0, ResultSeverity.Error, ex);
					}
				}
			}
			catch (Exception ex)
			{
				// This catch covers failures before the transaction, such as reading the moniker
				// or casting the component to IComponent. The caller always receives a Result
				// rather than an exception.
				Outcome += new Result(0, ResultSeverity.Error, "An error occurred during the audit logging process", ex);
				return Outcome;
			}

			return Outcome;
		}

		private Result PopulateAuditMarkup(IComponent oComponent)
		{
			Result Outcome = Result.Success;

			DataSet xmlObject = null;
			Outcome = DataSetMapper.MapFromComponent(ref xmlObject, oComponent);
			if (Outcome.IsSuccess)
			{
				SchemaTable inSchema = oComponent.GetTheSchemaTable();
				List<DataColumn> columnsToRemove = new List<DataColumn>();
				SchemaColumn source;
				// Columns are renamed to the schema's CommonID so the snapshot uses common field
				// names. Columns with no schema entry or no CommonID are dropped from the
				// snapshot. Removal is deferred to the second loop because a column collection
				// cannot be changed while it is being enumerated.
				foreach (DataColumn column in xmlObject.Tables[0].Columns)
				{
					source = inSchema.Columns.GetByName(column.ColumnName);
					if (source != null && !string.IsNullOrEmpty(source.CommonID))
					{
						column.ColumnName = inSchema.Columns.GetByName(column.ColumnName).CommonID;
					}
					else
					{
						columnsToRemove.Add(column);
					}
				}

				foreach (DataColumn colToRemove in columnsToRemove)
				{
					// The removal list still holds the original names, since only kept columns
					// were renamed.
					if (xmlObject.Tables[0].Columns.Contains(colToRemove.ColumnName))
					{
						xmlObject.Tables[0].Columns.Remove(colToRemove);
					}
				}

				StringBuilder xmlBuilder = new StringBuilder();
				using (TextWriter textWriter = new StringWriter(xmlBuilder))
				{
					using (XmlWriter writer = new XmlTextWriter(textWriter))
					{
						// The schema is written with the data so the stored snapshot keeps its
						// column types when read back.
						xmlObject.WriteXml(writer, XmlWriteMode.WriteSchema);
						BusinessObjectImage = xmlBuilder.ToString();
					}
				}
			}
			return Outcome;
		}
		/// <summary>
		/// This method adds the object to the database wrapped in a transaction.
		/// </summary>
		/// <returns>Result - IsSuccess is true if this object was added to the database, otherwise IsSuccess is false.</returns>
		public override Result Add()
		{
			Result Outcome = Result.Success;
			Outcome = BeginTransaction("A_1125_6918");
			if (Outcome.IsSuccess)
			{
				try
				{
					// The insert runs only after the transaction has begun. It is committed on
					// success and rolled back on a failed Result or an exception.
					Outcome = AddInternal();
					if(Outcome.IsSuccess)
					{
						Outcome = CommitTransaction("A_1125_6918");
					}
					else
					{
						Outcome += RollBackTransaction("A_1125_6918");
					}
				}
				catch(Exception ex)
				{
					Outcome += RollBackTransaction("A_1125_6918");
					// Each operation has its own error code: 2031 for add, 2032 for update and
					// 2033 for delete.
					Outcome += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return Outcome;
		}

		/// <summary>
		/// This method updates the object in the database wrapped in a transaction.
		/// </summary>
		/// <returns>Result - IsSuccess is true if this object was updated in the database, otherwise IsSuccess is false.</returns>
		public override Result Update()
		{
			Result Outcome = Result.Success;
			Outcome = BeginTransaction("U_1125_6918");
			if (Outcome.IsSuccess)
			{
				try
				{
					Outcome = UpdateInternal();
					if(Outcome.IsSuccess)
					{
						Outcome = CommitTransaction("U_1125_6918");
					}
					else
					{
						Outcome += RollBackTransaction("U_1125_6918");
					}
				}
				catch(Exception ex)
				{
					Outcome += RollBackTransaction("U_1125_6918");
					Outcome += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return Outcome;
		}

		/// <summary>
		/// This method deletes the object from the database wrapped in a transaction.
		/// </summary>
		/// <returns>Result - IsSuccess is true if this object was deleted from the database, otherwise IsSuccess is false.</returns>
		public override Result Delete()
		{
			Result Outcome = Result.Success;
			Outcome = BeginTransaction("D_1125_6918");
			if (Outcome.IsSuccess)
			{
				try
				{
					Outcome = DeleteInternal();
					if(Outcome.IsSuccess)
					{
						Outcome = CommitTransaction("D_1125_6918");
					}
					else
					{
						Outcome += RollBackTransaction("D_1125_6918");
					}
				}
				catch(Exception ex)
				{
					Outcome += RollBackTransaction("D_1125_6918");
					Outcome += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return Outcome;
		}
		#endregion
	}
}
