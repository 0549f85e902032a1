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
			foreach (string strJunk in JUNK)
				GameDb.Execute("DELETE FROM " + strJunk + " >= 900000");
			Assert.True(nCommand > 60);
			Assert.Empty(failures);
		}

		// the rows those statements add, keyed by the unique numbers they were given
		private static string[] JUNK = { "T_obrorel_music_data WHERE ID", "T_obrorel_item_data WHERE ID",
			"T_obrorel_SetItem_Info WHERE SetItemID", "T_obrorel_SetItem_Data WHERE SetItemID", "T_obrorel_company_music_item WHERE COMPANY_ID",
			"T_obrorel_musiclist WHERE USER_INDEX_ID", "T_obrorel_gift_item WHERE User_Index_ID", "T_obrorel_gift_music WHERE User_Index_ID",
			"T_obrorel_banishment WHERE USER_INDEX_ID", "T_obrorel_Intercept_IP WHERE CLASS_A_1", "T_obrorel_certify_Country_IP WHERE CLASS_A_1",
			"T_obrorel_permit_IP WHERE Permit_IP = '9' AND 900000" };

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
