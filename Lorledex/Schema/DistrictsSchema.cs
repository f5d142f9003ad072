namespace Lorledex.Schema { 
#region DataSchema
using System;
using Gentle.Framework;
using Lorledex.Framework;
/// <summary>
/// Schema strong for entity [Districts].
/// </summary>
[Serializable]
public class DistrictsSchema : CommonDataSchemaBase { 
	/// <summary>
	/// Gets the name of the table.
	/// </summary>
	/// <returns>The table name in the database.</returns>
	public override string TableName{ 
		get{ 
			// DistrictsSchema derives from CommonDataSchemaBase, so the audit columns below
			// override members of that base rather than being added fresh.
			return @"Districts";
		}
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DistrictsSchema"/> class.
	/// </summary>
	/// <param name="alias">An alias for the current schema.</param>
	/// <param name="provider">The provider from which the schema builds queries.</param>
	public DistrictsSchema(string alias, IGentleProvider provider) : base(alias, provider){ 
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DistrictsSchema"/> class.
	/// </summary>
	/// <param name="alias">An alias for the current schema.</param>
	public DistrictsSchema(string alias) : this(alias, null){ 
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DistrictsSchema"/> class.
	/// </summary>

	public DistrictsSchema() : base(string.Empty, null){ 
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string Lid{ 
		get{ 
			return "Lid";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string Code{ 
		get{ 
			return "Code";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string Name{ 
		get{ 
			return "Name";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string ParentLid{ 
		get{ 
			return "ParentLid";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public override string Creator{ 
		get{ 
			// Overrides the base audit column name; the returned string must match the District
			// entity's Creator TableColumn.
			return "Creator";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public override string CreateTime{ 
		get{ 
			return "CreateTime";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public override string LastEditor{ 
		get{ 
			return "LastEditor";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public override string LastEditTime{ 
		get{ 
			return "LastEditTime";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string Version{ 
		get{ 
			// Version is not an audit override; it names the concurrency column used by
			// District.GetKey.
			return "Version";
		}
	}
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetLid(bool needPrefix) {
		return QuoteField("Lid", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetLid() {
		return GetLid(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetCode(bool needPrefix) {
		return QuoteField("Code", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetCode() {
		return GetCode(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetName(bool needPrefix) {
		return QuoteField("Name", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetName() {
		return GetName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetParentLid(bool needPrefix) {
		return QuoteField("ParentLid", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetParentLid() {
		return GetParentLid(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetCreator(bool needPrefix) {
		// Overridden so shared audit-column code in the base schema quotes this table's actual
		// column names.
		return QuoteField("Creator", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetCreator() {
		return GetCreator(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetCreateTime(bool needPrefix) {
		return QuoteField("CreateTime", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetCreateTime() {
		return GetCreateTime(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetLastEditor(bool needPrefix) {
		return QuoteField("LastEditor", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetLastEditor() {
		return GetLastEditor(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetLastEditTime(bool needPrefix) {
		return QuoteField("LastEditTime", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public override string GetLastEditTime() {
		return GetLastEditTime(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetVersion(bool needPrefix) {
		// Use in WHERE clauses of hand-written updates to keep the same optimistic check the
		// entity key applies.
		return QuoteField("Version", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetVersion() {
		return GetVersion(true);
	}

	
} 
#endregion 
} 
