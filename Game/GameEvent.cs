/*
 * Declares only delegate types nested in GameEvent, so it holds no state and runs no code; other
 * code creates instances of these signatures to wire battle, UI, network and menu callbacks
 * together. The battle signatures pass RoleBase attackers and ObjectBase targets with float
 * damage, while the rest carry UI data such as GameObject icons, DataRole heroes and DataItem
 * items. Only three signatures return a value: BeHitPreEvent gives a float, PageChangeEvent a bool
 * and GetPageIndex an int; all others return void.
 */
using System;
using network;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Game event. Used to handle various event
/// </summary>
public class GameEvent
{
    /****************跨模块方法 start***********************/
    public delegate void StartSkill(ControllerInput order);

    /// <summary>
    /// 倒计时事件
    /// </summary>
    public delegate void TimeEvent(float deltaTime);

    /// <summary>
    /// 击中前事件，可修改伤害值
    /// </summary>
    public delegate float BeHitPreEvent(RoleBase attacker, ObjectBase target, DamageType damageType, float damage, AttackSpecial atkSp);

    /// <summary>
    /// 击中事件（通用）
    /// </summary>
    public delegate void BeHitEvent(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp);
    /// <summary>
    /// 攻击事件
    /// </summary>
    public delegate void AttackEvent(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp);

    /// <summary>
    /// 角色攻击事件
    /// </summary>
    public delegate void SkillEvent(RoleBase role, int skillId);

    /// <summary>
    /// 触发事件
    /// </summary>
    public delegate void AttackTrigger(ObjectBase role);
    /// <summary>
    /// Takes the narrower RoleBase, while the three trigger signatures below it take any
    /// ObjectBase.
    /// </summary>
    public delegate void SkillTrigger(RoleBase role);
    public delegate void DestroyTrigger(ObjectBase obj);
    public delegate void EffectTriggerEnter(ObjectBase obj);
    public delegate void EffectTriggerExit(ObjectBase obj);

    /// <summary>
    /// 持续效果处理程序
    /// </summary>
    public delegate void EffectHandler(string tp, ObjectBase ob);

    public delegate void DescentEvent(RoleBase body);

    /// <summary>
    /// 持续效果结束
    /// </summary>
    public delegate void EndEffectEvent();

    /// <summary>
    /// 死亡事件
    /// </summary>
    public delegate void DieEvent(ObjectBase body);

    /// <summary>
    ///运动结束事件
    /// </summary>
    public delegate void ArriveEvent(System.Object obj);

    /// <summary>
    /// Debuff事件接口
    /// </summary>
    public delegate void DeBuffEvent(BUFFBase buff);

    /// <summary>
    /// 影响具体数值的引发的change
    /// </summary>
    public delegate void PointChangeEvent(ObjectBase body);
    /****************跨模块方法 end***********************/

    public delegate void ProtoCallbackEvent(object proto);

    public delegate void TipsCallBack(bool result);

	/// <summary>
	/// Passes the item GameObjects together with an int page number.
	/// </summary>
	public delegate void UpdatePage (List<GameObject> itemList, int page);

	public delegate void SelectHeroCallBack (DataRole role);
    public delegate void SelectMiraculousCallBack(MiraculousEquip equip);

	public delegate void ItemIconCallBack (GameObject icon, DataItem item);

	public delegate void HeroIconCallBack (GameObject icon, DataRole role);

	public delegate void GemIconCallBack (DataItem item);

	public delegate void CloudCallback ();

	public delegate void CloseWin ();

	public delegate void TitleChoose (uint id);


	/// <summary>
	/// 断线重连
	/// </summary>
	public delegate void LoginComplete (uint result, byte[] reason);

	/// <summary>
	/// 断线重连
	/// </summary>
	public delegate void ConnectDefeated ();

	/// <summary>
	/// The message arrives as a plain object, so each handler must cast it to the type it expects.
	/// </summary>
	public delegate void UseItemReplyFun (object msg);

	public delegate void MakeNameFun (string name);

	public delegate void SecondChooseFunc (string name, int index);//二级菜单回调

	public delegate void GameHint (string content , bool show);

	/// <summary>
	/// Receives the whole list of pb_expedtion_hero_in_war entries in one call.
	/// </summary>
	public delegate void ExpeditionInWarCallback (List<pb_expedtion_hero_in_war> list);

	/// <summary>
	/// Receives a map keyed by int with string values.
	/// </summary>
	public delegate void LineupCallback (Dictionary<int, string> posUuid);

	public delegate void LineupCancelCallback ();

	/// <summary>
	/// 点击宝石合成界面滚动条，选择属性
	/// </summary>
	public delegate void MiningSelect (int type);

	/// <summary>
	/// 宝石合成点击取下宝石
	/// </summary>
	public delegate void GemTabOff (int index);

    /// <summary>
    /// 活动更新
    /// </summary>
	public delegate void ActivityUpdate ();



	/// <summary>
	/// 领取好友请求
	/// </summary>
	public delegate void FriendInvite (int result, hero hero);

	/// <summary>
	/// moba，获得buff
	/// </summary>
	public delegate void MobaGetBuff (PlayerRole player , Dictionary<string, BuffVO> buffvo);

	/// <summary>
	/// 公会批准信号
	/// </summary>
	public delegate void GuildApply (bool yesOrNo,string key);

	/// <summary>
	/// If several handlers are combined into one multicast instance, invoking it returns only the
	/// last handler's bool to the caller.
	/// </summary>
	public delegate bool PageChangeEvent ();

	public delegate void GuideComplete ();
	public delegate void StoryComplete ();

	/// <summary>
	/// Carries a bool outcome and a message string.
	/// </summary>
	public delegate void QuickBuyFun (bool resul, string msg); //快速购买回调

	/// <summary>
	/// Pairs with SetPageIndex: this one returns an int page, that one takes it.
	/// </summary>
	public delegate int GetPageIndex ();

	public delegate void ControllerInit ();

	public delegate void SetPageIndex (int page);
}
