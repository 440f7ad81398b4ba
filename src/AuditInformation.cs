using System;
using System.Resources;
namespace Welririx.Core.AuditingTrail
{
	/// <summary>
	/// The AuditInformation component is responsible for persisting and 
	/// retrieving audit information records.
	/// </summary>
	[Serializable]
	public class AuditInformation : AuditInformationBase, IAuditInformation
	{
		/// <summary>
		/// Default constructor for the component. Sets the attributes maintained in the base component.
		/// </summary>
		public AuditInformation()
			: base()
		{
		}

		/// <summary>
		/// To initialize with the passed parameters 
		/// </summary>
		/// <param name="info">a <see cref="System.Runtime.Serialization.SerializationInfo"/></param>
		/// <param name="context">a <see cref="System.Runtime.Serialization.StreamingContext"/></param>		
		public AuditInformation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Add method used to persist the component to the database. 
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// begin transaction section 
			oResult = this.BeginTransaction("A_1125_6920");
			// If the transaction cannot begin, nothing is written and no rollback is attempted;
			// the begin failure is returned as is.
			if (oResult.IsSuccess)
			{
				try
				{
					// Now load data into the Data Store
					oResult = this.AddInternal();
					// Each method uses its own transaction name, and the same name must be passed
					// to begin, commit and rollback.
					if (oResult.IsSuccess)
					{
						// The commit result replaces the success from AddInternal, so a failed
						// commit is what the caller sees.
						oResult = this.CommitTransaction("A_1125_6920");
					}
					else
					{
						// Keeps the failure from AddInternal and adds the rollback outcome, so a
						// failed rollback does not hide the original error.
						oResult = oResult + this.RollBackTransaction("A_1125_6920");
					}
				}
				catch (Exception ex)
				{
					// The rollback runs before the error is appended, so the transaction is closed
					// even when AddInternal throws; the rollback result and the 2031 error are
					// both added to the returned result.
					oResult = oResult + this.RollBackTransaction("A_1125_6920");
					oResult = oResult + new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update method used to persist the component changes to the database. 
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// begin transaction section 
			oResult = this.BeginTransaction("U_1125_6920");
			if (oResult.IsSuccess)
			{
				try
				{
					// Now load data into the Data Store
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("U_1125_6920");
					}
					else
					{
						oResult = oResult + this.RollBackTransaction("U_1125_6920");
					}
				}
				catch (Exception ex)
				{
					// As in Add, the rollback runs before error 2032 is appended.
					oResult = oResult + this.RollBackTransaction("U_1125_6920");
					oResult = oResult + new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete method used to remove the component from the database. 
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// begin transaction section 
			oResult = this.BeginTransaction("D_1125_6920");
			if (oResult.IsSuccess)
			{
				try
				{
					// Now remove data from the Data Store
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("D_1125_6920");
					}
					else
					{
						oResult = oResult + this.RollBackTransaction("D_1125_6920");
					}
				}
				catch (Exception ex)
				{
					// As in Add, the rollback runs before error 2033 is appended.
					oResult = oResult + this.RollBackTransaction("D_1125_6920");
					oResult = oResult + new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}
	}
}
