// Stand-in for the Jet/Excel provider of System.Data.OleDb, which Mono does not implement (it throws even from the
// finalizer of a never-opened OleDbConnection). Compiled into NewObroRel, where a type in source wins over the
// framework's (warning CS0436). Only what UserControl_GiftManager uses: Open refuses a file that is not a workbook, as
// Jet does; it answers "SELECT <columns> FROM [Sheet$]" from the .xls named by the connection string's Data Source,
// first row as headers, through ExcelDataReader.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		private string strDataSource;

		public OleDbConnection()
		{
		}

		public OleDbConnection(string strConnection)
		{
			Match match = Regex.Match(strConnection, "Data Source=\"?([^\";]*)\"?", RegexOptions.IgnoreCase);
			strDataSource = match.Groups[1].Value;
		}

		internal string DataSource
		{
			get { return strDataSource; }
		}

		public void Open()
		{
			if (!File.Exists(strDataSource))
				throw new FileNotFoundException("Could not find file '" + strDataSource + "'.", strDataSource);
			using (FileStream stream = File.Open(strDataSource, FileMode.Open, FileAccess.Read))
				ExcelReaderFactory.CreateReader(stream).Dispose();
		}

		/// <summary>
		/// Close does nothing in this stub, while System.Data.OleDb's Close releases the open
		/// connection.
		/// </summary>
		public void Close()
		{
		}
	}

	public class OleDbCommand
	{
		private string strCommandText;
		private OleDbConnection connection;

		public OleDbCommand(string strCommandText, OleDbConnection connection)
		{
			this.strCommandText = strCommandText;
			this.connection = connection;
		}

		/// <summary>
		/// The connection is never checked to be open here, unlike System.Data.OleDb, which throws
		/// InvalidOperationException when it is closed.
		/// </summary>
		public OleDbDataReader ExecuteReader()
		{
			Match match = Regex.Match(strCommandText, @"^\s*SELECT\s+(.+?)\s+FROM\s+\[(.+)\$\]\s*$", RegexOptions.IgnoreCase);
			if (!match.Success)
				throw new InvalidOperationException("Syntax error in query.");
			string[] columns = match.Groups[1].Value.Split(',').Select(s => s.Trim()).ToArray();
			List<object[]> rows = new List<object[]>();
			using (FileStream stream = File.Open(connection.DataSource, FileMode.Open, FileAccess.Read))
			using (IExcelDataReader excel = ExcelReaderFactory.CreateReader(stream))
			{
				while (excel.Name != match.Groups[2].Value)
				{
					if (!excel.NextResult())
						throw new InvalidOperationException("'" + match.Groups[2].Value + "$' is not a valid name.");
				}
				List<string> headers = new List<string>();
				if (excel.Read())
				{
					for (int i = 0; i < excel.FieldCount; i++)
						headers.Add(Convert.ToString(excel.GetValue(i)));
				}
				int[] indexes = columns.Select(strColumn => headers.FindIndex(h => string.Equals(h, strColumn, StringComparison.OrdinalIgnoreCase))).ToArray();
				if (indexes.Contains(-1))
					throw new InvalidOperationException("No value given for one or more required parameters.");
				while (excel.Read())
					rows.Add(indexes.Select(i => excel.GetValue(i) ?? DBNull.Value).ToArray());
			}
			return new OleDbDataReader(columns, rows);
		}
	}

	public class OleDbDataReader
	{
		private string[] columns;
		private List<object[]> rows;
		private int nRow = -1;

		internal OleDbDataReader(string[] columns, List<object[]> rows)
		{
			this.columns = columns;
			this.rows = rows;
		}

		public bool Read()
		{
			return ++nRow < rows.Count;
		}

		public object this[string strColumn]
		{
			get { return rows[nRow][Array.FindIndex(columns, c => string.Equals(c, strColumn, StringComparison.OrdinalIgnoreCase))]; }
		}

		public void Close()
		{
		}
	}
}
