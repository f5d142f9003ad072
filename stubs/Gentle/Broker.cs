// Replaces Gentle.NET (Gentle.Framework) for this project: the brokers that store and load entities on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data;
using Gentle.Common;

namespace Gentle.Framework
{
	/// <summary>
	/// Inserts, updates, removes and loads entities, each call on a connection of its own or in a transaction.
	/// </summary>
	public class PersistenceBroker
	{
		private readonly PostgreSqlProvider provider = PostgreSqlProvider.Current;

		/// <summary>
		/// type: the class the broker works for; every class here shares the one database.
		/// </summary>
		public PersistenceBroker(Type type)
		{
		}

		public IGentleProvider Provider
		{
			get { return provider; }
		}

		public GentleSqlFactory GetSqlFactory()
		{
			return provider.GetSqlFactory();
		}

		public void Persist(IEntity entity)
		{
			Persist(entity, null);
		}

		public void Remove<T>(Key key) where T : IEntity
		{
			Remove<T>(key, null);
		}

		/// <summary>
		/// The entity of the key, or null where there is none.
		/// </summary>
		public T TryRetrieveInstance<T>(Key key) where T : IEntity
		{
			IList<T> list = RetrieveList<T>(key, null);
			return list.Count > 0 ? list[0] : default(T);
		}

		/// <summary>
		/// The entity of the key; throws where there is none.
		/// </summary>
		public T RetrieveInstance<T>(Key key) where T : IEntity
		{
			return Single(RetrieveList<T>(key, null));
		}

		public void Refresh(IEntity entity)
		{
			Refresh(entity, null);
		}

		public SqlResult Execute(SqlStatement statement)
		{
			return statement.Execute(null);
		}

		public DataSet ExecuteData(SqlStatement statement)
		{
			return statement.ExecuteData(null);
		}

		internal static T Single<T>(IList<T> list)
		{
			if (list.Count == 0)
			{
				throw new GentleException("No " + typeof(T).Name + " has the given key.");
			}
			return list[0];
		}

		/// <summary>
		/// Inserts a new entity; updates a persisted one by its primary key and, under concurrency control,
		/// only where the stored version is the entity's, moving the version on.
		/// </summary>
		internal void Persist(IEntity entity, IDbTransaction transaction)
		{
			ObjectMap map = ObjectFactory.GetMap(this, entity);
			SqlStatement statement;
			List<string> names = new List<string>();
			List<object> values = new List<object>();
			FieldMap versionField = null;
			if (!entity.IsPersisted)
			{
				List<string> columns = new List<string>();
				foreach (FieldMap field in map.Fields)
				{
					columns.Add(field.QuotedColumnName);
					names.Add("@p" + values.Count);
					values.Add(field.GetValue(entity));
				}
				statement = Statement(StatementType.Insert, string.Format("insert into {0} ({1}) values ({2})", map.QuotedTableName, string.Join(", ", columns.ToArray()), string.Join(", ", names.ToArray())), values);
			}
			else
			{
				List<string> where = new List<string>();
				foreach (FieldMap field in map.Fields)
				{
					string name = "@p" + values.Count;
					values.Add(field.GetValue(entity));
					if (field.IsPrimaryKey)
					{
						where.Add(field.QuotedColumnName + " = " + name);
					}
					else if (field.IsConcurrencyColumn && GentleSettings.ConcurrencyControl)
					{
						versionField = field;
						where.Add(field.QuotedColumnName + " = " + name);
						names.Add(string.Format("{0} = {1} + 1", field.QuotedColumnName, name));
					}
					else
					{
						names.Add(field.QuotedColumnName + " = " + name);
					}
				}
				if (names.Count == 0)
				{
					// Every column is part of the key: the row already holds all there is.
					return;
				}
				statement = Statement(StatementType.Update, string.Format("update {0} set {1} where {2}", map.QuotedTableName, string.Join(", ", names.ToArray()), string.Join(" and ", where.ToArray())), values);
			}
			int rows = statement.Execute(transaction).RowsAffected;
			if (versionField != null)
			{
				if (rows == 0)
				{
					throw new GentleException(map.TableName + ": the row was changed or removed since it was read.");
				}
				versionField.SetValue(entity, Convert.ToInt32(versionField.GetValue(entity)) + 1);
			}
			entity.IsPersisted = true;
		}

		internal void Remove<T>(Key key, IDbTransaction transaction)
		{
			Statement(StatementType.Delete, "delete from ", typeof(T), key).Execute(transaction);
		}

		internal IList<T> RetrieveList<T>(Key key, IDbTransaction transaction) where T : IEntity
		{
			return ObjectFactory.GetCollection<T>(Statement(StatementType.Select, null, typeof(T), key).Execute(transaction));
		}

		/// <summary>
		/// Loads the stored values of the entity's row (found by its primary key) into it.
		/// </summary>
		internal void Refresh(IEntity entity, IDbTransaction transaction)
		{
			ObjectMap map = ObjectFactory.GetMap(this, entity);
			Key key = new Key(map.Type, true);
			foreach (FieldMap field in map.Fields)
			{
				if (field.IsPrimaryKey)
				{
					key[field.MemberName] = field.GetValue(entity);
				}
			}
			SqlResult sr = Statement(StatementType.Select, null, map.Type, key).Execute(transaction);
			if (sr.RowsAffected == 0)
			{
				throw new GentleException(map.TableName + ": the row to refresh is gone.");
			}
			ObjectFactory.Fill(map, entity, sr, 0);
		}

		/// <summary>
		/// "select (all columns) from" or "delete from" the table of type, where each field of the key equals its value.
		/// </summary>
		private SqlStatement Statement(StatementType statementType, string verb, Type type, Key key)
		{
			ObjectMap map = ObjectFactory.GetMap(this, type);
			if (verb == null)
			{
				List<string> columns = new List<string>();
				foreach (FieldMap field in map.Fields)
				{
					columns.Add(field.QuotedColumnName);
				}
				verb = "select " + string.Join(", ", columns.ToArray()) + " from ";
			}
			List<string> where = new List<string>();
			List<object> values = new List<object>();
			foreach (KeyValuePair<string, object> pair in key.Values)
			{
				where.Add(map.GetKeyField(pair.Key).QuotedColumnName + " = @p" + values.Count);
				values.Add(pair.Value);
			}
			return Statement(statementType, verb + map.QuotedTableName + " where " + string.Join(" and ", where.ToArray()), values);
		}

		private SqlStatement Statement(StatementType statementType, string sql, List<object> values)
		{
			SqlStatement statement = new SqlStatement(statementType, provider.GetCommand(), sql);
			for (int i = 0; i < values.Count; i++)
			{
				statement.AddParameter("p" + i, values[i]);
			}
			return statement;
		}
	}

	/// <summary>
	/// The broker every caller shares.
	/// </summary>
	public static class Broker
	{
		private static readonly Lazy<PersistenceBroker> sessionBroker = new Lazy<PersistenceBroker>(delegate { return new PersistenceBroker(typeof(Broker)); });

		public static PersistenceBroker SessionBroker
		{
			get { return sessionBroker.Value; }
		}

		public static T RetrieveInstance<T>(Key key) where T : IEntity
		{
			return SessionBroker.RetrieveInstance<T>(key);
		}

		public static T RetrieveInstance<T>(Key key, Transaction transaction) where T : IEntity
		{
			return PersistenceBroker.Single(transaction.RetrieveList<T>(key, null));
		}
	}

	/// <summary>
	/// One database transaction: its work is kept by Commit and undone by Rollback.
	/// </summary>
	public class Transaction
	{
		private readonly PersistenceBroker broker;
		private readonly IDbConnection connection;
		private readonly IDbTransaction transaction;

		public Transaction() : this(Broker.SessionBroker)
		{
		}

		public Transaction(PersistenceBroker broker)
		{
			this.broker = broker;
			connection = ((IPersistenceEngine)broker.Provider).GetCommand().Connection;
			connection.Open();
			transaction = connection.BeginTransaction();
		}

		public PersistenceBroker SessionBroker
		{
			get { return broker; }
		}

		public void Persist(IEntity entity)
		{
			broker.Persist(entity, transaction);
		}

		public void Remove<T>(Key key) where T : IEntity
		{
			broker.Remove<T>(key, transaction);
		}

		/// <summary>
		/// The entities of the key, added to result where one is given.
		/// </summary>
		public IList<T> RetrieveList<T>(Key key, IList<T> result) where T : IEntity
		{
			IList<T> list = broker.RetrieveList<T>(key, transaction);
			if (result == null)
			{
				return list;
			}
			foreach (T entity in list)
			{
				result.Add(entity);
			}
			return result;
		}

		public void Refresh(IEntity entity)
		{
			broker.Refresh(entity, transaction);
		}

		public SqlResult Execute(SqlStatement statement)
		{
			return statement.Execute(transaction);
		}

		public DataSet ExecuteData(SqlStatement statement)
		{
			return statement.ExecuteData(transaction);
		}

		public void Commit()
		{
			transaction.Commit();
			connection.Close();
		}

		public void Rollback()
		{
			transaction.Rollback();
			connection.Close();
		}
	}
}
