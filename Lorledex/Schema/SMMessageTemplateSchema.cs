using System;

using Gentle.Common;
using Gentle.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Strongly-typed schema definition of the '<b>SMMessageTemplate</b>' persistent class.
	/// </summary>
	[Serializable]
	public class SMMessageTemplateSchema : Lorledex.Framework.CommonDataSchemaBase
	{
		/// <summary>
		/// See <see cref="Gentle.Framework.SchemaBase.TableName"/>.
		/// </summary>
		public override string TableName
		{
			// This name must match the table the entity maps to; query filters built from this
			// schema use it as the prefix when needPrefix is true.
			get { return "SMMessageTemplate"; }
		}

		#region Construction
		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias and database.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		/// <param name="provider">Connection provider (if default configured database is not required).</param>
		public SMMessageTemplateSchema(string alias, IGentleProvider provider) : base(alias, provider) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		public SMMessageTemplateSchema(string alias) : this(alias, null) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the default configured database and non-aliased table.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		public SMMessageTemplateSchema() : this(string.Empty, null) {}
		#endregion
	
		#region Public Properties
		/// <summary>
		/// Returns full correlation name for the Lid column.
		/// </summary>
		public string Lid
		{
			// Each plain property returns only the bare column name with no table prefix or
			// quoting, so it suits places where the column is named alone, not filters that join
			// tables.
			get { return "Lid"; }
		}

		/// <summary>
		/// Returns full correlation name for the Name column.
		/// </summary>
		public string Name
		{
			get { return "Name"; }
		}

		/// <summary>
		/// Returns full correlation name for the MenuItemTitle column.
		/// </summary>
		public string MenuItemTitle
		{
			get { return "MenuItemTitle"; }
		}

		/// <summary>
		/// Returns full correlation name for the Content column.
		/// </summary>
		public string Content
		{
			get { return "Content"; }
		}

		/// <summary>
		/// Returns full correlation name for the AssemblePath column.
		/// </summary>
		public string AssemblePath
		{
			get { return "AssemblePath"; }
		}

		/// <summary>
		/// Returns full correlation name for the ClassName column.
		/// </summary>
		public string ClassName
		{
			get { return "ClassName"; }
		}

		/// <summary>
		/// Returns full correlation name for the Inactive column.
		/// </summary>
		public string Inactive
		{
			get { return "Inactive"; }
		}

		/// <summary>
		/// Returns full correlation name for the Creator column.
		/// </summary>
		public override string Creator
		{
			// Creator, CreateTime, LastEditor and LastEditTime override members of the common base
			// schema, so code typed against that base gets these column names too.
			get { return "Creator"; }
		}

		/// <summary>
		/// Returns full correlation name for the CreateTime column.
		/// </summary>
		public override string CreateTime
		{
			get { return "CreateTime"; }
		}

		/// <summary>
		/// Returns full correlation name for the LastEditor column.
		/// </summary>
		public override string LastEditor
		{
			get { return "LastEditor"; }
		}

		/// <summary>
		/// Returns full correlation name for the LastEditTime column.
		/// </summary>
		public override string LastEditTime
		{
			get { return "LastEditTime"; }
		}

		/// <summary>
		/// Returns full correlation name for the Version column.
		/// </summary>
		public string Version
		{
			// Version has no base member to override, unlike the audit columns above it.
			get { return "Version"; }
		}

		/// <summary>
		/// Returns quoted correlation name for the Lid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetLid(bool needPrefix)
		{
			// The parameterless overload passes true, so the default result always carries the
			// quoted table prefix.
			return QuoteField("Lid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Lid column.
		/// </summary>
		public string GetLid()
		{
			return GetLid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Name column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetName(bool needPrefix)
		{
			return QuoteField("Name", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Name column.
		/// </summary>
		public string GetName()
		{
			return GetName(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the MenuItemTitle column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetMenuItemTitle(bool needPrefix)
		{
			return QuoteField("MenuItemTitle", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the MenuItemTitle column.
		/// </summary>
		public string GetMenuItemTitle()
		{
			return GetMenuItemTitle(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Content column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetContent(bool needPrefix)
		{
			return QuoteField("Content", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Content column.
		/// </summary>
		public string GetContent()
		{
			return GetContent(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the AssemblePath column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetAssemblePath(bool needPrefix)
		{
			return QuoteField("AssemblePath", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the AssemblePath column.
		/// </summary>
		public string GetAssemblePath()
		{
			return GetAssemblePath(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ClassName column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetClassName(bool needPrefix)
		{
			return QuoteField("ClassName", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ClassName column.
		/// </summary>
		public string GetClassName()
		{
			return GetClassName(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Inactive column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetInactive(bool needPrefix)
		{
			return QuoteField("Inactive", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Inactive column.
		/// </summary>
		public string GetInactive()
		{
			return GetInactive(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Creator column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public override string GetCreator(bool needPrefix)
		{
			// Overrides the base member, so base-typed callers also get the column quoted through
			// QuoteField.
			return QuoteField("Creator", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Creator column.
		/// </summary>
		public override string GetCreator()
		{
			return GetCreator(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the CreateTime column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the CreateTime column.
		/// </summary>
		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the LastEditor column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the LastEditor column.
		/// </summary>
		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the LastEditTime column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the LastEditTime column.
		/// </summary>
		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Version column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Version column.
		/// </summary>
		public string GetVersion()
		{
			return GetVersion(true);
		}


		#endregion
	}
}
