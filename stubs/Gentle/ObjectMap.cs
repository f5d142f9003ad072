// Replaces Gentle.NET (Gentle.Framework) for this project: how an entity class maps to its table.
using System;
using System.Collections.Generic;
using System.Reflection;
using Gentle.Common;

namespace Gentle.Framework
{
	/// <summary>
	/// The table of an entity class and its mapped fields, read from TableName and TableColumn.
	/// </summary>
	public class ObjectMap
	{
		private readonly Type type;
		private readonly string tableName;
		private readonly string quotedTableName;
		private readonly List<FieldMap> fields = new List<FieldMap>();

		internal ObjectMap(Type type, GentleSqlFactory sqlFactory)
		{
			this.type = type;
			TableNameAttribute table = (TableNameAttribute)Attribute.GetCustomAttribute(type, typeof(TableNameAttribute), true);
			if (table == null)
			{
				throw new GentleException(type.FullName + " has no TableName attribute.");
			}
			tableName = table.Name;
			quotedTableName = sqlFactory.Quote(tableName);
			for (Type t = type; t != null; t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					TableColumnAttribute column = (TableColumnAttribute)Attribute.GetCustomAttribute(field, typeof(TableColumnAttribute));
					if (column != null)
					{
						fields.Add(new FieldMap(field, column.Name, sqlFactory.Quote(column.Name)));
					}
				}
			}
		}

		public Type Type
		{
			get { return type; }
		}

		public string TableName
		{
			get { return tableName; }
		}

		public string QuotedTableName
		{
			get { return quotedTableName; }
		}

		public IList<FieldMap> Fields
		{
			get { return fields; }
		}

		/// <summary>
		/// The field of that member name, else of that column name, else null.
		/// </summary>
		internal FieldMap FindField(string name)
		{
			return fields.Find(delegate(FieldMap f) { return f.MemberName == name; }) ?? FindColumn(name);
		}

		/// <summary>
		/// The field stored in that column.
		/// </summary>
		internal FieldMap FindColumn(string columnName)
		{
			return fields.Find(delegate(FieldMap f) { return string.Equals(f.ColumnName, columnName, StringComparison.OrdinalIgnoreCase); });
		}

		/// <summary>
		/// The field that a key names by member name.
		/// </summary>
		internal FieldMap GetKeyField(string memberName)
		{
			FieldMap found = fields.Find(delegate(FieldMap f) { return f.MemberName == memberName; });
			if (found == null)
			{
				throw new GentleException(type.Name + " has no mapped field named " + memberName + ".");
			}
			return found;
		}
	}

	/// <summary>
	/// One mapped field and its column.
	/// </summary>
	public class FieldMap
	{
		private readonly FieldInfo field;
		private readonly string columnName;
		private readonly string quotedColumnName;

		internal FieldMap(FieldInfo field, string columnName, string quotedColumnName)
		{
			this.field = field;
			this.columnName = columnName;
			this.quotedColumnName = quotedColumnName;
		}

		public string MemberName
		{
			get { return field.Name; }
		}

		public string ColumnName
		{
			get { return columnName; }
		}

		public string QuotedColumnName
		{
			get { return quotedColumnName; }
		}

		public bool IsPrimaryKey
		{
			get { return field.IsDefined(typeof(PrimaryKeyAttribute), false); }
		}

		public bool IsConcurrencyColumn
		{
			get { return field.IsDefined(typeof(ConcurrencyAttribute), false); }
		}

		internal object GetValue(object entity)
		{
			return field.GetValue(entity);
		}

		/// <summary>
		/// Sets a value read from the database; NULL leaves a non-nullable field at its default.
		/// </summary>
		internal void SetValue(object entity, object value)
		{
			if (value == null || value is DBNull)
			{
				value = null;
				if (field.FieldType.IsValueType && Nullable.GetUnderlyingType(field.FieldType) == null)
				{
					value = Activator.CreateInstance(field.FieldType);
				}
			}
			else
			{
				Type target = Nullable.GetUnderlyingType(field.FieldType) ?? field.FieldType;
				if (!target.IsInstanceOfType(value))
				{
					value = Convert.ChangeType(value, target);
				}
			}
			field.SetValue(entity, value);
		}
	}

	public static class ObjectFactory
	{
		private static readonly Dictionary<Type, ObjectMap> maps = new Dictionary<Type, ObjectMap>();

		public static ObjectMap GetMap(PersistenceBroker broker, object entityOrType)
		{
			Type type = entityOrType as Type ?? entityOrType.GetType();
			lock (maps)
			{
				ObjectMap map;
				if (!maps.TryGetValue(type, out map))
				{
					map = new ObjectMap(type, broker.GetSqlFactory());
					maps[type] = map;
				}
				return map;
			}
		}

		/// <summary>
		/// The rows of a select as entities, made through their parameterless constructors; they are persisted.
		/// </summary>
		public static IList<T> GetCollection<T>(SqlResult sr) where T : IEntity
		{
			ObjectMap map = GetMap(Broker.SessionBroker, typeof(T));
			List<T> list = new List<T>();
			for (int row = 0; row < sr.RowsAffected; row++)
			{
				T entity = (T)Activator.CreateInstance(typeof(T), true);
				Fill(map, entity, sr, row);
				list.Add(entity);
			}
			return list;
		}

		internal static void Fill(ObjectMap map, IEntity entity, SqlResult sr, int row)
		{
			for (int col = 0; col < sr.ColumnNames.Length; col++)
			{
				FieldMap field = map.FindColumn(sr.ColumnNames[col]);
				if (field != null)
				{
					field.SetValue(entity, sr.GetObject(row, col));
				}
			}
			entity.IsPersisted = true;
		}
	}
}
