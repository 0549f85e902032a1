// Stand-in for Microsoft SQL Server, which can't be had here: a small TDS server on 127.0.0.1 that Mono's
// System.Data.SqlClient talks to, handing the SQL on to SQLite (Mono.Data.Sqlite). It speaks only what NewObroRel
// sends: PRELOGIN without encryption, LOGIN7 (checks the user id and password it was started with), SQL batches,
// RPC sp_executesql and RPC of a stored procedure by name. See SqlEngine.cs for the T-SQL it rewrites for SQLite.
//
//   mono SqlServer.exe [--port 1433] [--db game.db] [--schema GameDatabase.sql] [--user sa] [--password pw]
//                      [--load sample-data.sql]
// The database is created from the schema file (and the --load file, e.g. sample data) when the database file is new.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
	public class Program
	{
		public static int Main(string[] args)
		{
			Dictionary<string, string> options = new Dictionary<string, string>();
			options["port"] = "1433";
			options["db"] = "game.db";
			options["schema"] = "";
			options["user"] = "sa";
			options["password"] = "";
			options["load"] = "";
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				string strKey = args[i].TrimStart('-');
				if (!options.ContainsKey(strKey))
				{
					Console.Error.WriteLine("unknown option " + args[i]);
					return 2;
				}
				options[strKey] = args[i + 1];
			}

			bool bIsNew = !File.Exists(options["db"]);
			SqlEngine engine = new SqlEngine(options["db"]);
			if (options["schema"] != "")
				engine.LoadScript(File.ReadAllText(options["schema"]), bIsNew);
			if (options["load"] != "")
				engine.LoadScript(File.ReadAllText(options["load"]), bIsNew);

			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(options["port"]));
			listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			Console.Out.Flush();
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				TdsSession session = new TdsSession(client, engine, options["user"], options["password"]);
				Thread thread = new Thread(session.Run);
				thread.IsBackground = true;
				thread.Start();
			}
		}
	}
}
