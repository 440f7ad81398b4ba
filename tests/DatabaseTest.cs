using System;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Core.AuditingTrail.Tests
{
	/// <summary>
	/// Gives each test a new in-memory database with the shipped schema.
	/// </summary>
	public abstract class DatabaseTest
	{
		protected DatabaseTest()
		{
			Database.ConnectionString = "Data Source=:memory:";
			Database.CreateSchema();
		}

		/// <summary>
		/// The first column of the first row of a query whose values are @p0, @p1, …
		/// </summary>
		protected static object Scalar(string sql, params object[] values)
		{
			using (SqliteCommand command = Database.Connection.CreateCommand())
			{
				command.CommandText = sql;
				for (int i = 0; i < values.Length; i++)
				{
					command.Parameters.AddWithValue("@p" + i, values[i]);
				}
				object value = command.ExecuteScalar();
				return value is DBNull ? null : value;
			}
		}

		protected static AuditUpdateModuleRoleRight AddRoleRight(string addedBy)
		{
			AuditUpdateModuleRoleRight roleRight = new AuditUpdateModuleRoleRight();
			roleRight.SetDataValue("ADDBY", addedBy);
			Assert.True(roleRight.Add().IsSuccess);
			return roleRight;
		}
	}
}
