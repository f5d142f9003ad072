/*
 * Maps a row of the HospitalDepts table that pairs a hospital lid with a dept lid. The two fields
 * together form the primary key, and neither has a public setter. There is no version field, so
 * GetKey never adds one, whatever the concurrency settings.
 */
namespace Lorledex.Persister
{
	using System;
	using Gentle.Framework;
	using Lorledex.Framework;

	[Serializable]
	[TableName("HospitalDepts")]
	public class HospitalDept: PersistentEntity
	{
		public HospitalDept( int hospitalLid, int deptLid	
		): base(true) 
		{
		 	this.hospitalLid = hospitalLid;
			this.deptLid = deptLid;
		}
		 private HospitalDept() : base(true) {}

        [TableColumn("HospitalLid", NotNull=true)]
        [PrimaryKey]
        protected int hospitalLid;
        public int HospitalLid
        {
			get
			{
				return hospitalLid;
			}
        }

        [TableColumn("DeptLid", NotNull=true)]
        [PrimaryKey]
        protected int deptLid;
        public int DeptLid
        {
			get
			{
				return deptLid;
			}
        }
        public HospitalDept Copy(int hospitalLid, int deptLid)
		{
			HospitalDept tmp= new HospitalDept();
			tmp.hospitalLid = hospitalLid;
			tmp.deptLid = deptLid;
			
			return tmp;
		}
		/// <summary>
		/// This is not an override, since the key has two parts. It rewrites both parts on this
		/// object and clears IsPersisted.
		/// </summary>
		public void SetNewPrimaryKey( int hospitalLid, int deptLid)
		{ 
			this.hospitalLid = hospitalLid;
			this.deptLid = deptLid;
			IsPersisted = false;
		}


		public override Key GetKey()
        {
            Key key = new Key("HospitalDepts", GetType(), true);
            key["hospitalLid"] = this.hospitalLid;
            key["deptLid"] = this.deptLid;
            return key;
        }



	}
}
