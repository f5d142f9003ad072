// Replaces Gentle.NET (Gentle.Framework) for this project: the mapping attributes of the entities.
using System;

namespace Gentle.Framework
{
	/// <summary>
	/// The table an entity class is stored in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class TableNameAttribute : Attribute
	{
		private readonly string name;

		public TableNameAttribute(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}
	}

	/// <summary>
	/// The column a field is stored in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class TableColumnAttribute : Attribute
	{
		private readonly string name;

		public TableColumnAttribute(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public bool NotNull { get; set; }
	}

	/// <summary>
	/// Marks a field as (part of) the primary key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class PrimaryKeyAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks the row version field: with GentleSettings.ConcurrencyControl on, an update must match it and moves it on.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class ConcurrencyAttribute : Attribute
	{
	}
}
