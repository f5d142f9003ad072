/*
 * Maps one row of the DisabledClients table to an object and gives by-key access to it.
 * DisabledClient keeps each column in a protected field tagged with its column name. The public
 * constructor fills every field, the properties expose them, and Copy clones a record under a new
 * key. GetKey and SetNewPrimaryKey hand the primary key to the Gentle base classes.
 * DisabledClientPersister wraps an Int32 lid in a Gentle Key and passes it to the inherited
 * Retrieve and Remove overloads. The table name appears as a literal in the TableName attribute,
 * in GetKey and in the persister's TableName, and all three must agree.
 */
namespace Lorledex.Persister {
#region 残疾人登记信息持久层
using System;
using Gentle.Framework;
using Lorledex.Framework;
/// <summary>
/// 实体类，对应数据表：[DisabledClients]。
/// 功能：残疾人登记信息持久层。
/// </summary>
[Serializable]
[TableName("DisabledClients")]
public class DisabledClient: IntKeyEntity {

	#region 数据成员


	/// <summary>
	/// Lid（自增列），主键。
	/// </summary>
	[TableColumn("Lid", NotNull = true), PrimaryKey]
	protected int lid = default(Int32);


	/// <summary>
	/// 残疾类型Lid。
	/// </summary>
	[TableColumn("DisabledCategoryLid", NotNull = true)]
	protected int disabledCategoryLid = default(Int32);


	/// <summary>
	/// 残疾等级Lid。
	/// </summary>
	[TableColumn("DisableGradeLid", NotNull = true)]
	protected int disableGradeLid = default(Int32);


	/// <summary>
	/// 是否是低收入家庭。
	/// </summary>
	[TableColumn("IsLowIncomeFamily", NotNull = true)]
	protected int isLowIncomeFamily = default(Int32);


	/// <summary>
	/// 收入来源Lid。
	/// </summary>
	[TableColumn("IncomeSourceLid", NotNull = true)]
	protected int incomeSourceLid = default(Int32);


	/// <summary>
	/// 省份。
	/// </summary>
	[TableColumn("ProvinceName", NotNull = true)]
	protected string provinceName = string.Empty;


	/// <summary>
	/// 市区。
	/// </summary>
	[TableColumn("CityName", NotNull = true)]
	protected string cityName = string.Empty;


	/// <summary>
	/// 县名。
	/// </summary>
	[TableColumn("DistrictName", NotNull = true)]
	protected string districtName = string.Empty;


	/// <summary>
	/// 乡镇。
	/// </summary>
	[TableColumn("TownName", NotNull = true)]
	protected string townName = string.Empty;


	/// <summary>
	/// 村社。
	/// </summary>
	[TableColumn("VillageStreetName", NotNull = true)]
	protected string villageStreetName = string.Empty;


	/// <summary>
	/// 户详细地址。
	/// </summary>
	[TableColumn("HouseholdAddress", NotNull = true)]
	protected string householdAddress = string.Empty;


	/// <summary>
	/// 收入来源名称。
	/// </summary>
	[TableColumn("IncomeSourceName", NotNull = true)]
	protected string incomeSourceName = string.Empty;


	/// <summary>
	/// 户居住情况。
	/// </summary>
	[TableColumn("HouseSituation", NotNull = true)]
	protected string houseSituation = string.Empty;


	/// <summary>
	/// 残疾原因信息。
	/// </summary>
	[TableColumn("DisabledCauseRemark", NotNull = true)]
	protected string disabledCauseRemark = string.Empty;


	/// <summary>
	/// 残疾情况推测。
	/// </summary>
	[TableColumn("RecoveryRemark", NotNull = true)]
	protected string recoveryRemark = string.Empty;
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Persister.DisabledClient"/> class.
	/// </summary>
	/// <param name="lid">与字段[Lid]的默认值对应的构造函数参数。Lid（自增列），主键。</param>
	/// <param name="provinceName">与字段[ProvinceName]的默认值对应的构造函数参数。省份。</param>
	/// <param name="cityName">与字段[CityName]的默认值对应的构造函数参数。市区。</param>
	/// <param name="districtName">与字段[DistrictName]的默认值对应的构造函数参数。县名。</param>
	/// <param name="townName">与字段[TownName]的默认值对应的构造函数参数。乡镇。</param>
	/// <param name="villageStreetName">与字段[VillageStreetName]的默认值对应的构造函数参数。村社。</param>
	/// <param name="disabledCategoryLid">与字段[DisabledCategoryLid]的默认值对应的构造函数参数。残疾类型Lid。</param>
	/// <param name="disableGradeLid">与字段[DisableGradeLid]的默认值对应的构造函数参数。残疾等级Lid。</param>
	/// <param name="householdAddress">与字段[HouseholdAddress]的默认值对应的构造函数参数。户详细地址。</param>
	/// <param name="isLowIncomeFamily">与字段[IsLowIncomeFamily]的默认值对应的构造函数参数。是否是低收入家庭。</param>
	/// <param name="incomeSourceLid">与字段[IncomeSourceLid]的默认值对应的构造函数参数。收入来源Lid。</param>
	/// <param name="incomeSourceName">与字段[IncomeSourceName]的默认值对应的构造函数参数。收入来源名称。</param>
	/// <param name="houseSituation">与字段[HouseSituation]的默认值对应的构造函数参数。户居住情况。</param>
	/// <param name="disabledCauseRemark">与字段[DisabledCauseRemark]的默认值对应的构造函数参数。残疾原因信息。</param>
	/// <param name="recoveryRemark">与字段[RecoveryRemark]的默认值对应的构造函数参数。残疾情况推测。</param>
	public DisabledClient(Int32 lid, string provinceName, string cityName, string districtName, string townName, string villageStreetName, Int32 disabledCategoryLid, Int32 disableGradeLid, string householdAddress, Int32 isLowIncomeFamily, Int32 incomeSourceLid, string incomeSourceName, string houseSituation, string disabledCauseRemark, string recoveryRemark) : base(true){ 
		// Arguments bind by parameter position, not field order. For example, the seventh argument
		// becomes disabledCategoryLid even though that field is declared second, so a caller who
		// passes values in declaration order silently swaps columns. A null string is stored as
		// given and replaces the string.Empty initializer.
		this.lid = lid;
		this.provinceName = provinceName;
		this.cityName = cityName;
		this.districtName = districtName;
		this.townName = townName;
		this.villageStreetName = villageStreetName;
		this.disabledCategoryLid = disabledCategoryLid;
		this.disableGradeLid = disableGradeLid;
		this.householdAddress = householdAddress;
		// isLowIncomeFamily is an Int32, not a bool, and any integer is accepted here and by its
		// setter without a range check.
		this.isLowIncomeFamily = isLowIncomeFamily;
		this.incomeSourceLid = incomeSourceLid;
		this.incomeSourceName = incomeSourceName;
		this.houseSituation = houseSituation;
		this.disabledCauseRemark = disabledCauseRemark;
		this.recoveryRemark = recoveryRemark;
	}
	///<summary>
	/// 私有的无参构造函数，用于复制对象。
	///</summary>
	private DisabledClient() : base(true){ 
	}
	#endregion

	#region 公共属性

	/// <summary>
	/// Lid（自增列），主键，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 Lid {
		// Lid has no setter. Apart from the constructor, only Copy and SetNewPrimaryKey assign
		// lid, so GetKey and the persister's lid-based overloads keep addressing the same row.
		get { 
			return this.lid; 
		}
	}

	/// <summary>
	/// 省份，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string ProvinceName{
		get { return this.provinceName; }
		// Each setter here and below stores the value as given, null included, with no validation
		// or change tracking of its own.
		set { this.provinceName = value; }
	}

	/// <summary>
	/// 市区，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string CityName{
		get { return this.cityName; }
		set { this.cityName = value; }
	}

	/// <summary>
	/// 县名，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string DistrictName{
		get { return this.districtName; }
		set { this.districtName = value; }
	}

	/// <summary>
	/// 乡镇，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string TownName{
		get { return this.townName; }
		set { this.townName = value; }
	}

	/// <summary>
	/// 村社，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string VillageStreetName{
		get { return this.villageStreetName; }
		set { this.villageStreetName = value; }
	}

	/// <summary>
	/// 残疾类型Lid，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 DisabledCategoryLid{
		get { return this.disabledCategoryLid; }
		set { this.disabledCategoryLid = value; }
	}

	/// <summary>
	/// 残疾等级Lid，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 DisableGradeLid{
		get { return this.disableGradeLid; }
		set { this.disableGradeLid = value; }
	}

	/// <summary>
	/// 户详细地址，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string HouseholdAddress{
		get { return this.householdAddress; }
		set { this.householdAddress = value; }
	}

	/// <summary>
	/// 是否是低收入家庭，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 IsLowIncomeFamily{
		get { return this.isLowIncomeFamily; }
		set { this.isLowIncomeFamily = value; }
	}

	/// <summary>
	/// 收入来源Lid，字段说明请参考数据成员列表相应项。
	/// </summary>
	public Int32 IncomeSourceLid{
		get { return this.incomeSourceLid; }
		set { this.incomeSourceLid = value; }
	}

	/// <summary>
	/// 收入来源名称，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string IncomeSourceName{
		get { return this.incomeSourceName; }
		set { this.incomeSourceName = value; }
	}

	/// <summary>
	/// 户居住情况，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string HouseSituation{
		get { return this.houseSituation; }
		set { this.houseSituation = value; }
	}

	/// <summary>
	/// 残疾原因信息，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string DisabledCauseRemark{
		get { return this.disabledCauseRemark; }
		set { this.disabledCauseRemark = value; }
	}

	/// <summary>
	/// 残疾情况推测，字段说明请参考数据成员列表相应项。
	/// </summary>
	public string RecoveryRemark{
		get { return this.recoveryRemark; }
		set { this.recoveryRemark = value; }
	}
	#endregion

	#region 复制对象

	/// <summary>
	/// 将当前实体对象创建为一个新实体对象，所有的数据成员都具有与当前对象相同的值，除了主键数据成员。
	/// </summary>
	/// <param name="lid">新实体对象的主键。</param>
	/// <returns>新实体对象。</returns>
	public DisabledClient Copy(Int32 lid){
		// Uses the private parameterless constructor so no placeholder arguments are needed. Every
		// field it leaves at its initializer is overwritten by the assignments below.
		DisabledClient disabledClient = new DisabledClient();
		//Lid（自增列），主键。
		disabledClient.lid = lid;
		//省份。
		disabledClient.provinceName = this.provinceName;
		//市区。
		disabledClient.cityName = this.cityName;
		//县名。
		disabledClient.districtName = this.districtName;
		//乡镇。
		disabledClient.townName = this.townName;
		//村社。
		disabledClient.villageStreetName = this.villageStreetName;
		//残疾类型Lid。
		disabledClient.disabledCategoryLid = this.disabledCategoryLid;
		//残疾等级Lid。
		disabledClient.disableGradeLid = this.disableGradeLid;
		//户详细地址。
		disabledClient.householdAddress = this.householdAddress;
		//是否是低收入家庭。
		disabledClient.isLowIncomeFamily = this.isLowIncomeFamily;
		//收入来源Lid。
		disabledClient.incomeSourceLid = this.incomeSourceLid;
		//收入来源名称。
		disabledClient.incomeSourceName = this.incomeSourceName;
		//户居住情况。
		disabledClient.houseSituation = this.houseSituation;
		//残疾原因信息。
		disabledClient.disabledCauseRemark = this.disabledCauseRemark;
		//残疾情况推测。
		disabledClient.recoveryRemark = this.recoveryRemark;
			
		// Only the key differs from the source. For example, Copy(0) on a record with lid 12
		// yields an object with lid 0 and the same address, category, grade and remarks. String
		// fields share references with the source, which is harmless because strings are
		// immutable.
		return disabledClient;
	}
	
	#endregion

	#region 实体类基本接口

	/// <summary>
	/// 设置实体对象的主键属性的值，用于调用存储过程后设置实体对象
	/// </summary>
	/// <param name="lid">主键。</param>
	public override void SetNewPrimaryKey(int lid) {
        // The new key is written first, and IsPersisted is then set to false, so the object
        // carries the returned lid but is flagged as not persisted.
        this.lid = lid;
		this.IsPersisted = false;
	}

	
	/// <summary>
	/// <para>获取实体类的主关键字（Gentle.Framework.Key）。</para>
	/// </summary>
	/// <returns>实体类的主关键字（Gentle.Framework.Key）</returns>
	public override Key GetKey() { 
		// The literal must match the TableName attribute. The key holds a single pair named "lid",
		// after the field rather than the column.
		Key key = new Key(@"DisabledClients", this.GetType(), true);
		key["lid"] = lid;
		return key;
	}	

	#endregion
} 
#endregion
} 

namespace Lorledex.Persister { 
#region 残疾人登记信息持久层
using System;
using Gentle.Framework;
using Lorledex.Framework;
/// <summary>
/// 残疾人登记信息持久层。
/// </summary>
public class DisabledClientPersister: PersistentBrokerBase<DisabledClient>, IDisabledClientPersister{ 

	#region 持久层基本接口

	/// <summary>
	/// 获取与当前持久层相对应的数据库表的名称
	/// </summary>
	/// <returns>数据库表的名称</returns>
	public override string TableName {
		// Same literal as the entity's TableName attribute and its GetKey, so renaming the table
		// means changing all three.
		get { return @"DisabledClients"; }
	}
	#endregion

	#region 自定义的额外方法

	#region Retrieve和Remove基本方法
	
	public DisabledClient Retrieve(Int32 lid) {
		// Builds a key holding only lid and defers to the inherited Retrieve(Key). What comes back
		// for a lid with no row is whatever that base method returns.
		Key key = new Key(typeof(DisabledClient), true, "lid", lid);
		return Retrieve(key);
	}
	
	public DisabledClient Retrieve(Int32 lid, Transaction transaction) {
		// Same lookup, passed to the inherited overload that takes the caller's transaction.
		Key key = new Key(typeof(DisabledClient), true, "lid", lid);
		return Retrieve(key, transaction);
	}	
	
	public ResultObject Remove(Int32 lid) {
		// Deletes by lid alone through the inherited Remove(Key) and returns its ResultObject
		// unchanged.
		Key key = new Key(typeof(DisabledClient), true, "lid", lid);
		return Remove(key);
	}
	
	public ResultObject Remove(Int32 lid, Transaction transaction) {
		// Transactional form of Remove. It only forwards the transaction, so committing or rolling
		// back is left to the caller.
		Key key = new Key(typeof(DisabledClient), true, "lid", lid);
		return Remove(key, transaction);
	}
	
	#endregion

	#endregion	
} 
#endregion 
} 
