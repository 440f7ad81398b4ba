using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AuditingTrail
{
	/// <remarks>
	/// An AuditUpdateModuleRoleRight holds the module role right for updates to the audit config.
	/// </remarks>
	[Serializable()]
	public class AuditUpdateModuleRoleRight : AuditUpdateModuleRoleRightBase, IAuditUpdateModuleRoleRight
	{
		
		private const string AddSavePoint = "A_1036_4803";
		private const string UpdateSavePoint = "U_1036_4803";
		private const string DeleteSavePoint = "D_1036_4803";
		
		public AuditUpdateModuleRoleRight()
		{
		}
		
		/// <remarks>
		/// This constructor is required by the .NET Serialization services.
		/// </remarks>
		public AuditUpdateModuleRoleRight(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Adds this instance to the database
		/// </summary>
		/// <returns>
		/// Returns a result indicating success or failure.
		/// </returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Each operation uses its own savepoint name, so Begin, Commit and Rollback must all
			// be passed the same constant; mixing names would end a different savepoint than the
			// one opened.
			result = BeginTransaction(AddSavePoint);
			// When the transaction cannot be started, AddInternal is never run and the
			// BeginTransaction failure is what comes back.
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// Commit happens only after AddInternal succeeds, and its result replaces
						// the success result.
						result = CommitTransaction(AddSavePoint);
					}
					else
					{
						// A failed AddInternal is rolled back, and the returned result keeps the
						// original error with the rollback outcome added to it.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// The rollback result is merged with the one already held, so a failed
					// rollback is reported alongside the original failure rather than replacing
					// it.
					result = result.Add(RollBackTransaction(AddSavePoint));
					// Add failures that surface as exceptions are reported under 2031; Update uses
					// 2032 and Delete 2033, so callers can tell the operations apart.
					result = result.Add(new Result(2031, ResultSeverity.Exception, ex));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Updates this instance in the database
		/// </summary>
		/// <returns>
		/// Returns a result indicating success or failure.
		/// </returns>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Exception, ex));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Deletes this instance from the database
		/// </summary>
		/// <returns>
		/// Returns a result indicating success or failure.
		/// </returns>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Exception, ex));
				}
			}
			return result;
		}
	}
}
