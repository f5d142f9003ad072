/*
 * Supplies the ReturnVisistRegister table name and its column names for building queries. Each
 * column has a property that returns the bare name and a GetX(bool) method that sends that name
 * and needPrefix to the base QuoteField. The parameterless GetX passes true. The literals repeat
 * the TableColumn names on ReturnVisistRegister, so a column rename has to touch the entity
 * attribute, the property and the Get method.
 */
using System;

using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Schema {
	[Serializable]
	public class ReturnVisistRegisterSchema : CommonDataSchemaBase {
		public override string TableName {
			get { return "ReturnVisistRegister";	}
		}

		/// <summary>
		/// Alias and provider go straight to the base. The shorter constructors chain here with an
		/// empty alias and a null provider.
		/// </summary>
		public ReturnVisistRegisterSchema(string alias, IGentleProvider provider) : base(alias, provider) {
		}

		public ReturnVisistRegisterSchema(string alias) : this(alias, null) {
		}

		public ReturnVisistRegisterSchema() : this(string.Empty, null) {
		}

		/// <summary>
		/// Returns the bare column name, with no quoting or prefix. Use GetLid for a quoted
		/// reference that is prefixed unless false is passed.
		/// </summary>
		public string Lid {
			get { return "Lid";	}
		}

		public string AssignmentLid {
			get { return "AssignmentLid"; }
		}

		public string PlanVisitTime {
			get { return "PlanVisitTime"; }
		}

		/// <summary>
		/// The column names for the nullable fields (VisitFinishTime and the three scores) are
		/// given the same way as the others. Whether a query on them must handle nulls is left to
		/// the caller.
		/// </summary>
		public string VisitFinishTime {
			get { return "VisitFinishTime"; }
		}

		public string OverallEvaluate {
			get { return "OverallEvaluate"; }
		}

		public string CompanyServiceScore {
			get { return "CompanyServiceScore"; }
		}

		public string WorkerServiceScore {
			get { return "WorkerServiceScore"; }
		}

		public string Comment {
			get { return "Comment"; }
		}

		public string HandleResult {
			get { return "HandleResult"; }
		}

		public string Status {
			get { return "Status"; }
		}

		/// <summary>
		/// These override base schema members, so base code asking for the audit columns gets this
		/// table's names.
		/// </summary>
		public override string Creator {
			get { return "Creator"; }
		}

		public override string CreateTime {
			get { return "CreateTime"; }
		}

		public override string LastEditor {
			get { return "LastEditor"; }
		}

		public override string LastEditTime {
			get { return "LastEditTime"; }
		}

		public string Version {
			get { return "Version"; }
		}

		/// <summary>
		/// The column name is written out again rather than taken from the Lid property, so the two
		/// must be kept in step.
		/// </summary>
		public string GetLid(bool needPrefix) {
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Passes true, so the default reference asks QuoteField for the prefixed form.
		/// </summary>
		public string GetLid() {
			return GetLid(true);
		}

		public string GetAssignmentLid(bool needPrefix) {
			return QuoteField("AssignmentLid", needPrefix);
		}

		public string GetAssignmentLid() {
			return GetAssignmentLid(true);
		}

		public string GetPlanVisitTime(bool needPrefix) {
			return QuoteField("PlanVisitTime", needPrefix);
		}

		public string GetPlanVisitTime() {
			return GetPlanVisitTime(true);
		}

		public string GetVisitFinishTime(bool needPrefix) {
			return QuoteField("VisitFinishTime", needPrefix);
		}

		public string GetVisitFinishTime() {
			return GetVisitFinishTime(true);
		}

		public string GetOverallEvaluate(bool needPrefix) {
			return QuoteField("OverallEvaluate", needPrefix);
		}

		public string GetOverallEvaluate() {
			return GetOverallEvaluate(true);
		}

		public string GetCompanyServiceScore(bool needPrefix) {
			return QuoteField("CompanyServiceScore", needPrefix);
		}

		public string GetCompanyServiceScore() {
			return GetCompanyServiceScore(true);
		}

		public string GetWorkerServiceScore(bool needPrefix) {
			return QuoteField("WorkerServiceScore", needPrefix);
		}

		public string GetWorkerServiceScore() {
			return GetWorkerServiceScore(true);
		}

		public string GetComment(bool needPrefix) {
			return QuoteField("Comment", needPrefix);
		}

		public string GetComment() {
			return GetComment(true);
		}

		public string GetHandleResult(bool needPrefix) {
			return QuoteField("HandleResult", needPrefix);
		}

		public string GetHandleResult() {
			return GetHandleResult(true);
		}

		public string GetStatus(bool needPrefix) {
			return QuoteField("Status", needPrefix);
		}

		public string GetStatus() {
			return GetStatus(true);
		}

		/// <summary>
		/// Overrides the base audit accessors, letting code written against CommonDataSchemaBase
		/// quote this table's audit columns. The next three pairs follow the same pattern.
		/// </summary>
		public override string GetCreator(bool needPrefix) {
			return QuoteField("Creator", needPrefix);
		}

		public override string GetCreator() {
			return GetCreator(true);
		}

		public override string GetCreateTime(bool needPrefix) {
			return QuoteField("CreateTime", needPrefix);
		}

		public override string GetCreateTime() {
			return GetCreateTime(true);
		}

		public override string GetLastEditor(bool needPrefix) {
			return QuoteField("LastEditor", needPrefix);
		}

		public override string GetLastEditor() {
			return GetLastEditor(true);
		}

		public override string GetLastEditTime(bool needPrefix) {
			return QuoteField("LastEditTime", needPrefix);
		}

		public override string GetLastEditTime() {
			return GetLastEditTime(true);
		}

		/// <summary>
		/// Version is not a base member here, so this accessor and the Version property are added
		/// rather than overridden.
		/// </summary>
		public string GetVersion(bool needPrefix) {
			return QuoteField("Version", needPrefix);
		}

		public string GetVersion() {
			return GetVersion(true);
		}
	}
}
