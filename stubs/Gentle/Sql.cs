// Replaces Gentle.NET (Gentle.Framework) for this project: statements, their builder and their results, run through Npgsql.
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Gentle.Framework
{
	public enum StatementType
	{
		Select,
		Count,
		Insert,
		Update,
		Delete
	}

	/// <summary>
	/// How a constraint compares its column with its value.
	/// </summary>
	public enum Operator
	{
		Equals,
		NotEquals,
		LessThan,
		LessThanOrEquals,
		GreaterThan,
		GreaterThanOrEquals,
		Like
	}

	/// <summary>
	/// Builds the select, count or delete statement of an entity's table.
	/// </summary>
	public class SqlBuilder
	{
		private static readonly string[] operators = { "=", "<>", "<", "<=", ">", ">=", "like" };

		private readonly StatementType statementType;
		private readonly ObjectMap map;
		private readonly List<string> constraints = new List<string>();
		private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
		private readonly List<string> orderFields = new List<string>();
		private int rowLimit;

		public SqlBuilder(StatementType statementType, Type type)
		{
			this.statementType = statementType;
			map = ObjectFactory.GetMap(Broker.SessionBroker, type);
		}

		/// <summary>
		/// Adds a where clause as given; null or empty adds nothing.
		/// </summary>
		public void AddConstraint(string where)
		{
			if (!string.IsNullOrEmpty(where))
			{
				constraints.Add("(" + where + ")");
			}
		}

		/// <summary>
		/// Adds "column op value", the value bound as a parameter; field is a member or a column name.
		/// </summary>
		public void AddConstraint(Operator op, string field, object value)
		{
			FieldMap fieldMap = map.FindField(field);
			string name = "p" + parameters.Count;
			constraints.Add(string.Format("{0} {1} @{2}", fieldMap != null ? fieldMap.QuotedColumnName : field, operators[(int)op], name));
			parameters.Add(new KeyValuePair<string, object>(name, value));
		}

		/// <summary>
		/// At most rowLimit rows; 0 for no limit.
		/// </summary>
		public void SetRowLimit(int rowLimit)
		{
			this.rowLimit = rowLimit;
		}

		public void AddOrderByField(string order)
		{
			orderFields.Add(order);
		}

		public SqlStatement GetStatement()
		{
			string where = constraints.Count > 0 ? " where " + string.Join(" and ", constraints.ToArray()) : string.Empty;
			string text;
			if (statementType == StatementType.Count)
			{
				text = "select count(*) from " + map.QuotedTableName + where;
			}
			else if (statementType == StatementType.Delete)
			{
				text = "delete from " + map.QuotedTableName + where;
			}
			else
			{
				List<string> columns = new List<string>();
				foreach (FieldMap field in map.Fields)
				{
					columns.Add(field.QuotedColumnName);
				}
				text = "select " + string.Join(", ", columns.ToArray()) + " from " + map.QuotedTableName + where;
				if (orderFields.Count > 0)
				{
					text += " order by " + string.Join(", ", orderFields.ToArray());
				}
				if (rowLimit > 0)
				{
					text += " limit " + rowLimit;
				}
			}
			SqlStatement statement = new SqlStatement(statementType, PostgreSqlProvider.Current.GetCommand(), text);
			foreach (KeyValuePair<string, object> parameter in parameters)
			{
				statement.AddParameter(parameter.Key, parameter.Value);
			}
			return statement;
		}
	}

	/// <summary>
	/// One statement on a command; run alone it opens the command's own connection.
	/// </summary>
	public class SqlStatement
	{
		private readonly StatementType statementType;
		private readonly IDbCommand command;

		public SqlStatement(StatementType statementType, IDbCommand cmd, string sql)
		{
			this.statementType = statementType;
			command = cmd;
			command.CommandText = sql;
		}

		/// <summary>
		/// Sets the value of a parameter the command holds; null is sent as NULL.
		/// </summary>
		public void SetParameter(string name, object value)
		{
			((IDbDataParameter)command.Parameters[name]).Value = value ?? DBNull.Value;
		}

		internal void AddParameter(string name, object value)
		{
			PostgreSqlProvider.Current.GetSqlFactory().AddParameter(command, name, null);
			SetParameter(name, value);
		}

		public SqlResult Execute()
		{
			return Execute(null);
		}

		internal SqlResult Execute(IDbTransaction transaction)
		{
			return Run(transaction, delegate
			{
				if (statementType == StatementType.Select)
				{
					using (IDataReader reader = command.ExecuteReader())
					{
						return new SqlResult(reader);
					}
				}
				if (statementType == StatementType.Count)
				{
					return new SqlResult(Convert.ToInt32(command.ExecuteScalar()));
				}
				return new SqlResult(command.ExecuteNonQuery());
			});
		}

		internal DataSet ExecuteData(IDbTransaction transaction)
		{
			return Run(transaction, delegate
			{
				DataSet data = new DataSet();
				new NpgsqlDataAdapter((NpgsqlCommand)command).Fill(data);
				return data;
			});
		}

		private T Run<T>(IDbTransaction transaction, Func<T> work)
		{
			if (transaction != null)
			{
				command.Connection = transaction.Connection;
				command.Transaction = transaction;
				return work();
			}
			command.Connection.Open();
			try
			{
				return work();
			}
			finally
			{
				command.Connection.Close();
			}
		}
	}

	/// <summary>
	/// What a statement gave: the rows of a select, the number of a count, or the rows a change touched.
	/// It crosses .NET Remoting by value (a bulk delete's ResultObject carries it).
	/// </summary>
	[Serializable]
	public class SqlResult
	{
		private readonly int rowsAffected;
		private readonly string[] columnNames = new string[0];
		private readonly List<object[]> rows = new List<object[]>();

		internal SqlResult(int rowsAffected)
		{
			this.rowsAffected = rowsAffected;
		}

		internal SqlResult(IDataReader reader)
		{
			columnNames = new string[reader.FieldCount];
			for (int i = 0; i < columnNames.Length; i++)
			{
				columnNames[i] = reader.GetName(i);
			}
			while (reader.Read())
			{
				object[] row = new object[reader.FieldCount];
				reader.GetValues(row);
				rows.Add(row);
			}
			rowsAffected = rows.Count;
		}

		/// <summary>
		/// The number a count statement returned (for others, RowsAffected).
		/// </summary>
		public int Count
		{
			get { return rowsAffected; }
		}

		/// <summary>
		/// The rows a select returned, or the rows a change touched.
		/// </summary>
		public int RowsAffected
		{
			get { return rowsAffected; }
		}

		internal string[] ColumnNames
		{
			get { return columnNames; }
		}

		/// <summary>
		/// The value at a row and column; NULL is null.
		/// </summary>
		public object GetObject(int row, int column)
		{
			object value = rows[row][column];
			return value is DBNull ? null : value;
		}

		public int GetInt(int row, int column)
		{
			return Convert.ToInt32(rows[row][column]);
		}
	}
}
