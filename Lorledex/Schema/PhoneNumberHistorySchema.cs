using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Represents the database table <strong>PhoneNumberHistory</strong>
	/// </summary>
	[Serializable]
	public class PhoneNumberHistorySchema : SchemaBase 
	{
		/// <summary>
		/// Returns the name of the table in the datastore
		/// </summary>
		public override string TableName { get { return "PhoneNumberHistory"; } }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		/// <param name="provider">The provider.</param>
		public PhoneNumberHistorySchema(string alias, IGentleProvider provider) : base(alias, provider) { }

			
		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		public PhoneNumberHistorySchema(string alias) : this(alias, null) { }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		public PhoneNumberHistorySchema() : this(string.Empty, null) { }
		#region Member Properties

		/// <summary>
		/// Bare column names follow; the Get methods return the quoted forms.
		/// </summary>
		public string Lid { get { return "Lid"; } }

		/// <summary>
		/// The object type column; read it together with ObjectLid to identify the owner.
		/// </summary>
		public string ObjectXtype { get { return "ObjectXtype"; } }

		public string ObjectLid { get { return "ObjectLid"; } }

		public string PhoneXtype { get { return "PhoneXtype"; } }

		public string PhoneNumber { get { return "PhoneNumber"; } }

		/// <summary>
		/// Not an override: this schema derives from SchemaBase, not CommonDataSchemaBase, so there
		/// are no LastEditor or LastEditTime columns.
		/// </summary>
		public string Creator { get { return "Creator"; } }

		public string CreateTime { get { return "CreateTime"; } }

		#endregion

		#region Schema access methods
		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetLid(bool needPrefix)
		{
			// The literal must stay identical to the Lid property's value and to the entity's
			// column attribute.
			return QuoteField("Lid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetLid()
		{
			// Defaults to the alias-prefixed form.
			return GetLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetObjectXtype(bool needPrefix)
		{
			// Quoted form of the owner type column, used when filtering history by owner.
			return QuoteField("ObjectXtype",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetObjectXtype()
		{
			return GetObjectXtype(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetObjectLid(bool needPrefix)
		{
			// Quoted form of the owner id column; filter on it together with ObjectXtype.
			return QuoteField("ObjectLid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetObjectLid()
		{
			return GetObjectLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPhoneXtype(bool needPrefix)
		{
			// Quoted form of the phone category column.
			return QuoteField("PhoneXtype",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPhoneXtype()
		{
			return GetPhoneXtype(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPhoneNumber(bool needPrefix)
		{
			// Quoted form of the number column; the stored value is compared exactly as it was
			// saved.
			return QuoteField("PhoneNumber",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPhoneNumber()
		{
			return GetPhoneNumber(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetCreator(bool needPrefix)
		{
			// Quoted Creator column; this is a plain method here, unlike the override in
			// CommonDataSchemaBase schemas.
			return QuoteField("Creator",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetCreator()
		{
			return GetCreator(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetCreateTime(bool needPrefix)
		{
			// Quoted CreateTime column, useful for ordering a history from oldest to newest.
			return QuoteField("CreateTime",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetCreateTime()
		{
			// Defaults to the alias-prefixed form.
			return GetCreateTime(true);
		}

		#endregion
	}
}
