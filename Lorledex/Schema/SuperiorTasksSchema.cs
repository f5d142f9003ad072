/*
 * Provides the column names of the SuperiorTasks table for building queries, either bare or passed
 * through QuoteField with an optional prefix. Each column has a property that returns its literal
 * name and a GetX(bool needPrefix) method; a parameterless GetX forwards to it with needPrefix set
 * to true. The audit columns Creator, CreateTime, LastEditor and LastEditTime override members of
 * CommonDataSchemaBase, so code working against that base can reach them. The GetX methods here
 * pass their own string literals to QuoteField instead of reading the properties, so a renamed
 * column must be changed in both places.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable]
    public class SuperiorTasksSchema : CommonDataSchemaBase
    {
        /// <summary>
        /// Must match the TableName attribute on SuperiorTask and the persister's TableName.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "SuperiorTasks";
            }
        }


        /// <summary>
        /// Both shorter constructors chain here with a null provider, and the parameterless one
        /// also uses string.Empty as the alias.
        /// </summary>
        public SuperiorTasksSchema(string alias, IGentleProvider provider) : base(alias, provider) { }

        public SuperiorTasksSchema(string alias)
            : this(alias,null)
        {
        }

        public SuperiorTasksSchema()
            : this(string.Empty, null)
        {
        }


        #region fields names
        /// <summary>
        /// These properties return column names exactly as declared in the TableColumn attributes
        /// of SuperiorTask, misspellings included.
        /// </summary>
        public string Lid
        {
            get
            {
                return "Lid";
            }
        }
        public string SuperiorLid
        {
            get
            {
                return "SuperiorLid";
            }
        }
        public string SubordinateLid
        {
            get
            {
                return "SubordinateLid";
            }
        }
        public string TaskCaption
        {
            get
            {
                return "TaskCaption";
            }
        }
        public string TaskDesicription
        {
            get
            {
                return "TaskDesicription";
            }
        }
        public string DispatchTime
        {
            get
            {
                return "DispatchTime";
            }
        }
        public string DeadlineTime
        {
            get
            {
                return "DeadlineTime";
            }
        }
        public string Summary
        {
            get
            {
                return "Summary";
            }
        }
        public string PlanFinishTime
        {
            get
            {
                return "PlanFinishTime";
            }
        }
        public string ActualFinishTime
        {
            get
            {
                return "ActualFinishTime";
            }
        }
        /// <summary>
        /// Returns FinshPencent as the column is spelled; correcting the spelling here alone would
        /// break queries against the table.
        /// </summary>
        public string FinshPencent
        {
            get
            {
                return "FinshPencent";
            }
        }
        public string Status
        {
            get
            {
                return "Status";
            }
        }
        /// <summary>
        /// The overrides of CommonDataSchemaBase members start here and run through LastEditTime;
        /// Version is not among them.
        /// </summary>
        public override string Creator
        {
            get
            {
                return "Creator";
            }
        }
        public override string CreateTime
        {
            get
            {
                return "CreateTime";
            }
        }
        public override string LastEditor
        {
            get
            {
                return "LastEditor";
            }
        }
        public override string LastEditTime
        {
            get
            {
                return "LastEditTime";
            }
        }
        /// <summary>
        /// Names the column that SuperiorTask marks as its concurrency version.
        /// </summary>
        public string Version
        {
            get
            {
                return "Version";
            }
        }
        #endregion
        #region for full names

        /// <summary>
        /// Passes the literal, not the Lid property, to QuoteField along with the caller's
        /// needPrefix flag unchanged.
        /// </summary>
        public string GetLid(bool needPrefix)
        {
            return QuoteField("Lid", needPrefix);
        }

        /// <summary>
        /// Defaults to needPrefix=true, so GetLid() equals GetLid(true). Every parameterless getter
        /// below follows this pattern.
        /// </summary>
        public string GetLid()
        {
            return GetLid(true);
        }

        public string GetSuperiorLid(bool needPrefix)
        {
            return QuoteField("SuperiorLid", needPrefix);
        }

        public string GetSuperiorLid()
        {
            return GetSuperiorLid(true);
        }

        public string GetSubordinateLid(bool needPrefix)
        {
            return QuoteField("SubordinateLid", needPrefix);
        }

        public string GetSubordinateLid()
        {
            return GetSubordinateLid(true);
        }

        public string GetTaskCaption(bool needPrefix)
        {
            return QuoteField("TaskCaption", needPrefix);
        }

        public string GetTaskCaption()
        {
            return GetTaskCaption(true);
        }

        public string GetTaskDesicription(bool needPrefix)
        {
            return QuoteField("TaskDesicription", needPrefix);
        }

        public string GetTaskDesicription()
        {
            return GetTaskDesicription(true);
        }

        public string GetDispatchTime(bool needPrefix)
        {
            return QuoteField("DispatchTime", needPrefix);
        }

        public string GetDispatchTime()
        {
            return GetDispatchTime(true);
        }

        public string GetDeadlineTime(bool needPrefix)
        {
            return QuoteField("DeadlineTime", needPrefix);
        }

        public string GetDeadlineTime()
        {
            return GetDeadlineTime(true);
        }

        public string GetSummary(bool needPrefix)
        {
            return QuoteField("Summary", needPrefix);
        }

        public string GetSummary()
        {
            return GetSummary(true);
        }

        public string GetPlanFinishTime(bool needPrefix)
        {
            return QuoteField("PlanFinishTime", needPrefix);
        }

        public string GetPlanFinishTime()
        {
            return GetPlanFinishTime(true);
        }

        public string GetActualFinishTime(bool needPrefix)
        {
            return QuoteField("ActualFinishTime", needPrefix);
        }

        public string GetActualFinishTime()
        {
            return GetActualFinishTime(true);
        }

        public string GetFinshPencent(bool needPrefix)
        {
            return QuoteField("FinshPencent", needPrefix);
        }

        public string GetFinshPencent()
        {
            return GetFinshPencent(true);
        }

        public string GetStatus(bool needPrefix)
        {
            return QuoteField("Status", needPrefix);
        }

        public string GetStatus()
        {
            return GetStatus(true);
        }

        /// <summary>
        /// Overrides the base class's audit getter, so base-class code that calls GetCreator
        /// receives this quoted name.
        /// </summary>
        public override string GetCreator(bool needPrefix)
        {
            return QuoteField("Creator", needPrefix);
        }

        public override string GetCreator()
        {
            return GetCreator(true);
        }

        public override string GetCreateTime(bool needPrefix)
        {
            return QuoteField("CreateTime", needPrefix);
        }

        public override string GetCreateTime()
        {
            return GetCreateTime(true);
        }

        public override string GetLastEditor(bool needPrefix)
        {
            return QuoteField("LastEditor", needPrefix);
        }

        public override string GetLastEditor()
        {
            return GetLastEditor(true);
        }

        public override string GetLastEditTime(bool needPrefix)
        {
            return QuoteField("LastEditTime", needPrefix);
        }

        public override string GetLastEditTime()
        {
            return GetLastEditTime(true);
        }

        /// <summary>
        /// The version column is quoted like any other column; no concurrency handling happens in
        /// this class.
        /// </summary>
        public string GetVersion(bool needPrefix)
        {
            return QuoteField("Version", needPrefix);
        }

        public string GetVersion()
        {
            return GetVersion(true);
        }
        #endregion
    }//end of SuperiorTasksSchema
}
