/*
 * Maps one row of the NursingWorkers table onto an object, keyed by the integer Lid, with two
 * optional dates that may be null. The Lid property is read-only, so the key changes only through
 * the constructor, Copy or SetNewPrimaryKey. Copy builds a new instance that carries every non-key
 * value under a given key, while SetNewPrimaryKey re-keys this instance and clears IsPersisted.
 * GetKey reads the current lid under the entry name "lid", which NursingWorkerPersister also uses.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	[Serializable]
	[TableName("NursingWorkers")]
	public class NursingWorker : IntKeyEntity
	{
		#region Var
		[TableColumn("Lid", NotNull = true)]
		[PrimaryKey]
		protected int lid;
	
		/// <summary>
		/// Kept as a plain int, so the class accepts any integer value, not only 0 or 1.
		/// </summary>
		[TableColumn("IsNeedPayInsurance", NotNull = true)]
		protected int isNeedPayInsurance;
	
		/// <summary>
		/// Nullable and mapped with NotNull = false, so a missing date stays null rather than
		/// becoming a default date; comeCityDate works the same way.
		/// </summary>
		[TableColumn("PayInsuranceStartDate", NotNull = false)]
		protected DateTime? payInsuranceStartDate;
	
		[TableColumn("ComeCityDate", NotNull = false)]
		protected DateTime? comeCityDate;
	
		[TableColumn("SkillComment", NotNull = true)]
		protected string skillComment = string.Empty;
		#endregion


		#region Constructors
		/// <summary>
		/// Stores the arguments as given, with no checks on them.
		/// </summary>
		public NursingWorker(int lid, int isNeedPayInsurance, DateTime? payInsuranceStartDate, DateTime? comeCityDate, string skillComment) : base(true)
		{
			this.lid = lid;
			this.isNeedPayInsurance = isNeedPayInsurance;
			this.payInsuranceStartDate = payInsuranceStartDate;
			this.comeCityDate = comeCityDate;
			this.skillComment = skillComment;
			
		}

		/// <summary>
		/// Leaves lid and isNeedPayInsurance at 0, the dates at null and skillComment empty; Copy
		/// then overwrites all of them.
		/// </summary>
		private NursingWorker() : base(true)
		{
		}
		#endregion


		#region Properties
		public int Lid
		{
			get
			{
				return lid;
			}
		}

		public int IsNeedPayInsurance
		{
			get
			{
				return isNeedPayInsurance;
			}
			set
			{
				isNeedPayInsurance = value;
			}
		}

		public DateTime? PayInsuranceStartDate
		{
			get
			{
				return payInsuranceStartDate;
			}
			set
			{
				payInsuranceStartDate = value;
			}
		}

		public DateTime? ComeCityDate
		{
			get
			{
				return comeCityDate;
			}
			set
			{
				comeCityDate = value;
			}
		}

		public string SkillComment
		{
			get
			{
				return skillComment;
			}
			set
			{
				skillComment = value;
			}
		}

		
		#endregion
		
		
		#region Extend Function
		/// <summary>
		/// 创建一个副本，用于重新INSERT
		/// </summary>
		public NursingWorker Copy(int lid)
		{
			NursingWorker newNursingWorker = new NursingWorker();
			newNursingWorker.lid = lid;
			
			// DateTime? is a value type, so the copied dates do not depend on this instance; the
			// string is shared but cannot be changed in place.
			newNursingWorker.isNeedPayInsurance = isNeedPayInsurance;
			
			newNursingWorker.payInsuranceStartDate = payInsuranceStartDate;
			
			newNursingWorker.comeCityDate = comeCityDate;
			
			newNursingWorker.skillComment = skillComment;
		
			return newNursingWorker;
		}
		
		/// <summary>
		/// Clearing IsPersisted marks the re-keyed object as not yet stored under its new key.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}
		#endregion
		
		#region Save & Delete Function
		/// <summary>
		/// Built from the current lid, so the key follows any earlier SetNewPrimaryKey call.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("NursingWorkers", this.GetType(), true);
			
			key["lid"] = this.lid;
		
			return key;
		}
		#endregion
	}
}
