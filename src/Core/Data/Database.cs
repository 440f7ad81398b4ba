using System.IO;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The one SQLite connection every component uses, opened from <see cref="ConnectionString"/> on first use.
	/// </summary>
	public static class Database
	{
		private static string s_ConnectionString;
		private static SqliteConnection s_Connection;

		/// <summary>
		/// The connection string, such as "Data Source=audit.db"; setting it closes the connection open before.
		/// </summary>
		public static string ConnectionString
		{
			get { return s_ConnectionString; }
			set
			{
				s_Connection?.Dispose();
				s_Connection = null;
				s_ConnectionString = value;
			}
		}

		/// <summary>
		/// The shared connection, opened on first use.
		/// </summary>
		public static SqliteConnection Connection
		{
			get
			{
				if (s_Connection == null)
				{
					s_Connection = new SqliteConnection(s_ConnectionString);
					s_Connection.Open();
				}
				return s_Connection;
			}
		}

		/// <summary>
		/// Runs Schema.sql, shipped beside this library, on the connection: the tables and their null records.
		/// </summary>
		public static void CreateSchema()
		{
			string sPath = Path.Combine(Path.GetDirectoryName(typeof(Database).Assembly.Location), "Schema.sql");
			using (SqliteCommand command = Connection.CreateCommand())
			{
				command.CommandText = File.ReadAllText(sPath);
				command.ExecuteNonQuery();
			}
		}
	}
}
