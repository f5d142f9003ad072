using System;

using Gentle.Common;
using Gentle.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Strongly-typed schema definition of the '<b>StoreShareObjects</b>' persistent class.
	/// </summary>
	[Serializable]
	public class StoreShareObjectsSchema : Lorledex.Framework.SchemaBase
	{
		/// <summary>
		/// See <see cref="Gentle.Framework.SchemaBase.TableName"/>.
		/// </summary>
		public override string TableName
		{
			// The plural table name must match the entity's TableName attribute and the broker's
			// TableName.
			get { return "StoreShareObjects"; }
		}

		#region Construction
		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias and database.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		/// <param name="provider">Connection provider (if default configured database is not required).</param>
		public StoreShareObjectsSchema(string alias, IGentleProvider provider) : base(alias, provider) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		public StoreShareObjectsSchema(string alias) : this(alias, null) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the default configured database and non-aliased table.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		public StoreShareObjectsSchema() : this(string.Empty, null) {}
		#endregion
	
		#region Public Properties
		/// <summary>
		/// Returns full correlation name for the ObjectXtype column.
		/// </summary>
		public string ObjectXtype
		{
			// A filter must combine all three key columns to pick a single share; ObjectXtype and
			// ObjectLid alone match every organization sharing the object.
			get { return "ObjectXtype"; }
		}

		/// <summary>
		/// Returns full correlation name for the ObjectLid column.
		/// </summary>
		public string ObjectLid
		{
			get { return "ObjectLid"; }
		}

		/// <summary>
		/// Returns full correlation name for the OrganizationLid column.
		/// </summary>
		public string OrganizationLid
		{
			get { return "OrganizationLid"; }
		}

		/// <summary>
		/// Returns full correlation name for the Creator column.
		/// </summary>
		public string Creator
		{
			get { return "Creator"; }
		}

		/// <summary>
		/// Returns full correlation name for the CreateTime column.
		/// </summary>
		public string CreateTime
		{
			get { return "CreateTime"; }
		}

		/// <summary>
		/// Returns quoted correlation name for the ObjectXtype column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetObjectXtype(bool needPrefix)
		{
			// With needPrefix true the column is qualified, which matters when joining
			// SMSendMessage, where ObjectXtype also exists.
			return QuoteField("ObjectXtype", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ObjectXtype column.
		/// </summary>
		public string GetObjectXtype()
		{
			return GetObjectXtype(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ObjectLid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetObjectLid(bool needPrefix)
		{
			return QuoteField("ObjectLid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ObjectLid column.
		/// </summary>
		public string GetObjectLid()
		{
			return GetObjectLid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the OrganizationLid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetOrganizationLid(bool needPrefix)
		{
			return QuoteField("OrganizationLid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the OrganizationLid column.
		/// </summary>
		public string GetOrganizationLid()
		{
			return GetOrganizationLid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Creator column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetCreator(bool needPrefix)
		{
			// Creator and CreateTime here are plain members, not overrides, since this schema
			// derives from SchemaBase rather than the common data schema base.
			return QuoteField("Creator", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Creator column.
		/// </summary>
		public string GetCreator()
		{
			return GetCreator(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the CreateTime column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the CreateTime column.
		/// </summary>
		public string GetCreateTime()
		{
			return GetCreateTime(true);
		}


		#endregion
	}
}
