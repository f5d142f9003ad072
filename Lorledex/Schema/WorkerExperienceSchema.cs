/*
 * Supplies the WorkerExperience table name and its column names for building queries, either as
 * bare names or through the inherited QuoteField. Each column has a property that returns the raw
 * name, plus a pair of Get methods. The Get method taking needPrefix passes that flag to
 * QuoteField, and the parameterless one always passes true. Constructors hand the alias and
 * provider to SchemaBase; the shorter ones pass a null provider and, when no alias is given, an
 * empty string.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
  [Serializable]
  public class WorkerExperienceSchema : SchemaBase 
    {
  
      public override string TableName { get { return "WorkerExperience"; } }
    
      /// <summary>
      /// The other two constructors chain here, so any added setup belongs in this one.
      /// </summary>
      public WorkerExperienceSchema(string alias, IGentleProvider provider) : base(alias, provider)
      {
      }
      public WorkerExperienceSchema(string alias) : this(alias, null)
      {
      }
      public WorkerExperienceSchema() : this(String.Empty, null)
      {
      }
    
      /// <summary>
      /// Raw column names with no quoting or prefix. They equal the TableColumn names on the
      /// WorkerExperience entity and must stay equal to them.
      /// </summary>
      public string WorkerLid { get { return "WorkerLid"; } }

      public string Line { get { return "Line"; } }

      public string StartDate { get { return "StartDate"; } }

      public string EndDate { get { return "EndDate"; } }

      public string WorkMonths { get { return "WorkMonths"; } }

      public string WorkAddress { get { return "WorkAddress"; } }

      public string ServiceConent { get { return "ServiceConent"; } }

      public string Remark { get { return "Remark"; } }

      /// <summary>
      /// The flag goes straight to QuoteField, so the caller decides whether the field is prefixed.
      /// </summary>
      public string GetWorkerLid(bool needPrefix)
      {
        return QuoteField("WorkerLid", needPrefix);
      }
      
      /// <summary>
      /// Example: GetWorkerLid() is GetWorkerLid(true), so callers get the prefixed form unless
      /// they pass false.
      /// </summary>
      public string GetWorkerLid() 
      {
        return GetWorkerLid(true);
      }

      public string GetLine(bool needPrefix)
      {
        return QuoteField("Line", needPrefix);
      }
      
      public string GetLine() 
      {
        return GetLine(true);
      }

      public string GetStartDate(bool needPrefix)
      {
        return QuoteField("StartDate", needPrefix);
      }
      
      public string GetStartDate() 
      {
        return GetStartDate(true);
      }

      public string GetEndDate(bool needPrefix)
      {
        return QuoteField("EndDate", needPrefix);
      }
      
      public string GetEndDate() 
      {
        return GetEndDate(true);
      }

      public string GetWorkMonths(bool needPrefix)
      {
        return QuoteField("WorkMonths", needPrefix);
      }
      
      public string GetWorkMonths() 
      {
        return GetWorkMonths(true);
      }

      public string GetWorkAddress(bool needPrefix)
      {
        return QuoteField("WorkAddress", needPrefix);
      }
      
      public string GetWorkAddress() 
      {
        return GetWorkAddress(true);
      }

      public string GetServiceConent(bool needPrefix)
      {
        return QuoteField("ServiceConent", needPrefix);
      }
      
      public string GetServiceConent() 
      {
        return GetServiceConent(true);
      }

      public string GetRemark(bool needPrefix)
      {
        return QuoteField("Remark", needPrefix);
      }
      
      public string GetRemark() 
      {
        return GetRemark(true);
      }
  }
}
