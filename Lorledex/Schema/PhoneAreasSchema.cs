using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Represents the database table <strong>PhoneAreas</strong>
	/// </summary>
	[Serializable]
	public class PhoneAreasSchema : SchemaBase 
	{
		/// <summary>
		/// Returns the name of the table in the datastore
		/// </summary>
		public override string TableName { get { return "PhoneAreas"; } }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		/// <param name="provider">The provider.</param>
		public PhoneAreasSchema(string alias, IGentleProvider provider) : base(alias, provider) { }

			
		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		public PhoneAreasSchema(string alias) : this(alias, null) { }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		public PhoneAreasSchema() : this(string.Empty, null) { }
		#region Member Properties

		/// <summary>
		/// Bare column name for the area code, which is the table's primary key.
		/// </summary>
		public string Code { get { return "Code"; } }

		/// <summary>
		/// Bare column name for the city; the column is declared NotNull on the entity.
		/// </summary>
		public string City { get { return "City"; } }

		#endregion

		#region Schema access methods
		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetCode(bool needPrefix)
		{
			// Quoted, optionally alias-prefixed form of Code; keep the literal in step with the
			// Code property.
			return QuoteField("Code",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetCode()
		{
			// Defaults to the alias-prefixed form, which is needed when PhoneAreas is joined with
			// another table.
			return GetCode(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetCity(bool needPrefix)
		{
			// Quoted, optionally alias-prefixed form of City.
			return QuoteField("City",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetCity()
		{
			// Defaults to the prefixed form, like the other parameterless accessors.
			return GetCity(true);
		}

		#endregion
	}
}
