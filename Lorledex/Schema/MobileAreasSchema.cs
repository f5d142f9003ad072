/*
 * Supplies the column names of the MobileAreas table, the same table the MobileArea entity maps.
 * Each of the four columns has a property that returns its bare name and a Get method that passes
 * that name to the inherited QuoteField. The parameterless Get overload defaults the prefix flag
 * to true. The class derives from SchemaBase rather than CommonDataSchemaBase, so it declares no
 * audit columns.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	#region Schema
	[Serializable]
	public class MobileAreasSchema : SchemaBase
	{
		public override string TableName
		{
			get
			{
				return "MobileAreas";
			}
		}

		/// <summary>
		/// Both arguments are passed on unchanged; the other constructors end here with a null
		/// provider.
		/// </summary>
		public MobileAreasSchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}

		public MobileAreasSchema(String alias) : this(alias, null)
		{
		}

		public MobileAreasSchema() : this(string.Empty, null)
		{
		}

		/// <summary>
		/// This is the column the MobileArea entity marks as its primary key.
		/// </summary>
		public String Num
		{
			get
			{
				return "Num";
			}
		}

		public String Code
		{
			get
			{
				return "Code";
			}
		}

		public String City
		{
			get
			{
				return "City";
			}
		}

		public String CardType
		{
			get
			{
				return "CardType";
			}
		}

		/// <summary>
		/// For example, GetNum(false) is QuoteField("Num", false), and GetNum() passes true
		/// instead.
		/// </summary>
		public String GetNum(bool needPrefix)
		{
			return QuoteField("Num", needPrefix);
		}

		public String GetNum()
		{
			return GetNum(true);
		}

		public String GetCode(bool needPrefix)
		{
			return QuoteField("Code", needPrefix);
		}

		public String GetCode()
		{
			return GetCode(true);
		}

		public String GetCity(bool needPrefix)
		{
			return QuoteField("City", needPrefix);
		}

		public String GetCity()
		{
			return GetCity(true);
		}

		public String GetCardType(bool needPrefix)
		{
			return QuoteField("CardType", needPrefix);
		}

		public String GetCardType()
		{
			return GetCardType(true);
		}
	}
	#endregion

}
