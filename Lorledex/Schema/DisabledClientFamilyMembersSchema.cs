namespace Lorledex.Schema { 
#region DataSchema
using System;
using Gentle.Framework;
using Lorledex.Framework;
/// <summary>
/// Schema strong for entity [DisabledClientFamilyMembers].
/// </summary>
[Serializable]
public class DisabledClientFamilyMembersSchema : SchemaBase { 
	/// <summary>
	/// Gets the name of the table.
	/// </summary>
	/// <returns>The table name in the database.</returns>
	public override string TableName{ 
		get{ 
			// The table name must match the DisabledClientFamilyMembers table exactly, since every
			// column helper below quotes its name against this table.
			return @"DisabledClientFamilyMembers";
		}
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DisabledClientFamilyMembersSchema"/> class.
	/// </summary>
	/// <param name="alias">An alias for the current schema.</param>
	/// <param name="provider">The provider from which the schema builds queries.</param>
	public DisabledClientFamilyMembersSchema(string alias, IGentleProvider provider) : base(alias, provider){ 
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DisabledClientFamilyMembersSchema"/> class.
	/// </summary>
	/// <param name="alias">An alias for the current schema.</param>
	public DisabledClientFamilyMembersSchema(string alias) : this(alias, null){ 
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DisabledClientFamilyMembersSchema"/> class.
	/// </summary>

	public DisabledClientFamilyMembersSchema() : base(string.Empty, null){ 
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string ClientLid{ 
		get{ 
			// Property getters return the bare column name with no quoting or alias prefix; use
			// the Get methods when a query needs a quoted or aliased column.
			return "ClientLid";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string Line{ 
		get{ 
			// Line has no counterpart of its own among the other entities shown; together with
			// ClientLid it names a row's columns as the table holds them.
			return "Line";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string MemberName{ 
		get{ 
			return "MemberName";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string Relation{ 
		get{ 
			return "Relation";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string MemberAge{ 
		get{ 
			return "MemberAge";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string JobStatusRemark{ 
		get{ 
			return "JobStatusRemark";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string IncomeRemark{ 
		get{ 
			return "IncomeRemark";
		}
	}
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetClientLid(bool needPrefix) {
		// QuoteField applies the provider's quoting and, when needPrefix is true, prefixes the
		// schema alias; the string literal must stay identical to the property getter above so
		// both forms name the same column.
		return QuoteField("ClientLid", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetClientLid() {
		// The parameterless overload always asks for the alias prefix, so a schema built with an
		// empty alias still routes through the prefixing path of QuoteField.
		return GetClientLid(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetLine(bool needPrefix) {
		// Same pattern as GetClientLid: renaming the column requires changing both this literal
		// and the Line property getter.
		return QuoteField("Line", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetLine() {
		return GetLine(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetMemberName(bool needPrefix) {
		return QuoteField("MemberName", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetMemberName() {
		return GetMemberName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetRelation(bool needPrefix) {
		return QuoteField("Relation", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetRelation() {
		return GetRelation(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetMemberAge(bool needPrefix) {
		// MemberAge is quoted like every other column; no type information travels with the name,
		// so callers must bind a value of the column's type themselves.
		return QuoteField("MemberAge", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetMemberAge() {
		return GetMemberAge(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetJobStatusRemark(bool needPrefix) {
		return QuoteField("JobStatusRemark", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetJobStatusRemark() {
		return GetJobStatusRemark(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIncomeRemark(bool needPrefix) {
		// Last column helper of this schema; a new column needs a property getter plus both Get
		// overloads to keep the set complete.
		return QuoteField("IncomeRemark", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIncomeRemark() {
		return GetIncomeRemark(true);
	}

	
} 
#endregion 
} 
