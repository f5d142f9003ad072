// Replaces Gentle.NET (Gentle.Framework) for this project: the interfaces and settings its callers use.
using System.Data;

namespace Gentle.Framework
{
	/// <summary>
	/// An object the broker stores: a new one is inserted, a persisted one updated.
	/// </summary>
	public interface IEntity
	{
		bool IsPersisted { get; set; }

		Key GetKey();
	}

	/// <summary>
	/// Something that works through a given broker.
	/// </summary>
	public interface IBrokerLock
	{
		PersistenceBroker SessionBroker { get; set; }
	}

	/// <summary>
	/// A database provider.
	/// </summary>
	public interface IGentleProvider
	{
		GentleSqlFactory GetSqlFactory();
	}

	/// <summary>
	/// Makes commands on the provider's database.
	/// </summary>
	public interface IPersistenceEngine
	{
		IDbCommand GetCommand();
	}

	public static class GentleSettings
	{
		/// <summary>
		/// On: keys carry the row version, and an update must match it.
		/// </summary>
		public static bool ConcurrencyControl { get; set; } = true;
	}
}
