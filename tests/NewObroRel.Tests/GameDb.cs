/*
 * Gives tests direct SQL access to the test database and points the program's shared connection
 * component at it. The assembly attribute turns off parallel test runs, because all tests share
 * this one database and the program's INSTANCE objects.
 */
using System;
using System.Data.SqlClient;
using NewObroRel.Components;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NewObroRel.Tests
{
	/// <summary> The SQL Server stand-in that tests/run starts (schema + sample data) </summary>
	public static class GameDb
	{
		/// <summary>
		/// The port comes from NEWOBROREL_SQL_PORT when it is set, otherwise 14330; the "host,port"
		/// form is how SqlClient takes a port.
		/// </summary>
		public static readonly string Server = "127.0.0.1," + (Environment.GetEnvironmentVariable("NEWOBROREL_SQL_PORT") ?? "14330");
		public const string Database = "GameDatabase";
		public const string User = "sa";
		public const string Password = "obrorel-test";

		/// <summary> Points the program's data component at the stand-in, as the start does with dbConnection.dat </summary>
		public static void Use()
		{
			ComponentDataBaseConnection.strDBIP = Server;
			ComponentDataBaseConnection.strDBName = Database;
			ComponentDataBaseConnection.strUserID = User;
			ComponentDataBaseConnection.strUserPwd = Password;
			ComponentDataBaseConnection.INSTANCE.DisConnect();
			ComponentDataBaseConnection.INSTANCE.InitConnectionString();
		}

		/// <summary>
		/// Each call opens its own connection and disposes it afterwards. ExecuteScalar gives the
		/// first column of the first row, or null when there is no row.
		/// </summary>
		public static object Scalar(string strSql)
		{
			using (SqlConnection connection = Open())
				return new SqlCommand(strSql, connection).ExecuteScalar();
		}

		/// <summary>
		/// Returns the number of rows affected.
		/// </summary>
		public static int Execute(string strSql)
		{
			using (SqlConnection connection = Open())
				return new SqlCommand(strSql, connection).ExecuteNonQuery();
		}

		private static SqlConnection Open()
		{
			SqlConnection connection = new SqlConnection("data source=" + Server + ";initial catalog=" + Database + ";user id=" + User + ";password=" + Password);
			connection.Open();
			return connection;
		}
	}
}
