/*
 * Maps the DisabledClientFamilyMembers table. Each row records one family member of a client,
 * identified by the pair ClientLid and Line, and holds free-text name, relation, age, job status
 * and income fields. The broker fetches or deletes one row by that pair, and the entity's GetKey
 * and the broker use the same entry names, "clientLid" and "line". The key fields are read-only,
 * so moving a row to another pair goes through Copy or SetNewPrimaryKey.
 */
using System;

using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	[Serializable]
	[TableName( "DisabledClientFamilyMembers" )]
	public class DisabledClientFamilyMember : Lorledex.Framework.PersistentEntity
	{
		[TableColumn("ClientLid", NotNull=true)]
		[PrimaryKey]
		protected int clientLid;

		/// <summary>
		/// Line is the second key part, so one client can have many rows that differ only in Line;
		/// nothing here assigns or checks its value.
		/// </summary>
		[TableColumn("Line", NotNull=true)]
		[PrimaryKey]
		protected int line;

		[TableColumn("MemberName", NotNull=true)]
		protected string memberName = string.Empty; 

		[TableColumn("Relation", NotNull=true)]
		protected string relation = string.Empty; 

		/// <summary>
		/// Age is kept as a string, so any text is accepted and no number check is made.
		/// </summary>
		[TableColumn("MemberAge", NotNull=true)]
		protected string memberAge = string.Empty; 

		[TableColumn("JobStatusRemark", NotNull=true)]
		protected string jobStatusRemark = string.Empty; 

		[TableColumn("IncomeRemark", NotNull=true)]
		protected string incomeRemark = string.Empty; 

		/// <summary>
		/// The key pair and every text field come from the arguments unchecked; the string defaults
		/// above apply only when the private constructor is used.
		/// </summary>
		public DisabledClientFamilyMember(int clientLid, int line, string memberName, string relation, string memberAge, string jobStatusRemark, string incomeRemark) : base( true )
		{
			this.clientLid = clientLid;
			this.line = line;
			this.memberName = memberName;
			this.relation = relation;
			this.memberAge = memberAge;
			this.jobStatusRemark = jobStatusRemark;
			this.incomeRemark = incomeRemark;
		}

		private DisabledClientFamilyMember( ) : base ( true )
		{
		}

		public int ClientLid
		{
			get	
			{ 
				return clientLid;		
			}
		}

		public int Line
		{
			get	
			{ 
				return line;		
			}
		}


		public string MemberName
		{
			get
			{
				return this.memberName; 
			}
			set
			{
				this.memberName = value;
			}
		}

		public string Relation
		{
			get
			{
				return this.relation; 
			}
			set
			{
				this.relation = value;
			}
		}

		public string MemberAge
		{
			get
			{
				return this.memberAge; 
			}
			set
			{
				this.memberAge = value;
			}
		}

		public string JobStatusRemark
		{
			get
			{
				return this.jobStatusRemark; 
			}
			set
			{
				this.jobStatusRemark = value;
			}
		}

		public string IncomeRemark
		{
			get
			{
				return this.incomeRemark; 
			}
			set
			{
				this.incomeRemark = value;
			}
		}

		/// <summary>
		/// Creates a new entity under the given pair and copies all text fields into it, leaving
		/// this instance unchanged.
		/// </summary>
		public DisabledClientFamilyMember Copy( int clientLid, int line )
		{
			DisabledClientFamilyMember copiedReuslt = new DisabledClientFamilyMember( );
			copiedReuslt.clientLid= clientLid;
			copiedReuslt.line= line;

			copiedReuslt.memberName = memberName;
			copiedReuslt.relation = relation;
			copiedReuslt.memberAge = memberAge;
			copiedReuslt.jobStatusRemark = jobStatusRemark;
			copiedReuslt.incomeRemark = incomeRemark;
			return copiedReuslt;
		}

		#region PersistentEntity delegation

		/// <summary>
		/// 重置主主键，在从一个实体保存到另一个的时候会被用到
		/// </summary>
		public void SetNewPrimaryKey( int clientLid, int line )
		{
			// Both key parts are replaced, then IsPersisted is cleared because the new pair has
			// not been stored.
			this.clientLid = clientLid;
			this.line = line;
			this.IsPersisted = false;
		}
		/// <summary>
		/// 得到在Broker的Cache中Key，其中包含了表的名字以及主键
		/// </summary>
		public override Key GetKey()
		{
			Key key = new  Key( "DisabledClientFamilyMembers", this.GetType( ), true );
			key[ "clientLid" ] = this.clientLid;
			key[ "line" ] = this.line;

			return key;
		}

		#endregion Persistance Delegation
    
    }

    public class DisabledClientFamilyMemberPersister : PersistentBrokerBase< DisabledClientFamilyMember >, IDisabledClientFamilyMemberPersister
	{
		public override string TableName{ get{ return "DisabledClientFamilyMembers" ; }}

		public DisabledClientFamilyMember	Retrieve ( int clientLid, int line )
		{
			// The Key constructor takes one entry, so line is added through the indexer; both
			// parts are needed to name a single row.
			Key key = new Key( typeof( DisabledClientFamilyMember ) , true , "clientLid" , clientLid );
			key[ "line" ] = line;
			return Retrieve( key );
		}

		public DisabledClientFamilyMember	Retrieve ( int clientLid, int line, Transaction transaction )
		{
			Key key = new Key( typeof( DisabledClientFamilyMember ) , true , "clientLid" , clientLid );
			key[ "line" ] = line;
			return Retrieve( key, transaction );
		}

		/// <summary>
		/// Deletes by the full pair and returns the base Remove's ResultObject; this class has no
		/// overload that removes all rows of one client.
		/// </summary>
		public ResultObject	Remove ( int clientLid, int line )
		{
			Key key = new Key( typeof( DisabledClientFamilyMember ) , true , "clientLid" , clientLid );
			key[ "line" ] = line;
			return Remove( key );
		}

		public ResultObject	Remove ( int clientLid, int line, Transaction transaction )
		{
			Key key = new Key( typeof( DisabledClientFamilyMember ) , true , "clientLid" , clientLid );
			key[ "line" ] = line;
			return Remove( key, transaction );
		}
	}
} 
