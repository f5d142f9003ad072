// Replaces Gentle.NET (Gentle.Framework) for this project: the key that selects rows of an entity.
using System;
using System.Collections.Generic;

namespace Gentle.Framework
{
	/// <summary>
	/// Values indexed by field (member) name; it crosses .NET Remoting by value.
	/// </summary>
	[Serializable]
	public class Key
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public Key(string tableName, Type type, bool isPersisted)
		{
		}

		/// <summary>
		/// nameValuePairs: field name, value, field name, value...
		/// </summary>
		public Key(Type type, bool isPersisted, params object[] nameValuePairs)
		{
			for (int i = 0; i + 1 < nameValuePairs.Length; i += 2)
			{
				values[(string)nameValuePairs[i]] = nameValuePairs[i + 1];
			}
		}

		public object this[string fieldName]
		{
			get { return values[fieldName]; }
			set { values[fieldName] = value; }
		}

		internal IEnumerable<KeyValuePair<string, object>> Values
		{
			get { return values; }
		}
	}
}
