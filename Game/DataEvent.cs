using System;
using network;

/// <summary>
/// Holds only nested delegate types, with no events or handler lists of its own, so raising and
/// subscribing happen wherever fields of these types are declared. Types with identical signatures,
/// such as ProtoSignal and UpdataBaseInfo, are still not interchangeable without wrapping. A caller
/// invoking through UpdataAllRank may omit flag and it gets 0. ProtoSignalWithParams hands handlers
/// whatever count and types the raiser passed, so they must check the array length and cast each
/// element; invoking it with a lone null passes a null array.
/// </summary>
public class DataEvent
{
	/// <summary>
	/// 运营验证
	/// </summary>
	public delegate void OperationVerify ();

	/// <summary>
	/// Http的Get操作回调
	/// </summary>
	public delegate void HttpGet (string txt);

	/// <summary>
	/// 公用的协议刷新信号，not include params
	/// </summary>
	public delegate void ProtoSignal ();

    /// <summary>
    /// 公共的带参数的协议刷新信号
    /// </summary>
	public delegate void ProtoSignalWithParams(params object[] obj);

	/// <summary>
	/// 更新体力
	/// </summary>
	public delegate void updataEnergy ();

	/// <summary>
	/// 添加英雄信息
	/// </summary>
	public delegate void AddHeroInfo (int id);

	/// <summary>
	/// 删除英雄信息
	/// </summary>
	public delegate void DeleteHeroInfo (string uuid);

    /// <summary>
    /// 更新所有排行榜
    /// </summary>
    public delegate void UpdataAllRank(MyAllRank.Type type, int flag=0);

    /// <summary>
    /// 点击列表项
    /// </summary>
    public delegate void OnItemClickForUuid(string uuid);
	/// <summary>
	/// 点击列表项
	/// </summary>
	public delegate void OnItemClickForId(int id);

	/// <summary>
	/// 删除怪物信息
	/// </summary>
	public delegate void DeleteMobsInfo (int id);

	/// <summary>
	/// 添加神器
	/// </summary>
	public delegate void AddMiraculous (MiraculousEquip equip);

	/// <summary>
	/// 删除神器
	/// </summary>
	public delegate void DelMiraculous (string uuid);

	/// <summary>
	/// 更新神器
	/// </summary>
	public delegate void UpdateMiraculous (MiraculousEquip equip);

	/// <summary>
	/// 更新基本信息
	/// </summary>
	public delegate void UpdataBaseInfo();

	/// <summary>
	/// 更新战力
	/// </summary>
	public delegate void UpdataFightList();

	/// <summary>
	/// 更新一个英雄的信息
	/// </summary>
	public delegate void UpdataOneHero (DataRole role);

	/// <summary>
	/// 更新一个装备的信息
	/// </summary>
	public delegate void UpdataOneEquip (DataItem item);

    /// <summary>
    /// 因战斗次数变化而发送的信号
    /// </summary>
    public delegate void UpdateBattleTimes();

    /// <summary>
    /// 因扫荡次数变化而发送的信号
    /// </summary>
    public delegate void UpdateSweepTimes();

	/// <summary>
	/// 添加邮件
	/// </summary>
	public delegate void AddMail(MyMail.Type type, int index);

	/// <summary>
	/// 删除邮件
	/// </summary>
	public delegate void DelMail(MyMail.Type type, int index);

	/// <summary>
	/// 更新邮件
	/// </summary>
	public delegate void UpdateMail(MyMail.Type type);

    /// <summary>
    /// 添加聊天
    /// </summary>
    public delegate void AddChat(int type, ChatUnit message);

	/// <summary>
	/// 添加公会列表数据
	/// </summary>
	public delegate void UpdateGuildList ();

    /// <summary>
    /// 更新某个宝箱有关信息
    /// </summary>
    public delegate void UpdateChest();

    /// <summary>
    /// 更新有公会ID
    /// </summary>
    public delegate void UpdateGuildId();

    /// <summary>
    /// 添加公会信息
    /// </summary>
    public delegate void UpdateGuildInfo();

    /// <summary>
    /// 更新无限战斗   
    /// </summary>
    public delegate void UpdateInfinite();
    /// <summary>
    /// 更新战局
    /// </summary>
    public delegate void UpdateGuildBattle();
	/// <summary>
	/// 更新兔兔
	/// </summary>
	public delegate void UpdateTuitu ();

}
