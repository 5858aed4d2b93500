/*
 * Turns battle messages from the server into actions on the roles of a networked PvP fight. Init
 * registers one handler per message id with ProtoCallbackMgr, and Dispose removes them, clears the
 * queues and drops the singleton. Handlers find roles by uuid in SyncPvpData.RoleViewsDic, or in
 * the battle scene's summon list when a message's type is 2. They then write orders into role
 * controllers or hand buffs to SyncPvpStatus. Skill results from an enemy whose view lags its
 * server position wait in _attackMsgDic for RunBuffAttackMsg. Buffs arriving before heroes are
 * ready wait in _buffVoList for InitRoleBuff.
 */
using System.Collections.Generic;
using static GameEvent;
using static GameConfig;
using NetWork;
using network;
using UnityEngine;

//联网对战的数据驱动网络信息

public class SyncPvpManager
{
    /// <summary>
    /// Created lazily by Instance and set back to null by Dispose.
    /// </summary>
    private static SyncPvpManager _instance;
    //战斗数据
    private SyncPvpData _synData;
    //buff数据队列
    private List<sc_buff_vo> _buffVoList;
    //受到攻击数据队列
    private Dictionary<string, List<sc_skill_use_result>> _attackMsgDic;

    /// <summary>
    /// Resets the shared SyncPvpData, so each new instance, on the first Instance call or after
    /// Dispose, starts from empty battle data.
    /// </summary>
    public SyncPvpManager()
    {
        _synData = SyncPvpData.Instance;
        _synData.Reset();
    }

    public static SyncPvpManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new SyncPvpManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Needed before any battle message reaches this manager; Dispose undoes it.
    /// </summary>
    public void Init()
    {
        addProtoListener();
    }

    //添加协议监听
    private void addProtoListener()
    {
        //敌方移动
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BROADCAST_MOVE, OnOtherMove);
        //释放技能产生攻击数值
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SKILL_USE_RESULT, OnAttackMsg);
        //解算攻击造成的伤害血量
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BUFF_REFRESH, OnDamageResult);
        //Buff
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BUFF_VO, OnBuff);
        //闪现
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHIFT_SKILL_BROADCAST, onBlinkMove);
        //Buff取消
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BUFF_VO_CANCEL, OnBuffCancel);
        //切换英雄
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BATTLE_SELF_SWITCH_HERO, OnSwitchOwnHero);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BATTLE_BROADCAST_SWITCH_HERO, OnSwitchEnemyHero);
        //特殊类召唤物清除
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BROADCAST_MONSTER_DIE, OnRemoveSummon);
    }

    /// <summary>
    /// 瞬移时候伤害后置到瞬移结束后
    /// </summary>
    /// <param name="uuid"></param>
    public void RunBuffAttackMsg(string uuid)
    {
        if (_attackMsgDic != null)
        {
            if (_attackMsgDic.ContainsKey(uuid))
            {
                // Each queued message goes back through OnAttackMsg before it is removed from the
                // head, preserving arrival order; the key is dropped once its list is empty.
                while (_attackMsgDic[uuid].Count > 0)
                {
                    sc_skill_use_result msg = _attackMsgDic[uuid][0];
                    OnAttackMsg(msg);
                    _attackMsgDic[uuid].RemoveAt(0);
                }
                if (_attackMsgDic[uuid].Count == 0)
                {
                    _attackMsgDic.Remove(uuid);
                }
            }
        }
    }

    //放大器释放的技能
    private void OnAttackMsg(System.Object proto)
    {
        sc_skill_use_result result = (sc_skill_use_result)proto;
        // A failed result only logs and stops.
        if (!result.result)
        {
            Debug.LogError("距离太远！");
            return;
        }
        // The local player's own results with flag 1 are ignored.
        if (result.att_player_uuid == GameData.PLAYER_DATA.PlayerUuid)
        {
            if (result.flag == 1)
            {
                return;
            }
        }
        RoleBase attacker = null;
        RoleBase beAttacker = null;
        // Type 2 means the attacker is a summon, looked up only in the scene's summon list; no
        // match ends handling.
        if (result.type == 2)
        {
            attacker = MatchSummonRole(result.att_player_uuid);
            if (attacker == null)
            {
                return;
            }
        }
        // Other attackers come from RoleViewsDic; an unknown or empty uuid leaves attacker null
        // and ends handling.
        if (attacker == null)
        {
            if (!string.IsNullOrEmpty(result.att_player_uuid))
            {
                //这个才包含召唤物
                if (_synData.RoleViewsDic.ContainsKey(result.att_player_uuid))
                {
                    attacker = _synData.RoleViewsDic[result.att_player_uuid];
                    if (attacker == null)
                    {
                        return;
                    }
                }
            }
        }
        if (attacker == null)
        {
            return;
        }
        //收到的是敌方的攻击
        if (result.att_player_uuid != GameData.PLAYER_DATA.PlayerUuid)
        {
            //矫正位置
            //发起者
            if (result.type != 2)
            {
                Vector3 severPos = (((PlayerRole)attacker).Controller as SyncPlayerController).RoleServerPos;
                if (severPos != Vector3.zero)
                {
                    float diff = VectorUtils.Distance2D(attacker.GameView.transform.position, severPos);
                    if (diff >= 0.2f)
                    {
                        //延后攻击行为，但不延后buff 的对血量的刷新
                        if (_attackMsgDic == null)
                        {
                            _attackMsgDic = new Dictionary<string, List<sc_skill_use_result>>();
                        }
                        if (_attackMsgDic.ContainsKey(((PlayerRole)attacker).UUID))
                        {
                            _attackMsgDic[((PlayerRole)attacker).UUID].Add(result);
                        }
                        else
                        {
                            List<sc_skill_use_result> tempList = new List<sc_skill_use_result>();
                            tempList.Add(result);
                            _attackMsgDic.Add(((PlayerRole)attacker).UUID, tempList);
                        }
                        return;
                    }
                }
            }
        }
        //被攻击方
        if (result.def_player_uuid != result.att_player_uuid)
        {
            //不存在敌方英雄，因为切换英雄
            if (!string.IsNullOrEmpty(result.def_player_uuid))
            {
                if (_synData.RoleViewsDic.ContainsKey(result.def_player_uuid))
                {//包含召唤物
                    beAttacker = _synData.RoleViewsDic[result.def_player_uuid];
                }
                else//金币npc
                {
                    beAttacker = MatchSummonRole(result.def_player_uuid);
                }

            }
        }
        //设置攻击目标
        if (beAttacker != null)
        {
            if (attacker is PlayerRole)
            {
                ((PlayerRole)attacker).Controller._order._target = beAttacker;
                ((PlayerRole)attacker).Controller._order._targetPosition = beAttacker.GameView.transform.position;
            }
            else if (attacker is SyncSummonRole)
            {
                ((SyncSummonRole)attacker).Controller._order._target = beAttacker;
                ((SyncSummonRole)attacker).Controller._order._targetPosition = beAttacker.GameView.transform.position;
            }
        }
        // A skill the attacker does not list is released directly through SkillManager, and only
        // when there is a defender.
        if (result.skill_id > 0)
        {
            if (attacker.SkillIds.IndexOf((int)result.skill_id) == -1)
            {
                if (beAttacker != null) SkillManager.Release((int)result.skill_id, attacker, beAttacker, beAttacker.GameView.transform.position);
            }
            else
            {
                //水晶技能
                if ((result.skill_id / 1000 == 215 || (result.skill_id - 2000000000) / 1000 == 215) && result.cd == 0)
                {
                    if (beAttacker != null) ((SyncPvpRole)attacker).Skill((int)result.skill_id, beAttacker);
                }
                else if (attacker is PlayerRole)
                {
                    ((SyncPvpRole)attacker).IsSkill = true;
                    ((PlayerRole)attacker).AI.EndSkill();//停下现有的行为
                    // Only for the local player is the AI told which skill is running and which
                    // target to use.
                    if (result.att_player_uuid == GameData.PLAYER_DATA.PlayerUuid)
                    {
                        ((SyncPvpAI)((PlayerRole)attacker).AI).SkillOnGoing = (int)result.skill_id;//技能跳转
                        if (beAttacker != null) ((SyncPvpAI)((PlayerRole)attacker).AI)._target = beAttacker;
                    }
                    ((PlayerRole)attacker).Controller._order._skillOnGoing = (int)result.skill_id;
                    ((PlayerRole)attacker).Controller._order._skillId = (int)result.skill_id;
                    ((PlayerRole)attacker).Controller._order._behavior = "skill_behavior";
                }
            }
        }
        else
        {
            // Without a skill id the attacker just gets a basic attack order.
            if (attacker is PlayerRole)
            {
                ((PlayerRole)attacker).Controller._order._behavior = "attack_behavior";
            }
            else if (attacker is SyncSummonRole)
            {
                ((SyncSummonRole)attacker).Controller._order._behavior = "attack_behavior";
            }
        }
    }

    //受击对象受伤效果
    private void OnDamageResult(System.Object proto)
    {
        // Type 2 routes to the matching summon. Otherwise the RoleViewsDic entry is cast to
        // SyncPvpRole. An unknown uuid is ignored either way.
        sc_buff_refresh result = (sc_buff_refresh)proto;
        if (result.type == 2)
        {
            SyncSummonRole role = MatchSummonRole(result.def_uuid);
            if (role != null)
            {
                role.BuffHandler(result);
            }
            return;
        }
        if (_synData.RoleViewsDic.ContainsKey(result.def_uuid))
        {
            SyncPvpRole role = (SyncPvpRole)_synData.RoleViewsDic[result.def_uuid];
            role.BuffHandler(result);
        }
    }


    //英雄初始化的时候不处理的buff
    public void InitRoleBuff()
    {
        // Replays deferred buffs from newest to oldest through OnBuff, skipping null entries, then
        // discards the queue.
        if (_buffVoList != null && _buffVoList.Count > 0)
        {
            for (int n = _buffVoList.Count - 1; n >= 0; --n)
            {
                sc_buff_vo vo = _buffVoList[n];
                if (vo != null)
                {
                    OnBuff(vo);
                }
            }
            _buffVoList.Clear();
            _buffVoList = null;
        }
    }

    //Buff
    public void OnBuff(System.Object proto)
    {
        // Public so that InitRoleBuff can replay queued messages through it.
        sc_buff_vo result = proto as sc_buff_vo;
        //切英雄时不处理的Buff队列
        if (SyncPvpData.Instance.IsSwitchingRole && result.def_player_uuid == GameData.PLAYER_DATA.PlayerUuid || !_synData.IsOwnHeroesAdded || !_synData.IsEnemyHeroesAdded)
        {
            if (_buffVoList == null)
            {
                _buffVoList = new List<sc_buff_vo>();
            }
            _buffVoList.Add(result);
            return;
        }

        RoleBase skillReleaser = null;
        RoleBase skillTarget = null;

        // Releaser and target stay null when their uuids are not in RoleViewsDic.
        if (_synData.RoleViewsDic.ContainsKey(result.att_player_uuid))
        {
            skillReleaser = _synData.RoleViewsDic[result.att_player_uuid];
        }
        if (_synData.RoleViewsDic.ContainsKey(result.def_player_uuid))
        {
            skillTarget = _synData.RoleViewsDic[result.def_player_uuid];
        }

        if (result.buff_vo_list != null && result.buff_vo_list.Count > 0)
        {
            foreach (pb_buff_vo vo in result.buff_vo_list)
            {
                BuffVO status = new BuffVO(vo.fixed_value, vo.perc_value, vo.last_time, vo.rate, (int)vo.effect_id);
                // Entries for skill family 1011, raw or offset by 2000000000, produce no status at
                // all.
                if (result.skill_id / 1000 == 1011 || (result.skill_id - 2000000000) / 1000 == 1011)
                {
                }
                else if (vo.key == "ap" || vo.key == "ad")
                {
                    if (vo.effect_id > 0)
                    {
                        // Type 2 takes the target from the summon list instead of RoleViewsDic.
                        if (result.type == 2)
                        {
                            SyncSummonRole def = MatchSummonRole(result.def_player_uuid);
                            SyncPvpStatus.ChangeStatus(new StatusVO("magic", skillReleaser, status, def, null), result.skill_id);
                        }
                        else
                        {
                            SyncPvpStatus.ChangeStatus(new StatusVO("magic", skillReleaser, status, skillTarget, null), result.skill_id);
                        }
                    }
                }
                else
                {
                    if (result.type == 2)
                    {
                        SyncSummonRole def = MatchSummonRole(result.def_player_uuid);
                        SyncPvpStatus.ChangeStatus(new StatusVO(vo.key, skillReleaser, status, def, null), result.skill_id);
                    }
                    else
                    {
                        SyncPvpStatus.ChangeStatus(new StatusVO(vo.key, skillReleaser, status, skillTarget, null), result.skill_id);
                    }
                }
            }
        }
    }

    //取消buff效果
    private void OnBuffCancel(System.Object proto)
    {
        sc_buff_vo_cancel result = (sc_buff_vo_cancel)proto;
        // The key is the skill id's text followed by the player uuid. For example, 6201001 and
        // "p1" give "6201001p1", matching how released skills and their buffs are stored.
        string idWithUuid = result.skill_id.ToString() + result.player_uuid;
        if (_synData.ReleasedSkillsDic.ContainsKey(idWithUuid))
        {
            // Family 6201 disposes only the buff of the wrapped skill; other released skills are
            // cast to SkillLastDecortator and killed outright.
            if (result.skill_id / 1000 == 6201 || (result.skill_id - 2000000000) / 1000 == 6201)
            {
                ((SkillType62)((SkillDecorator)SyncPvpData.Instance.ReleasedSkillsDic[idWithUuid]).BaseSkill).DisposeBuff();
            }
            else
            {
                ((SkillLastDecortator)SyncPvpData.Instance.ReleasedSkillsDic[idWithUuid]).KillSkill(true);
            }
        }
        if (!_synData.ReleasedSkillBuffsDic.ContainsKey(idWithUuid))
        {
            return;
        }
        if (result.buff_vo_list != null && result.buff_vo_list.Count > 0)
        {
            int voCount = result.buff_vo_list.Count;
            // Both loops run from the end so that removing an entry keeps the lower indices valid.
            // Null buffs are pruned along the way. A buff matches when its effect equals effect_id
            // or its type equals key.
            for (var i = voCount - 1; i >= 0; --i)
            {
                pb_buff_vo vo = result.buff_vo_list[i];
                int buffCount = _synData.ReleasedSkillBuffsDic[idWithUuid].Count;
                for (var n = buffCount - 1; n >= 0; --n)
                {
                    var buff = _synData.ReleasedSkillBuffsDic[idWithUuid][n];
                    if (buff == null)
                    {
                        _synData.ReleasedSkillBuffsDic[idWithUuid].RemoveAt(n); continue;
                    }
                    if (buff.GetStatus().Effect == vo.effect_id || buff.GetStatus().Type == vo.key)
                    {
                        buff.KillBuff();
                        _synData.ReleasedSkillBuffsDic[idWithUuid].Remove(buff);
                    }
                }
            }
            // The entry is dropped only when it is empty after this pass.
            if (_synData.ReleasedSkillBuffsDic[idWithUuid].Count == 0)
            {
                _synData.ReleasedSkillBuffsDic.Remove(idWithUuid);
            }
        }
    }

    //移动
    private void OnOtherMove(System.Object proto)
    {
        sc_broadcast_move msg = (sc_broadcast_move)proto;
        if (msg.move_path != null)
        {
            int len = msg.move_path.Count;
            if (len > 0)
            {
                // Only the last point of the path is used, as the destination.
                Vector3 pos = new Vector3(msg.move_path[len - 1].pos_x, msg.move_path[len - 1].pos_y, msg.move_path[len - 1].pos_z);
                //召唤物移动走另一条路径
                if (msg.type == 2)
                {
                    SyncSummonRole role = MatchSummonRole(msg.player_uuid);
                    if (role != null)
                    {
                        // A summon is pushed by a repel at the message speed or ordered to move;
                        // unmatched summons are ignored.
                        if (msg.move_type == enum_move_type.REPEL)
                        {
                            ((SyncMonsterController)role.Controller).AddRepel(pos, msg.speed);
                        }
                        else
                        {
                            role.Controller._order._targetPosition = pos;
                            role.Controller._order._behavior = "move_behavior";
                        }
                    }
                    return;
                }
                if (!_synData.RoleViewsDic.ContainsKey(msg.player_uuid))
                {
                    return;
                }
                PlayerRole role1 = _synData.RoleViewsDic[msg.player_uuid] as PlayerRole;
                // Players that are missing, dead or without a view are ignored. A player mid-skill
                // logs and drops the move.
                if (role1 != null && role1.GameView != null && !role1.isDead)
                {
                    if (((SyncPvpRole)role1).IsSkill)
                    {
                        Debug.LogError("释放技能中--------");
                        return;
                    }
                    // Repels apply even to the local player, except toward a zero position.
                    if (msg.move_type == enum_move_type.REPEL)
                    {
                        if (pos != Vector3.zero)
                        {
                            ((SyncPlayerController)role1.Controller).AddRepel(pos, msg.speed, false);
                        }
                    }
                    else
                    {
                        // Normal moves for the local player are dropped. For others, the speed is
                        // set first and the server position is recorded, which is the value the
                        // lag check in OnAttackMsg reads.
                        if (msg.player_uuid == GameData.PLAYER_DATA.PlayerUuid)
                        {
                            return;
                        }
                        role1.Controller.MoveSpeed = msg.speed;
                        ((SyncPlayerController)role1.Controller).RoleServerPos = pos;
                        ((SyncPlayerController)role1.Controller).Move(pos);
                    }
                }
            }
        }
    }

    //闪现移动
    private void onBlinkMove(System.Object proto)
    {
        sc_shift_skill_broadcast msg = (sc_shift_skill_broadcast)proto;
        // Needs a known attacker and at least one point; the defender is optional.
        if (_synData.RoleViewsDic.ContainsKey(msg.att_player_uuid) && msg.pos_list.Count > 0)
        {
            PlayerRole att = _synData.RoleViewsDic[msg.att_player_uuid] as PlayerRole;
            PlayerRole def = null;
            if (!string.IsNullOrEmpty(msg.def_uuid) && _synData.RoleViewsDic.ContainsKey(msg.def_uuid))
            {
                // Only a def_uuid found in the dictionary is looked up.
                def = _synData.RoleViewsDic[msg.def_uuid] as PlayerRole;
            }
            Vector3 pos = new Vector3(msg.pos_list[0].pos_x, msg.pos_list[0].pos_y, msg.pos_list[0].pos_z);
            // Strips the 2000000000 offset for the family tests below; for example, 2000230005
            // becomes 230005, family 230. The orders and the config lookup still use the raw id.
            int skillId = (int)(msg.skill_id > 2000000000 ? msg.skill_id - 2000000000 : msg.skill_id);
            if (msg.skill_id > 0)
            {
                ((SyncPvpRole)att).IsSkill = true;
                att.AI.EndSkill();
                if (def != null)
                {
                    att.Controller._order._target = def;
                    att.Controller._order._targetPosition = def.GameView.transform.position;
                }
                att.Controller._order._skillId = (int)msg.skill_id;
                att.Controller._order._skillOnGoing = (int)msg.skill_id;
                att.Controller._order._behavior = "skill_behavior";
                // For families 8021, 8022 and 8031 the whole point list is stored under
                // "uuid_skillid" for the skill to follow, and the attacker is not moved.
                // Dictionary.Add requires the key to be absent.
                if (skillId / 1000 == 8021 || skillId / 1000 == 8022 || skillId / 1000 == 8031)
                {
                    List<Vector3> pointsList = new List<Vector3>();
                    for (int n = 0; n < msg.pos_list.Count; ++n)
                    {
                        Vector3 v;
                        v = new Vector3();
                        v.x = msg.pos_list[n].pos_x;
                        v.y = msg.pos_list[n].pos_y;
                        v.z = msg.pos_list[n].pos_z;
                        pointsList.Add(v);
                    }
                    _synData.SkillPointsList.Add(msg.att_player_uuid + "_" + msg.skill_id, pointsList);
                    return;
                }
                else if (skillId / 1000 == 230 || skillId / 1000 == 259)
                {
                    // The dash speed is distance over 80% of action minus delay. For example,
                    // action 1.0 and delay 0.5 give 0.4 s, so a 4-unit dash moves at 10.
                    float actionTime = (GameConfig.skills[(int)msg.skill_id].action - GameConfig.skills[(int)msg.skill_id].delay) * 0.8f;
                    float dis = VectorUtils.Distance2D(att.GameView.transform.position, pos);
                    if (att != null)
                    {
                        Vector3 moveDir = Vector3.Normalize(pos - att.GameView.transform.position);
                        moveDir.y = 0;
                        ((SyncPlayerController)att.Controller).AddRepel(pos, dis / actionTime, true);
                    }
                    return;
                }
            }
            //尝试屏蔽闪现误差
            ((SyncPlayerController)att.Controller).Blink(pos);
        }
    }

    //移除召唤物
    private void OnRemoveSummon(System.Object proto)
    {
        sc_broadcast_monster_die result = proto as sc_broadcast_monster_die;
        if (!string.IsNullOrEmpty(result.monster_uuid))
        {
            // The summon is killed and then removed from both the scene list and RoleViewsDic.
            SyncSummonRole role = MatchSummonRole(result.monster_uuid);
            if (role != null)
            {
                role.KillSelf();
                if (MyScene.GetInstance().NowBattleScene.SummonList.Contains(role))
                {
                    MyScene.GetInstance().NowBattleScene.SummonList.Remove(role);
                }
                if (_synData.RoleViewsDic.ContainsKey(result.monster_uuid))
                {
                    _synData.RoleViewsDic.Remove(result.monster_uuid);
                }
            }
        }
    }


    //我方切换英雄
    private void OnSwitchOwnHero(System.Object proto)
    {
        sc_battle_self_switch_hero result = (sc_battle_self_switch_hero)proto;
        // A positive switch_cd is ignored.
        if (result.switch_cd > 0) return;
        SyncPvpData.Instance.LastSwitchRoleTime = Time.time;
        // While this flag is set, OnBuff defers buffs aimed at the local player; clearing it is
        // left to other code.
        SyncPvpData.Instance.IsSwitchingRole = true;
        (MyScene.GetInstance().NowBattleScene as SyncPvpBattleScene).SwitchOwnHero(result);
    }

    //敌方切换英雄
    private void OnSwitchEnemyHero(System.Object proto)
    {
        sc_battle_broadcast_switch_hero result = (sc_battle_broadcast_switch_hero)proto;
        // The local player's own broadcast is skipped because OnSwitchOwnHero handles it; a
        // message without a leader hero does nothing.
        if (result.player_uuid == GameData.PLAYER_DATA.PlayerUuid) return;
        if (result.leader_hero != null)
        {
            (MyScene.GetInstance().NowBattleScene as SyncPvpBattleScene).SwitchEnemyHero(result);
        }
    }

    //找到匹配的召唤物
    private SyncSummonRole MatchSummonRole(string uid)
    {
        // Linear search by uuid. The foreach casts every summon list entry to SyncSummonRole, so
        // each entry is expected to be one.
        if (string.IsNullOrEmpty(uid))
        {
            return null;
        }
        List<SummonRole> roleList = MyScene.GetInstance().NowBattleScene.SummonList;
        if (roleList != null && roleList.Count > 0)
        {
            foreach (SyncSummonRole role in roleList)
            {
                if (role.Uuid == uid)
                {
                    return role;
                }
            }
        }
        return null;
    }

    //上报切换英雄
    public void UpLoadSwitchHeroMsg(string p)
    {
        // An empty hero uuid sends nothing.
        if (!string.IsNullOrEmpty(p))
        {
            cs_battle_switch_hero msg = new cs_battle_switch_hero();
            msg.hero_uuid = p;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_BATTLE_SWITCH_HERO, msg);
        }
    }

    //移除监听
    private void RemoveListener()
    {
        //敌方移动
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BROADCAST_MOVE, OnOtherMove);
        //释放技能产生攻击数值
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_SKILL_USE_RESULT, OnAttackMsg);
        //解算攻击造成的伤害血量
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BUFF_REFRESH, OnDamageResult);
        //Buff
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BUFF_VO, OnBuff);
        //闪现
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_SHIFT_SKILL_BROADCAST, onBlinkMove);
        //Buff取消
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BUFF_VO_CANCEL, OnBuffCancel);
        //切换英雄
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BATTLE_SELF_SWITCH_HERO, OnSwitchOwnHero);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BATTLE_BROADCAST_SWITCH_HERO, OnSwitchEnemyHero);
        //特殊类召唤物清除
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BROADCAST_MONSTER_DIE, OnRemoveSummon);
    }

    //销毁
    public void Dispose()
    {
        // After this call, the next Instance access builds a new manager and resets the shared
        // data, and Init must be called again.
        RemoveListener();
        if (_buffVoList != null)
        {
            _buffVoList.Clear();
            _buffVoList = null;
        }
        if (_attackMsgDic != null)
        {
            _attackMsgDic.Clear();
            _attackMsgDic = null;
        }
        _instance = null;
    }


}
