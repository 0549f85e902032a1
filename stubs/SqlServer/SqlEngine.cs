// Part of the SQL Server stand-in (see Program.cs): runs T-SQL on SQLite. Rewritten for SQLite, and only these:
// TOP n, GETDATE(), ISNULL(, tempdb.dbo., DEFAULT in a VALUES list, int IDENTITY(1,1), and
// CREATE PROCEDURE name @p type, ... AS body (kept and run on RPC with the parameters bound).
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
	public enum ColumnKind { Int, SmallInt, BigInt, Float, DateTime, NVarChar }

	public class StatementResult
	{
		public string[] ColumnNames;			// null: no result set
		public ColumnKind[] ColumnKinds;
		public List<object[]> Rows = new List<object[]>();
		public long RowCount;
		public byte CurCmd;						// TDS DONE curcmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
		public string Error;
	}

	public class SqlEngine
	{
		private const RegexOptions IC = RegexOptions.IgnoreCase;
		private SqliteConnection connection;
		private Dictionary<string, string> procedures = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public SqlEngine(string strDbFile)
		{
			connection = new SqliteConnection("Data Source=" + strDbFile);
			connection.Open();
		}

		/// <summary> Runs a script of batches separated by GO lines; procedures are kept even when bRun is false </summary>
		public void LoadScript(string strScript, bool bRun)
		{
			foreach (string strBatch in Regex.Split(strScript, @"^\s*GO\s*$", RegexOptions.Multiline | IC))
			{
				string strCode = Regex.Replace(strBatch, @"--[^\n]*", "");
				if (strCode.Trim() == "")
					continue;
				if (!bRun && !Regex.IsMatch(strCode, @"^\s*CREATE\s+PROC(EDURE)?\s", IC))
					continue;
				foreach (StatementResult result in Execute(strCode, null))
				{
					if (result.Error != null)
						throw new Exception(result.Error + "\n" + strCode);
				}
			}
		}

		public List<StatementResult> ExecuteProcedure(string strName, Dictionary<string, object> parameters)
		{
			string strBody;
			lock (this)
			{
				if (!procedures.TryGetValue(strName.Trim('[', ']'), out strBody))
				{
					StatementResult error = new StatementResult();
					error.Error = "Could not find stored procedure '" + strName + "'.";
					return new List<StatementResult> { error };
				}
			}
			return Execute(strBody, parameters);
		}

		public List<StatementResult> Execute(string strSql, Dictionary<string, object> parameters)
		{
			List<StatementResult> results = new List<StatementResult>();
			Match proc = Regex.Match(strSql, @"^\s*CREATE\s+PROC(EDURE)?\s+\[?(\w+)\]?(.*?)\bAS\b(.*)$", IC | RegexOptions.Singleline);
			lock (this)
			{
				if (proc.Success)
				{
					// A procedure whose name already exists is silently replaced here, and its
					// parameter list with types and defaults is dropped. SQL Server instead
					// rejects CREATE PROCEDURE for a name that already exists.
					procedures[proc.Groups[2].Value] = proc.Groups[4].Value;
					results.Add(new StatementResult());
					return results;
				}
				foreach (string strStatement in SplitStatements(strSql))
				{
					StatementResult result = new StatementResult();
					results.Add(result);
					try
					{
						Run(Rewrite(strStatement), parameters, result);
					}
					catch (Exception e)
					{
						result.Error = e.Message;
						break;
					}
				}
			}
			return results;
		}

		private void Run(string strSql, Dictionary<string, object> parameters, StatementResult result)
		{
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.CommandText = strSql;
				foreach (Match m in Regex.Matches(strSql, @"@\w+"))
				{
					object value;
					if (command.Parameters.Contains(m.Value) || parameters == null || !parameters.TryGetValue(m.Value, out value))
						continue;
					command.Parameters.Add(new SqliteParameter(m.Value, value ?? DBNull.Value));
				}
				string strVerb = strSql.TrimStart().Split(' ', '\n', '\r', '\t')[0].ToUpperInvariant();
				result.CurCmd = strVerb == "SELECT" ? (byte)0xC1 : strVerb == "INSERT" ? (byte)0xC3 : strVerb == "DELETE" ? (byte)0xC4 : strVerb == "UPDATE" ? (byte)0xC5 : (byte)0;
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					if (reader.FieldCount == 0)
					{
						result.RowCount = Math.Max(reader.RecordsAffected, 0);
						return;
					}
					int nCount = reader.FieldCount;
					result.ColumnNames = new string[nCount];
					string[] declared = new string[nCount];
					for (int i = 0; i < nCount; i++)
					{
						result.ColumnNames[i] = reader.GetName(i);
						declared[i] = reader.GetDataTypeName(i);
					}
					while (reader.Read())
					{
						object[] row = new object[nCount];
						for (int i = 0; i < nCount; i++)
							row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
						result.Rows.Add(row);
					}
					result.RowCount = result.Rows.Count;
					result.ColumnKinds = new ColumnKind[nCount];
					for (int i = 0; i < nCount; i++)
						result.ColumnKinds[i] = KindOf(declared[i], result.Rows, i);
				}
			}
		}

		/// <summary> Column type from the declared type, else from the values (an expression column) </summary>
		private static ColumnKind KindOf(string strDeclared, List<object[]> rows, int nColumn)
		{
			string strType = Regex.Replace(strDeclared ?? "", @"\(.*$", "").Trim().ToLowerInvariant();
			switch (strType)
			{
				case "int": case "integer": return ColumnKind.Int;
				case "smallint": return ColumnKind.SmallInt;
				case "float": return ColumnKind.Float;
				case "datetime": return ColumnKind.DateTime;
				case "": break;
				// Declared types not listed here, such as bigint or bit, go to the client as text
				// in this stub. SQL Server sends them with their own numeric types.
				default: return ColumnKind.NVarChar;
			}
			ColumnKind kind = ColumnKind.Int;
			foreach (object[] row in rows)
			{
				object value = row[nColumn];
				if (value is string || value is DateTime || value is byte[])
					return ColumnKind.NVarChar;
				if (value is double || value is float || value is decimal)
					kind = ColumnKind.Float;
				else if (value is long && ((long)value > int.MaxValue || (long)value < int.MinValue) && kind == ColumnKind.Int)
					kind = ColumnKind.BigInt;
			}
			return kind;
		}

		public static string Rewrite(string strSql)
		{
			string strOut = Regex.Replace(strSql, @"tempdb\.dbo\.", "", IC);
			// In this stub GETDATE() gives SQLite's local time as text, whole seconds only. SQL
			// Server returns a datetime with fractions of a second.
			strOut = Regex.Replace(strOut, @"GETDATE\s*\(\s*\)", "datetime('now','localtime')", IC);
			strOut = Regex.Replace(strOut, @"\bISNULL\s*\(", "IFNULL(", IC);
			strOut = Regex.Replace(strOut, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER PRIMARY KEY AUTOINCREMENT", IC);
			Match top = Regex.Match(strOut, @"^(\s*SELECT\s+)TOP\s+(\d+)\s+", IC);
			if (top.Success)
				strOut = top.Groups[1].Value + strOut.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
			Match insert = Regex.Match(strOut, @"^(\s*INSERT\s+INTO\s+[\w\[\]\.]+\s*)\((.*?)\)\s*VALUES\s*\((.*)\)\s*$", IC | RegexOptions.Singleline);
			if (insert.Success && Regex.IsMatch(insert.Groups[3].Value, @"\bDEFAULT\b", IC))
			{
				List<string> columns = SplitTopLevel(insert.Groups[2].Value, ',');
				List<string> values = SplitTopLevel(insert.Groups[3].Value, ',');
				List<string> keptColumns = new List<string>();
				List<string> keptValues = new List<string>();
				for (int i = 0; i < columns.Count && i < values.Count; i++)
				{
					if (values[i].Trim().ToUpperInvariant() == "DEFAULT")
						continue;
					keptColumns.Add(columns[i]);
					keptValues.Add(values[i]);
				}
				strOut = insert.Groups[1].Value + "(" + string.Join(",", keptColumns) + ") VALUES (" + string.Join(",", keptValues) + ")";
			}
			return strOut;
		}

		private static List<string> SplitStatements(string strSql)
		{
			List<string> statements = new List<string>();
			foreach (string strPart in SplitTopLevel(strSql, ';'))
			{
				if (strPart.Trim() != "")
					statements.Add(strPart);
			}
			return statements;
		}

		/// <summary> Splits on a separator outside quotes and parentheses </summary>
		private static List<string> SplitTopLevel(string strText, char separator)
		{
			List<string> parts = new List<string>();
			StringBuilder current = new StringBuilder();
			int nDepth = 0;
			bool bQuote = false;
			foreach (char c in strText)
			{
				if (c == '\'')
					bQuote = !bQuote;
				else if (!bQuote && c == '(')
					nDepth++;
				else if (!bQuote && c == ')')
					nDepth--;
				if (c == separator && !bQuote && nDepth == 0)
				{
					parts.Add(current.ToString());
					current.Length = 0;
					continue;
				}
				current.Append(c);
			}
			parts.Add(current.ToString());
			return parts;
		}
	}
}
