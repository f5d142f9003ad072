// Replaces Gentle.NET (Gentle.Framework) for this project: the PostgreSQL provider (Npgsql) and its SQL dialect.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Gentle.Common;
using Npgsql;

namespace Gentle.Framework
{
	/// <summary>
	/// The database named by the connection string "DbMaid" in the program's config file.
	/// </summary>
	public class PostgreSqlProvider : IGentleProvider, IPersistenceEngine
	{
		private static readonly Lazy<PostgreSqlProvider> current = new Lazy<PostgreSqlProvider>(delegate
		{
			ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["DbMaid"];
			if (setting == null)
			{
				throw new GentleException("The config file has no connection string named DbMaid.");
			}
			return new PostgreSqlProvider(setting.ConnectionString);
		});

		private readonly string connectionString;
		private readonly GentleSqlFactory sqlFactory = new GentleSqlFactory();

		public PostgreSqlProvider(string connectionString)
		{
			this.connectionString = connectionString;
		}

		internal static PostgreSqlProvider Current
		{
			get { return current.Value; }
		}

		public GentleSqlFactory GetSqlFactory()
		{
			return sqlFactory;
		}

		/// <summary>
		/// A command with its own (closed) connection; a transaction puts its own in its place.
		/// </summary>
		public IDbCommand GetCommand()
		{
			return new NpgsqlCommand { Connection = CreateConnection() };
		}

		internal NpgsqlConnection CreateConnection()
		{
			return new NpgsqlConnection(connectionString);
		}
	}

	/// <summary>
	/// Names and parameters as PostgreSQL writes them.
	/// </summary>
	public class GentleSqlFactory
	{
		private static readonly HashSet<string> reservedWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"all", "analyse", "analyze", "and", "any", "array", "as", "asc", "asymmetric", "authorization", "binary", "both",
			"case", "cast", "check", "collate", "column", "concurrently", "constraint", "create", "cross", "current_date",
			"current_role", "current_time", "current_timestamp", "current_user", "default", "deferrable", "desc", "distinct",
			"do", "else", "end", "except", "false", "fetch", "for", "foreign", "freeze", "from", "full", "grant", "group",
			"having", "ilike", "in", "initially", "inner", "intersect", "into", "is", "isnull", "join", "lateral", "leading",
			"left", "like", "limit", "localtime", "localtimestamp", "natural", "not", "notnull", "null", "offset", "on", "only",
			"or", "order", "outer", "overlaps", "placing", "primary", "references", "returning", "right", "select",
			"session_user", "similar", "some", "symmetric", "table", "tablesample", "then", "to", "trailing", "true", "union",
			"unique", "user", "using", "variadic", "verbose", "when", "where", "window", "with"
		};

		public bool IsReservedWord(string word)
		{
			return reservedWords.Contains(word);
		}

		/// <summary>
		/// Quoted in lower case, the case that unquoted DDL gives its names.
		/// </summary>
		public string QuoteReservedWord(string word)
		{
			return "\"" + word.ToLowerInvariant() + "\"";
		}

		internal string Quote(string name)
		{
			return IsReservedWord(name) ? QuoteReservedWord(name) : name;
		}

		public string AsParameter(string name)
		{
			return "@" + name;
		}

		public void AddParameter(IDbCommand cmd, string name, Type type)
		{
			IDbDataParameter parameter = cmd.CreateParameter();
			parameter.ParameterName = name;
			cmd.Parameters.Add(parameter);
		}
	}
}
