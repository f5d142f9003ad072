using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Represents the database table <strong>RentalHistory</strong>
	/// </summary>
	[Serializable]
	public class RentalHistorySchema : CommonDataSchemaBase 
	{
		/// <summary>
		/// Returns the name of the table in the datastore
		/// </summary>
		public override string TableName { get { return "RentalHistory"; } }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		/// <param name="provider">The provider.</param>
		public RentalHistorySchema(string alias, IGentleProvider provider) : base(alias, provider) { }

			
		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		public RentalHistorySchema(string alias) : this(alias, null) { }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		public RentalHistorySchema() : this(string.Empty, null) { }
		#region Member Properties

		/// <summary>
		/// Each property returns the bare column name; the Get methods further down return the
		/// quoted forms.
		/// </summary>
		public string Lid { get { return "Lid"; } }

		/// <summary>
		/// OrganizationLid and HospitalLid are separate NotNull columns, and both are always set on
		/// a rental.
		/// </summary>
		public string OrganizationLid { get { return "OrganizationLid"; } }

		public string HospitalLid { get { return "HospitalLid"; } }

		public string RentalNumber { get { return "RentalNumber"; } }

		public string RentalItemLid { get { return "RentalItemLid"; } }

		/// <summary>
		/// The money and deposit columns below map to decimal fields on the entity.
		/// </summary>
		public string RentalAmount { get { return "RentalAmount"; } }

		public string ForegiftPrice { get { return "ForegiftPrice"; } }

		public string PayableForegift { get { return "PayableForegift"; } }

		public string PaidForegift { get { return "PaidForegift"; } }

		public string StartTime { get { return "StartTime"; } }

		/// <summary>
		/// This column may be NULL, so filters on it need IS NULL handling rather than an equality
		/// test.
		/// </summary>
		public string ReturnTime { get { return "ReturnTime"; } }

		/// <summary>
		/// Nullable on the entity, like ReturnTime.
		/// </summary>
		public string TimeAmount { get { return "TimeAmount"; } }

		public string RentalPrice { get { return "RentalPrice"; } }

		/// <summary>
		/// PayableMoney, PaidMoney and the two return-deposit columns are nullable; comparisons
		/// that skip IS NULL handling drop rows holding NULL.
		/// </summary>
		public string PayableMoney { get { return "PayableMoney"; } }

		public string PaidMoney { get { return "PaidMoney"; } }

		public string PayableReturnForegift { get { return "PayableReturnForegift"; } }

		public string PaidReturnForegift { get { return "PaidReturnForegift"; } }

		/// <summary>
		/// Holds the integer state documented on RentalHistory.RentalState.
		/// </summary>
		public string RentalState { get { return "RentalState"; } }

		public string Remark { get { return "Remark"; } }

		/// <summary>
		/// Overrides the audit-column names declared by CommonDataSchemaBase, as the entity
		/// overrides the matching CommonDataEntity members.
		/// </summary>
		public override string Creator { get { return "Creator"; } }

		public override string CreateTime { get { return "CreateTime"; } }

		public override string LastEditor { get { return "LastEditor"; } }

		public override string LastEditTime { get { return "LastEditTime"; } }

		/// <summary>
		/// The column carrying the Concurrency attribute on the entity.
		/// </summary>
		public string Version { get { return "Version"; } }

		#endregion

		#region Schema access methods
		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetLid(bool needPrefix)
		{
			// The literal must match the Lid property and the entity's column attribute.
			return QuoteField("Lid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetLid()
		{
			// Defaults to the alias-prefixed form, which is needed when RentalHistory is joined
			// with other tables.
			return GetLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetOrganizationLid(bool needPrefix)
		{
			// Quoted organization column, used when filtering rentals by organization.
			return QuoteField("OrganizationLid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetOrganizationLid()
		{
			return GetOrganizationLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetHospitalLid(bool needPrefix)
		{
			// Quoted hospital column.
			return QuoteField("HospitalLid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetHospitalLid()
		{
			return GetHospitalLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetRentalNumber(bool needPrefix)
		{
			// Quoted rental number column; the number is a separate column from the key.
			return QuoteField("RentalNumber",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetRentalNumber()
		{
			return GetRentalNumber(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetRentalItemLid(bool needPrefix)
		{
			// Quoted column for the rented item's id.
			return QuoteField("RentalItemLid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetRentalItemLid()
		{
			return GetRentalItemLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetRentalAmount(bool needPrefix)
		{
			// Quoted RentalAmount column, which is decimal and NotNull.
			return QuoteField("RentalAmount",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetRentalAmount()
		{
			return GetRentalAmount(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetForegiftPrice(bool needPrefix)
		{
			// Quoted ForegiftPrice column.
			return QuoteField("ForegiftPrice",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetForegiftPrice()
		{
			return GetForegiftPrice(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPayableForegift(bool needPrefix)
		{
			// Quoted PayableForegift column.
			return QuoteField("PayableForegift",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPayableForegift()
		{
			return GetPayableForegift(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPaidForegift(bool needPrefix)
		{
			// Quoted PaidForegift column.
			return QuoteField("PaidForegift",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPaidForegift()
		{
			return GetPaidForegift(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetStartTime(bool needPrefix)
		{
			// Quoted StartTime column, which is never NULL.
			return QuoteField("StartTime",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetStartTime()
		{
			return GetStartTime(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetReturnTime(bool needPrefix)
		{
			// Quoted ReturnTime column; NULL values need IS NULL handling in filters.
			return QuoteField("ReturnTime",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetReturnTime()
		{
			return GetReturnTime(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetTimeAmount(bool needPrefix)
		{
			// Quoted TimeAmount column, which is nullable.
			return QuoteField("TimeAmount",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetTimeAmount()
		{
			return GetTimeAmount(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetRentalPrice(bool needPrefix)
		{
			// Quoted RentalPrice column, which is NotNull.
			return QuoteField("RentalPrice",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetRentalPrice()
		{
			return GetRentalPrice(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPayableMoney(bool needPrefix)
		{
			// Quoted PayableMoney column, which is nullable.
			return QuoteField("PayableMoney",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPayableMoney()
		{
			return GetPayableMoney(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPaidMoney(bool needPrefix)
		{
			// Quoted PaidMoney column, which is nullable.
			return QuoteField("PaidMoney",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPaidMoney()
		{
			return GetPaidMoney(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPayableReturnForegift(bool needPrefix)
		{
			// Quoted PayableReturnForegift column, which is nullable.
			return QuoteField("PayableReturnForegift",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPayableReturnForegift()
		{
			return GetPayableReturnForegift(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetPaidReturnForegift(bool needPrefix)
		{
			// Quoted PaidReturnForegift column, which is nullable.
			return QuoteField("PaidReturnForegift",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetPaidReturnForegift()
		{
			return GetPaidReturnForegift(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetRentalState(bool needPrefix)
		{
			// Quoted RentalState column, used when filtering rentals by state.
			return QuoteField("RentalState",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetRentalState()
		{
			return GetRentalState(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetRemark(bool needPrefix)
		{
			// Quoted Remark column.
			return QuoteField("Remark",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetRemark()
		{
			return GetRemark(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetCreator(bool needPrefix)
		{
			// Overrides the base accessor so shared audit queries get this table's quoted column.
			return QuoteField("Creator",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetCreator()
		{
			return GetCreator(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetVersion(bool needPrefix)
		{
			// Quoted Version column, used when a query itself must compare the concurrency value.
			return QuoteField("Version",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetVersion()
		{
			// Defaults to the alias-prefixed form.
			return GetVersion(true);
		}

		#endregion
	}
}
