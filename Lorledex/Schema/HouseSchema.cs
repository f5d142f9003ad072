/*
 * Supplies the column names of the House table as strings for building SQL. Each plain property
 * returns a bare column name that must match the TableColumn attribute on the same-named field of
 * House. Each GetX(needPrefix) method passes its column name and the prefix flag to the base
 * QuoteField, and each parameterless GetX() overload always asks for the prefixed form. The
 * constructors chain down to the base with an alias and a provider, and the shorter two supply
 * null for the provider and an empty string for the alias. The audit-column members override base
 * members, so shared code can ask any schema for those columns.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Schema
{
	#region HouseSchema
	/// <summary>
	/// Schema class for [TableName("House")] class House
	/// WARNING! Editing this code will result in the Lorledex.Schema.HouseSchema class not 
	/// functioning properly.
	/// </summary>
	[Serializable]
	public class HouseSchema : CommonDataSchemaBase
	{

		/// <summary>
		/// The name of the table that this class represents
		/// </summary>
		/// <returns></returns>
		public override string TableName
		{
			// Must stay equal to the TableName attribute on House, since both name the same table.
			get{ return "House"; }
		}

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="alias">The alias of the referenced class in the sql</param>
		/// <param name="provider"></param>
		public HouseSchema(string alias, Gentle.Framework.IGentleProvider provider)
			: base( alias, provider)
		{
   			
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="alias"></param>
		public HouseSchema(string alias) : this( alias, null )
		{}

		/// <summary>
		/// Constructor.
		/// </summary>
		public HouseSchema()
			: this( String.Empty, null )
		{}
		

		/// <summary>
		/// Bare name, neither quoted nor prefixed. Renaming a column means changing this string,
		/// the matching GetX method and the attribute on House together.
		/// </summary>
		public string Lid
		{
			get{ return "Lid"; }
		}
		
		public string ClientLid
		{
			get{ return "ClientLid"; }
		}
		
		public string OrganizationLid
		{
			get{ return "OrganizationLid"; }
		}
		
		/// <summary>
		/// The spelling must match the House attribute character for character, because this string
		/// is used as the column name.
		/// </summary>
		public string BussinessType
		{
			get{ return "BussinessType"; }
		}
		
		public string HouseNo
		{
			get{ return "HouseNo"; }
		}
		
		public string Address
		{
			get{ return "Address"; }
		}
		
		public string Structure
		{
			get{ return "Structure"; }
		}
		
		public string BuildYear
		{
			get{ return "BuildYear"; }
		}
		
		public string HouseArea
		{
			get{ return "HouseArea"; }
		}
		
		public string HouseProperty
		{
			get{ return "HouseProperty"; }
		}
		
		public string HouseFloor
		{
			get{ return "HouseFloor"; }
		}
		
		public string HouseStyle
		{
			get{ return "HouseStyle"; }
		}
		
		public string HouseFaces
		{
			get{ return "HouseFaces"; }
		}
		
		public string HouseDecoration
		{
			get{ return "HouseDecoration"; }
		}
		
		public string Price
		{
			get{ return "Price"; }
		}
		
		public string PriceUnit
		{
			get{ return "PriceUnit"; }
		}
		
		public string RegisterDate
		{
			get{ return "RegisterDate"; }
		}
		
		public string RegisterLid
		{
			get{ return "RegisterLid"; }
		}
		
		public string Status
		{
			get{ return "Status"; }
		}
		
		public string Remark
		{
			get{ return "Remark"; }
		}
		
		/// <summary>
		/// These four overrides let code written against CommonDataSchemaBase reach the audit
		/// columns without knowing it is handling the House table.
		/// </summary>
		public override string Creator
		{
			get{ return "Creator"; }
		}
		
		public override string CreateTime
		{
			get{ return "CreateTime"; }
		}
		
		public override string LastEditor
		{
			get{ return "LastEditor"; }
		}
		
		public override string LastEditTime
		{
			get{ return "LastEditTime"; }
		}
		
		/// <summary>
		/// Names the concurrency column that House.GetKey adds to keys while concurrency control is
		/// on.
		/// </summary>
		public string Version
		{
			get{ return "Version"; }
		}
		
		#endregion 	
		
		#region Get Column Names by Properties

		/// <summary>
		/// Quoting and any prefix are left entirely to QuoteField. needPrefix is passed through
		/// unchanged, so false gives the quoted column name requested without a prefix.
		/// </summary>
		public string GetLid( bool needPrefix )
		{
			return base.QuoteField( "Lid", needPrefix );
		}
		/// <summary>
		/// Equivalent to GetLid(true), and every parameterless overload below follows the same
		/// rule.
		/// </summary>
		public string GetLid()
		{
			return GetLid( true );
		}
		
		public string GetClientLid( bool needPrefix )
		{
			return base.QuoteField( "ClientLid", needPrefix );
		}
		public string GetClientLid()
		{
			return GetClientLid( true );
		}
		
		public string GetOrganizationLid( bool needPrefix )
		{
			return base.QuoteField( "OrganizationLid", needPrefix );
		}
		public string GetOrganizationLid()
		{
			return GetOrganizationLid( true );
		}
		
		public string GetBussinessType( bool needPrefix )
		{
			return base.QuoteField( "BussinessType", needPrefix );
		}
		public string GetBussinessType()
		{
			return GetBussinessType( true );
		}
		
		public string GetHouseNo( bool needPrefix )
		{
			return base.QuoteField( "HouseNo", needPrefix );
		}
		public string GetHouseNo()
		{
			return GetHouseNo( true );
		}
		
		public string GetAddress( bool needPrefix )
		{
			return base.QuoteField( "Address", needPrefix );
		}
		public string GetAddress()
		{
			return GetAddress( true );
		}
		
		public string GetStructure( bool needPrefix )
		{
			return base.QuoteField( "Structure", needPrefix );
		}
		public string GetStructure()
		{
			return GetStructure( true );
		}
		
		public string GetBuildYear( bool needPrefix )
		{
			return base.QuoteField( "BuildYear", needPrefix );
		}
		public string GetBuildYear()
		{
			return GetBuildYear( true );
		}
		
		public string GetHouseArea( bool needPrefix )
		{
			return base.QuoteField( "HouseArea", needPrefix );
		}
		public string GetHouseArea()
		{
			return GetHouseArea( true );
		}
		
		public string GetHouseProperty( bool needPrefix )
		{
			return base.QuoteField( "HouseProperty", needPrefix );
		}
		public string GetHouseProperty()
		{
			return GetHouseProperty( true );
		}
		
		public string GetHouseFloor( bool needPrefix )
		{
			return base.QuoteField( "HouseFloor", needPrefix );
		}
		public string GetHouseFloor()
		{
			return GetHouseFloor( true );
		}
		
		public string GetHouseStyle( bool needPrefix )
		{
			return base.QuoteField( "HouseStyle", needPrefix );
		}
		public string GetHouseStyle()
		{
			return GetHouseStyle( true );
		}
		
		public string GetHouseFaces( bool needPrefix )
		{
			return base.QuoteField( "HouseFaces", needPrefix );
		}
		public string GetHouseFaces()
		{
			return GetHouseFaces( true );
		}
		
		public string GetHouseDecoration( bool needPrefix )
		{
			return base.QuoteField( "HouseDecoration", needPrefix );
		}
		public string GetHouseDecoration()
		{
			return GetHouseDecoration( true );
		}
		
		public string GetPrice( bool needPrefix )
		{
			return base.QuoteField( "Price", needPrefix );
		}
		public string GetPrice()
		{
			return GetPrice( true );
		}
		
		public string GetPriceUnit( bool needPrefix )
		{
			return base.QuoteField( "PriceUnit", needPrefix );
		}
		public string GetPriceUnit()
		{
			return GetPriceUnit( true );
		}
		
		public string GetRegisterDate( bool needPrefix )
		{
			return base.QuoteField( "RegisterDate", needPrefix );
		}
		public string GetRegisterDate()
		{
			return GetRegisterDate( true );
		}
		
		public string GetRegisterLid( bool needPrefix )
		{
			return base.QuoteField( "RegisterLid", needPrefix );
		}
		public string GetRegisterLid()
		{
			return GetRegisterLid( true );
		}
		
		public string GetStatus( bool needPrefix )
		{
			return base.QuoteField( "Status", needPrefix );
		}
		public string GetStatus()
		{
			return GetStatus( true );
		}
		
		public string GetRemark( bool needPrefix )
		{
			return base.QuoteField( "Remark", needPrefix );
		}
		public string GetRemark()
		{
			return GetRemark( true );
		}
		
		/// <summary>
		/// Overrides base members like the audit properties above, pairing a flag-taking form with
		/// a parameterless one that defaults to prefixed.
		/// </summary>
		public override string GetCreator( bool needPrefix )
		{
			return base.QuoteField( "Creator", needPrefix );
		}
		public override string GetCreator()
		{
			return GetCreator( true );
		}
		
		public override string GetCreateTime( bool needPrefix )
		{
			return base.QuoteField( "CreateTime", needPrefix );
		}
		public override string GetCreateTime()
		{
			return GetCreateTime( true );
		}
		
		public override string GetLastEditor( bool needPrefix )
		{
			return base.QuoteField( "LastEditor", needPrefix );
		}
		public override string GetLastEditor()
		{
			return GetLastEditor( true );
		}
		
		public override string GetLastEditTime( bool needPrefix )
		{
			return base.QuoteField( "LastEditTime", needPrefix );
		}
		public override string GetLastEditTime()
		{
			return GetLastEditTime( true );
		}
		
		/// <summary>
		/// Version has no base member to override, so it is reached only through HouseSchema
		/// itself.
		/// </summary>
		public string GetVersion( bool needPrefix )
		{
			return base.QuoteField( "Version", needPrefix );
		}
		/// <summary>
		/// Defaults to the prefixed form, like every other parameterless overload in this class.
		/// </summary>
		public string GetVersion()
		{
			return GetVersion( true );
		}
		
		#endregion 	
	}
	#endregion
}
