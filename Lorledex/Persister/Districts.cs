/*
 * Maps a row of the Districts table, a code-and-name entry that refers to its parent through
 * ParentLid, and gives by-key access to it. District extends the audited entity base, overriding
 * its creator and edit-time properties, and adds a Version column marked with the Concurrency
 * attribute. GetKey includes that version in the key only while GentleSettings.ConcurrencyControl
 * is on. DistrictPersister builds lid-only keys and forwards them to the inherited Retrieve and
 * Remove overloads.
 */
namespace Lorledex.Persister {
#region 区划代码维护持久层
using System;
using Gentle.Framework;
using Lorledex.Framework;
/// <summary>
/// 实体类，对应数据表：[Districts]。
/// 功能：区划代码维护持久层。
/// </summary>
[Serializable]
[TableName("Districts")]
public class District: CommonDataEntity,IDataRowVersion {

	#region 数据成员


	/// <summary>
	/// 区划Lid（自增列），主键。
	/// </summary>
	[TableColumn("Lid", NotNull = true), PrimaryKey]
	protected int lid = default(Int32);


	/// <summary>
	/// 当前区划的父区划Lid。
	/// </summary>
	[TableColumn("ParentLid", NotNull = true)]
	protected int parentLid = default(Int32);


	/// <summary>
	/// 当前记录的创建者。
	/// </summary>
	[TableColumn("Creator", NotNull = true)]
	protected int creator = default(Int32);


	/// <summary>
	/// 当前记录的创建时间。
	/// </summary>
	[TableColumn("CreateTime", NotNull = true)]
	protected DateTime createTime = default(DateTime);


	/// <summary>
	/// 当前记录的最后编辑者。
	/// </summary>
	[TableColumn("LastEditor", NotNull = true)]
	protected int lastEditor = default(Int32);


	/// <summary>
	/// 当前记录的最后编辑时间。
	/// </summary>
	[TableColumn("LastEditTime", NotNull = true)]
	protected DateTime lastEditTime = default(DateTime);


	/// <summary>
	/// 数据行版本，用以检测并发安全。
	/// </summary>
	[Concurrency, TableColumn("Version", NotNull = true)]
	protected int version = default(Int32);


	/// <summary>
	/// 区划编码。
	/// </summary>
	[TableColumn("Code", NotNull = true)]
	protected string code = string.Empty;


	/// <summary>
	/// 区划名称。
	/// </summary>
	[TableColumn("Name", NotNull = true)]
	protected string name = string.Empty;
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Persister.District"/> class.
	/// </summary>
	/// <param name="lid">与字段[Lid]的默认值对应的构造函数参数。区划Lid（自增列），主键。</param>
	/// <param name="code">与字段[Code]的默认值对应的构造函数参数。区划编码。</param>
	/// <param name="name">与字段[Name]的默认值对应的构造函数参数。区划名称。</param>
	/// <param name="parentLid">与字段[ParentLid]的默认值对应的构造函数参数。当前区划的父区划Lid。</param>
	/// <param name="creator">与字段[Creator]的默认值对应的构造函数参数。当前记录的创建者。</param>
	/// <param name="createTime">与字段[CreateTime]的默认值对应的构造函数参数。当前记录的创建时间。</param>
	/// <param name="lastEditor">与字段[LastEditor]的默认值对应的构造函数参数。当前记录的最后编辑者。</param>
	/// <param name="lastEditTime">与字段[LastEditTime]的默认值对应的构造函数参数。当前记录的最后编辑时间。</param>
	/// <param name="version">与字段[Version]的默认值对应的构造函数参数。数据行版本，用以检测并发安全。</param>
	public District(Int32 lid, string code, string name, Int32 parentLid, Int32 creator, DateTime createTime, Int32 lastEditor, DateTime lastEditTime, Int32 version) : base(true){ 
		// Arguments bind by parameter position. Code comes second and version last, whereas the
		// fields declare parentLid right after lid. Strings are stored as given, null included.
		this.lid = lid;
		this.code = code;
		this.name = name;
		this.parentLid = parentLid;
		this.creator = creator;
		this.createTime = createTime;
		this.lastEditor = lastEditor;
		this.lastEditTime = lastEditTime;
		this.version = version;
	}
	///<summary>
	/// 私有的无参构造函数，用于复制对象。
	///</summary>
	private District() : base(true){ 
	}
	#endregion

	#region 公共属性

	/// <summary>
	/// 区划Lid（自增列），主键，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 Lid {
		// Read-only, so lid is assigned only by the constructor, Copy and SetNewPrimaryKey.
		get { 
			return this.lid; 
		}
	}

	/// <summary>
	/// 区划编码，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string Code{
		get { return this.code; }
		set { this.code = value; }
	}

	/// <summary>
	/// 区划名称，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string Name{
		get { return this.name; }
		set { this.name = value; }
	}

	/// <summary>
	/// 当前区划的父区划Lid，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 ParentLid{
		get { return this.parentLid; }
		// ParentLid is a plain integer, and nothing here checks that it names an existing
		// district.
		set { this.parentLid = value; }
	}

	/// <summary>
	/// 当前记录的创建者，字段说明请参考数据成员列表相应项。
	/// </summary>
	public override Int32 Creator{
		// These audit overrides only read and write their fields and stamp no user or time
		// themselves.
		get { return this.creator; }
		set { this.creator = value; }
	}

	/// <summary>
	/// 当前记录的创建时间，字段说明请参考数据成员列表相应项。
	/// </summary>
	public override DateTime CreateTime{
		get { return this.createTime; }
		set { this.createTime = value; }
	}

	/// <summary>
	/// 当前记录的最后编辑者，字段说明请参考数据成员列表相应项。
	/// </summary>
	public override Int32 LastEditor{
		get { return this.lastEditor; }
		set { this.lastEditor = value; }
	}

	/// <summary>
	/// 当前记录的最后编辑时间，字段说明请参考数据成员列表相应项。
	/// </summary>
	public override DateTime LastEditTime{
		get { return this.lastEditTime; }
		set { this.lastEditTime = value; }
	}

	/// <summary>
	/// 数据行版本，用以检测并发安全，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 Version{
		// Version is settable, and GetKey reads its current value, so changing it alters the key
		// while concurrency control is on.
		get { return this.version; }
		set { this.version = value; }
	}
	#endregion

	#region 复制对象

	/// <summary>
	/// 将当前实体对象创建为一个新实体对象，所有的数据成员都具有与当前对象相同的值，除了主键数据成员。
	/// </summary>
	/// <param name="lid">新实体对象的主键。</param>
	/// <returns>新实体对象。</returns>
	public District Copy(Int32 lid){
		District district = new District();
		//区划Lid（自增列），主键。
		district.lid = lid;
		//区划编码。
		district.code = this.code;
		//区划名称。
		district.name = this.name;
		//当前区划的父区划Lid。
		district.parentLid = this.parentLid;
		//当前记录的创建者。
		district.creator = this.creator;
		//当前记录的创建时间。
		district.createTime = this.createTime;
		//当前记录的最后编辑者。
		district.lastEditor = this.lastEditor;
		//当前记录的最后编辑时间。
		district.lastEditTime = this.lastEditTime;
		//数据行版本，用以检测并发安全。
		district.version = this.version;
			
		// The audit fields and Version are copied unchanged along with code and name, so the clone
		// starts with the source's creator, timestamps and version. Only lid comes from the
		// argument.
		return district;
	}
	
	#endregion

	#region 实体类基本接口

	/// <summary>
	/// 设置实体对象的主键属性的值，用于调用存储过程后设置实体对象
	/// </summary>
	/// <param name="lid">主键。</param>
	public override void SetNewPrimaryKey(int lid) {
        // Writes the key before setting IsPersisted to false, leaving Version untouched.
        this.lid = lid;
		this.IsPersisted = false;
	}

	
	/// <summary>
	/// <para>获取实体类的主关键字（Gentle.Framework.Key）。</para>
	/// </summary>
	/// <returns>实体类的主关键字（Gentle.Framework.Key）</returns>
	public override Key GetKey() { 
		Key key = new Key(@"Districts", this.GetType(), true);
		key["lid"] = lid;
		// With GentleSettings.ConcurrencyControl true, the key gains the version: lid 7 at version
		// 3 gives the pairs lid=7 and version=3. With it false, the key holds lid=7 only.
		if(GentleSettings.ConcurrencyControl) {
			key["version"] = version; 
		}
		return key;
	}	

	#endregion
} 
#endregion
} 

namespace Lorledex.Persister { 
#region 区划代码维护持久层
using System;
using Gentle.Framework;
using Lorledex.Framework;
/// <summary>
/// 区划代码维护持久层。
/// </summary>
public class DistrictPersister: PersistentBrokerBase<District>, IDistrictPersister{ 

	#region 持久层基本接口

	/// <summary>
	/// 获取与当前持久层相对应的数据库表的名称
	/// </summary>
	/// <returns>数据库表的名称</returns>
	public override string TableName {
		// Must match the TableName attribute and the literal in GetKey.
		get { return @"Districts"; }
	}
	#endregion

	#region 自定义的额外方法

	#region Retrieve和Remove基本方法
	
	public District Retrieve(Int32 lid) {
		// Unlike District.GetKey, this key carries lid only, even when concurrency control is on.
		// It is passed to the inherited Retrieve(Key).
		Key key = new Key(typeof(District), true, "lid", lid);
		return Retrieve(key);
	}
	
	public District Retrieve(Int32 lid, Transaction transaction) {
		Key key = new Key(typeof(District), true, "lid", lid);
		return Retrieve(key, transaction);
	}	
	
	public ResultObject Remove(Int32 lid) {
		// Deletes by lid alone through the inherited Remove, without the version value that GetKey
		// may add.
		Key key = new Key(typeof(District), true, "lid", lid);
		return Remove(key);
	}
	
	public ResultObject Remove(Int32 lid, Transaction transaction) {
		// Transactional form that forwards the caller's transaction to the inherited overload.
		Key key = new Key(typeof(District), true, "lid", lid);
		return Remove(key, transaction);
	}
	
	#endregion

	#endregion	
} 
#endregion 
} 
