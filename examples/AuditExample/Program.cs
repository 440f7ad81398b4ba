using System;
using Welririx.Core;
using Welririx.Core.AuditingTrail;
using Welririx.Core.Data;

namespace AuditExample
{
	/// <summary>
	/// Adds two AuditUpdateModuleRoleRight records to a database file, audits each, and prints the audit headers with their details.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Takes the database file's name, audit.db by default.
		/// </summary>
		public static int Main(string[] args)
		{
			Database.ConnectionString = "Data Source=" + (args.Length > 0 ? args[0] : "audit.db");
			Database.CreateSchema();

			bool bFailed = false;
			for (int i = 1; i <= 2; i++)
			{
				AuditUpdateModuleRoleRight roleRight = new AuditUpdateModuleRoleRight();
				roleRight.SetDataValue("ADDBY", "example");
				Result result = roleRight.Add();
				if (result.IsSuccess)
				{
					result = new AuditDetail().Audit(roleRight, null, AuditTrailEventType.Add, "Role right " + i + " added");
				}
				if (!result.IsSuccess)
				{
					Console.WriteLine("Failed:");
					Console.Write(result);
					bFailed = true;
				}
			}

			foreach (AuditInformation header in new AuditInformationCollection())
			{
				// The key 1 is the table's null record.
				if (header.Audit_InformationKey == 1)
				{
					continue;
				}
				Console.WriteLine("Audit " + header.Audit_InformationKey + ": " + header.AuditEventType + " of "
					+ header.FamilyName + "." + header.BusinessObjectName + ", " + header.Comments);
				foreach (AuditDetail detail in (AuditDetailCollection)header.AuditInfo)
				{
					Console.WriteLine("  Detail " + detail.AuditDetailKey + ":");
					Console.WriteLine(detail.BusinessObjectImage);
				}
			}
			return bFailed ? 1 : 0;
		}
	}
}
