using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using NewObroRel.Components;
using Xunit;

namespace NewObroRel.Tests
{
	public class SqlServerStandInTests
	{
		[Fact]
		public void EveryStatementOfTheDataComponentRunsOnTheSchema()
		{
			ComponentDataBaseConnection db = GameDb.Connect();
			List<string> failures = new List<string>();
			int nCommand = 0;
			foreach (FieldInfo field in typeof(ComponentDataBaseConnection).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				SqlCommand command = field.GetValue(db) as SqlCommand;
				if (command == null || command.CommandText == "")
					continue;
				nCommand++;
				foreach (SqlParameter parameter in command.Parameters)
					parameter.Value = PlainValue(parameter.SqlDbType, 900000 + nCommand);
				try
				{
					command.ExecuteNonQuery();
				}
				catch (SqlException e)
				{
					failures.Add(field.Name + ": " + e.Message);
				}
			}
			db.DisConnect();
			Assert.True(nCommand > 60);
			Assert.Empty(failures);
		}

		private static object PlainValue(SqlDbType type, int nUnique)
		{
			switch (type)
			{
				case SqlDbType.Int: return nUnique;
				case SqlDbType.SmallInt: return (short)1;
				case SqlDbType.Bit: return true;
				case SqlDbType.Float: return 0.5;
				case SqlDbType.DateTime: return DateTime.Now;
				default: return "9";
			}
		}

		[Fact]
		public void ConnectAnswersTrueWithTheStandInsLoginAndFalseWithAWrongPassword()
		{
			Assert.True(GameDb.Use().Connect());
			Assert.False(GameDb.Use("wrong").Connect());
			GameDb.Use();
		}
	}
}
