// Stand-in for SQL Server (tests and tries only): the SQLite side. It runs the schema on a new data file,
// keeps the schema's procedures by name, and turns into SQLite's form only what LINQ to SQL writes and SQLite lacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
	/// <summary>
	/// Gives the data context's T-SQL to SQLite: the constructor splits the schema at GO lines,
	/// keeps each CREATE PROCEDURE's body and @ names, and runs the other batches only on a new
	/// data file; Execute runs a batch statement by statement, an EXEC by running the kept body,
	/// and returns one Outcome per statement run with its rows or affected count.
	/// </summary>
	public class ResultSet
	{
		public string[] Names;
		public Type[] Types;
		public List<object[]> Rows = new List<object[]>();
	}

	public class Outcome
	{
		public ResultSet Result;
		public int RowCount;
	}

	public class Procedure
	{
		public List<string> Parameters = new List<string>();
		public string Body;
	}

	public class Database
	{
		private readonly string connectionString;
		private readonly Dictionary<string, Procedure> procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);

		public Database(string dataFile, string schemaFile)
		{
			this.connectionString = "Data Source=" + dataFile + ";Version=3;Default Timeout=30";
			bool isNew = !File.Exists(dataFile);
			using (var connection = this.Open())
			{
				foreach (var batch in Regex.Split(File.ReadAllText(schemaFile), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
				{
					var create = Regex.Match(batch, @"^\s*CREATE\s+PROC(?:EDURE)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?(.*?)\bAS\b(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
					if (create.Success)
					{
						var procedure = new Procedure { Body = create.Groups[3].Value };
						foreach (Match parameter in Regex.Matches(create.Groups[2].Value, @"@(\w+)"))
						{
							procedure.Parameters.Add(parameter.Groups[1].Value);
						}
						this.procedures[create.Groups[1].Value] = procedure;
					}
					else if (isNew && batch.Trim().Length > 0)
					{
						using (var command = new SqliteCommand(Translate(batch), connection))
						{
							command.ExecuteNonQuery();
						}
					}
				}
			}
		}

		public SqliteConnection Open()
		{
			var connection = new SqliteConnection(this.connectionString);
			connection.Open();
			return connection;
		}

		// Runs a batch; parameters are keyed by name without '@'. Output parameters get their values back in 'parameters'.
		public List<Outcome> Execute(SqliteConnection connection, string sql, Dictionary<string, object> parameters)
		{
			var outcomes = new List<Outcome>();
			foreach (var text in Split(sql))
			{
				var statement = Translate(text);
				var exec = Regex.Match(statement, @"^\s*EXEC(?:UTE)?\s+(?:@(\w+)\s*=\s*)?\[?(\w+)\]?(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
				if (exec.Success)
				{
					Procedure procedure;
					if (!this.procedures.TryGetValue(exec.Groups[2].Value, out procedure))
					{
						throw new SqlError(2812, "Could not find stored procedure '" + exec.Groups[2].Value + "'.");
					}
					var arguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
					foreach (var name in procedure.Parameters)
					{
						arguments[name] = null;
					}
					// Only arguments written as @name = @variable are taken; a parameter given a
					// literal stays null, unlike SQL Server, which passes the literal.
					foreach (Match argument in Regex.Matches(exec.Groups[3].Value, @"@(\w+)\s*=\s*@(\w+)"))
					{
						if (!arguments.ContainsKey(argument.Groups[1].Value))
						{
							throw new SqlError(8145, "@" + argument.Groups[1].Value + " is not a parameter for procedure " + exec.Groups[2].Value + ".");
						}
						object value;
						if (!parameters.TryGetValue(argument.Groups[2].Value, out value))
						{
							throw new SqlError(137, "Must declare the scalar variable \"@" + argument.Groups[2].Value + "\".");
						}
						arguments[argument.Groups[1].Value] = value;
					}
					outcomes.AddRange(this.Execute(connection, procedure.Body, arguments));
					if (exec.Groups[1].Success)
					{
						// The return status is always 0 here, whatever the body does, unlike SQL
						// Server, which gives the value of the procedure's RETURN.
						parameters[exec.Groups[1].Value] = 0;
					}
					continue;
				}
				using (var command = new SqliteCommand(statement, connection))
				{
					foreach (var parameter in parameters)
					{
						if (Regex.IsMatch(statement, "@" + parameter.Key + @"\b"))
						{
							command.Parameters.AddWithValue("@" + parameter.Key, parameter.Value ?? DBNull.Value);
						}
					}
					using (var reader = command.ExecuteReader())
					{
						var outcome = new Outcome();
						if (reader.FieldCount > 0)
						{
							var result = new ResultSet { Names = new string[reader.FieldCount], Types = new Type[reader.FieldCount] };
							for (int i = 0; i < reader.FieldCount; i++)
							{
								result.Names[i] = reader.GetName(i);
							}
							while (reader.Read())
							{
								var row = new object[reader.FieldCount];
								for (int i = 0; i < row.Length; i++)
								{
									row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
									result.Types[i] = result.Types[i] ?? reader.GetFieldType(i);
								}
								result.Rows.Add(row);
							}
							// SCOPE_IDENTITY() is numeric(38,0) in SQL Server.
							foreach (Match identity in Regex.Matches(text, @"SCOPE_IDENTITY\(\)\s+AS\s+\[?(\w+)", RegexOptions.IgnoreCase))
							{
								int i = Array.IndexOf(result.Names, identity.Groups[1].Value);
								result.Types[i] = typeof(decimal);
								result.Rows.ForEach(row => row[i] = row[i] == null ? null : (object)Convert.ToDecimal(row[i]));
							}
							outcome.Result = result;
							outcome.RowCount = result.Rows.Count;
						}
						else
						{
							outcome.RowCount = Math.Max(reader.RecordsAffected, 0);
						}
						outcomes.Add(outcome);
					}
				}
			}
			return outcomes;
		}

		// The dbo schema, SELECT TOP (n) and SCOPE_IDENTITY() in SQLite's form.
		public static string Translate(string sql)
		{
			sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
			Match top;
			while ((top = Regex.Match(sql, @"\bSELECT\s+TOP\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase)).Success)
			{
				int depth = 0, end = top.Index + top.Length;
				for (; end < sql.Length && depth >= 0; end++)
				{
					depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
					if (depth == 0 && sql[end] == ';')
					{
						break;
					}
				}
				if (depth < 0)
				{
					end--;
				}
				sql = sql.Substring(0, top.Index) + "SELECT" + sql.Substring(top.Index + top.Length, end - top.Index - top.Length).TrimEnd() + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
			}
			return sql;
		}

		private static readonly Regex BlankLine = new Regex(@"\G[ \t\r]*\n");

		// Statements end at ';' or, as LINQ to SQL writes them, at a blank line.
		private static List<string> Split(string sql)
		{
			var statements = new List<string>();
			var current = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < sql.Length; i++)
			{
				quoted ^= sql[i] == '\'';
				bool blankLine = !quoted && sql[i] == '\n' && BlankLine.IsMatch(sql, i + 1);
				if (!quoted && (sql[i] == ';' || blankLine))
				{
					statements.Add(current.ToString());
					current.Clear();
				}
				else
				{
					current.Append(sql[i]);
				}
			}
			statements.Add(current.ToString());
			return statements.FindAll(s => s.Trim().Length > 0);
		}
	}

	public class SqlError : Exception
	{
		public readonly int Number;

		public SqlError(int number, string message) : base(message)
		{
			this.Number = number;
		}
	}
}
