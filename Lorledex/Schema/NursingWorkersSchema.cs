/*
 * Supplies the NursingWorkers table name and its column names for building queries. Each property
 * returns a bare column name. Each Get method passes the same name, with a needPrefix flag, to the
 * inherited QuoteField, and the parameterless forms pass true. The constructors chain so that an
 * omitted alias becomes an empty string and an omitted provider becomes null.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;


namespace Lorledex.Schema
{
	/// <summary>
	/// Schema for table "Nursing Workers".
	/// </summary>
	[Serializable]
	public class NursingWorkersSchema : SchemaBase
	{
		public override string TableName { get { return "NursingWorkers"; } }

		public NursingWorkersSchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}

		public NursingWorkersSchema(string alias) : this(alias, (IGentleProvider)null)
		{
		}

    public NursingWorkersSchema()
        : this(string.Empty, (IGentleProvider)null)
    {
    }

		/// <summary>
		/// The Get methods repeat these column strings as literals instead of reading the
		/// properties, so a renamed column has to be changed in both places.
		/// </summary>
		public string Lid { get { return "Lid"; } }

		public string IsNeedPayInsurance { get { return "IsNeedPayInsurance"; } }

		public string PayInsuranceStartDate { get { return "PayInsuranceStartDate"; } }

		public string ComeCityDate { get { return "ComeCityDate"; } }

		public string SkillComment { get { return "SkillComment"; } }

		public string GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Passes true, so callers who omit the flag always get QuoteField's result with needPrefix
		/// set.
		/// </summary>
		public string GetLid()
		{
			return GetLid(true);
		}

		public string GetIsNeedPayInsurance(bool needPrefix)
		{
			return QuoteField("IsNeedPayInsurance", needPrefix);
		}

		public string GetIsNeedPayInsurance()
		{
			return GetIsNeedPayInsurance(true);
		}

		public string GetPayInsuranceStartDate(bool needPrefix)
		{
			return QuoteField("PayInsuranceStartDate", needPrefix);
		}

		public string GetPayInsuranceStartDate()
		{
			return GetPayInsuranceStartDate(true);
		}

		public string GetComeCityDate(bool needPrefix)
		{
			return QuoteField("ComeCityDate", needPrefix);
		}

		public string GetComeCityDate()
		{
			return GetComeCityDate(true);
		}

		public string GetSkillComment(bool needPrefix)
		{
			return QuoteField("SkillComment", needPrefix);
		}

		public string GetSkillComment()
		{
			return GetSkillComment(true);
		}
	} // End of NursingWorkersSchema
} // End of namespace
