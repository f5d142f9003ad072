/*
 * Maps the ClientRequireSkills table, whose rows hold only a pair of ints that together form the
 * primary key. It also gives a broker that fetches or deletes one row by that pair, and a schema
 * for the two column names. Both fields are key columns, so the entity has no setters; a different
 * pair is made through Copy or SetNewPrimaryKey. The entity's GetKey and the persister's methods
 * fill the same two entry names, "clientLid" and "skillLid".
 */
using System;

using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	[Serializable]
	[TableName( "ClientRequireSkills" )]
	public class ClientRequireSkill : Lorledex.Framework.PersistentEntity
	{
		/// <summary>
		/// ClientLid and SkillLid are both marked PrimaryKey, so a row is identified only by the
		/// two together, and the same ClientLid can appear with many SkillLid values.
		/// </summary>
		[TableColumn("ClientLid", NotNull=true)]
		[PrimaryKey]
		protected int clientLid;

		[TableColumn("SkillLid", NotNull=true)]
		[PrimaryKey]
		protected int skillLid;

		public ClientRequireSkill(int clientLid, int skillLid) : base( true )
		{
			this.clientLid = clientLid;
			this.skillLid = skillLid;
		}

		private ClientRequireSkill( ) : base ( true )
		{
		}

		public int ClientLid
		{
			get	
			{ 
				return clientLid;		
			}
		}

		public int SkillLid
		{
			get	
			{ 
				return skillLid;		
			}
		}

		/// <summary>
		/// There are no non-key columns, so a copy is just a new entity under the given pair, and
		/// nothing is read from this instance.
		/// </summary>
		public ClientRequireSkill Copy( int clientLid, int skillLid )
		{
			ClientRequireSkill copiedReuslt = new ClientRequireSkill( );
			copiedReuslt.clientLid= clientLid;
			copiedReuslt.skillLid= skillLid;

			return copiedReuslt;
		}

		#region PersistentEntity delegation

		/// <summary>
		/// 重置主主键，在从一个实体保存到另一个的时候会被用到
		/// </summary>
		public void SetNewPrimaryKey( int clientLid, int skillLid )
		{
			// This is a plain method, not an override. Both parts of the key are set before
			// IsPersisted is cleared.
			this.clientLid = clientLid;
			this.skillLid = skillLid;
			this.IsPersisted = false;
		}
		/// <summary>
		/// 得到在Broker的Cache中Key，其中包含了表的名字以及主键
		/// </summary>
		public override Key GetKey()
		{
			// The entry names are the field names. Example: client 5 with skill 12 gives table
			// ClientRequireSkills with clientLid = 5 and skillLid = 12.
			Key key = new  Key( "ClientRequireSkills", this.GetType( ), true );
			key[ "clientLid" ] = this.clientLid;
			key[ "skillLid" ] = this.skillLid;

			return key;
		}

		#endregion Persistance Delegation
    
    }

    public class ClientRequireSkillPersister : PersistentBrokerBase< ClientRequireSkill >, IClientRequireSkillPersister
	{
		public override string TableName{ get{ return "ClientRequireSkills" ; }}

		public ClientRequireSkill	Retrieve ( int clientLid, int skillLid )
		{
			// The constructor takes only the first key part, so the second part is added through
			// the indexer; without that line the key would name only clientLid.
			Key key = new Key( typeof( ClientRequireSkill ) , true , "clientLid" , clientLid );
			key[ "skillLid" ] = skillLid;
			return Retrieve( key );
		}

		public ClientRequireSkill	Retrieve ( int clientLid, int skillLid, Transaction transaction )
		{
			Key key = new Key( typeof( ClientRequireSkill ) , true , "clientLid" , clientLid );
			key[ "skillLid" ] = skillLid;
			return Retrieve( key, transaction );
		}

		public ResultObject	Remove ( int clientLid, int skillLid )
		{
			Key key = new Key( typeof( ClientRequireSkill ) , true , "clientLid" , clientLid );
			key[ "skillLid" ] = skillLid;
			return Remove( key );
		}

		public ResultObject	Remove ( int clientLid, int skillLid, Transaction transaction )
		{
			Key key = new Key( typeof( ClientRequireSkill ) , true , "clientLid" , clientLid );
			key[ "skillLid" ] = skillLid;
			return Remove( key, transaction );
		}
	}
} 
namespace Lorledex.Schema
{
	[Serializable()]
	public class ClientRequireSkillsSchema:SchemaBase
	{
		public override string TableName{ get{ return "ClientRequireSkills" ; }}

		public ClientRequireSkillsSchema( string alias, IGentleProvider provider ) : base( alias , provider )
		{
		}
		public ClientRequireSkillsSchema( string alias) : this( alias, null )
		{
		}
		public ClientRequireSkillsSchema(): this( string.Empty, null )
		{
		}

		public string ClientLid
		{
			get	{ return "ClientLid"; }
		}
		public string SkillLid
		{
			get	{ return "SkillLid"; }
		}



		public string GetClientLid(bool needPrefix)
		{
			return QuoteField("ClientLid", needPrefix);
		}

		public string GetClientLid()
		{
			return GetClientLid(true);
		}
		public string GetSkillLid(bool needPrefix)
		{
			return QuoteField("SkillLid", needPrefix);
		}

		public string GetSkillLid()
		{
			return GetSkillLid(true);
		}
	}
}
