// Stands in for Mono.Data.Sqlite.SqliteConnection (Mono's ADO.NET SQLite provider), handing on to
// Microsoft.Data.Sqlite; Mono's connection string ("URI=file:...;Read Only=True;...") is turned into Microsoft's.
using System;
using Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
	public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
	{
		public SqliteConnection(string connectionString) : base(ToMicrosoft(connectionString))
		{
		}

		static string ToMicrosoft(string monoConnectionString)
		{
			var result = new SqliteConnectionStringBuilder();
			foreach (string part in monoConnectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq < 0)
				{
					continue;
				}
				string key = part.Substring(0, eq).Trim().ToLowerInvariant();
				string value = part.Substring(eq + 1).Trim();
				switch (key)
				{
					case "uri":
						result.DataSource = value.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? value.Substring(5) : value;
						break;
					case "read only":
						if (bool.Parse(value))
						{
							result.Mode = SqliteOpenMode.ReadOnly;
						}
						break;
					case "pooling":
						result.Pooling = bool.Parse(value);
						break;
					// Version, Max Pool Size and the rest have no counterpart; Microsoft.Data.Sqlite sizes its pool itself.
				}
			}
			return result.ToString();
		}
	}
}
