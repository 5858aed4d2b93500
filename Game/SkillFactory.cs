/*
 * Turns a configured skill id into a skill object. The config's type number picks the concrete
 * class, and each non-empty parameter group in the same config entry adds one decorator layer. The
 * outer layer is what callers and the synced-match registry hold. Init is not called here, so the
 * caller must still call it; constructors that do work run during this call.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillFactory {
    /// <summary>
    /// Builds the skill for its configured type, then wraps it in layers. pt is not used while
    /// building.
    /// </summary>
    public static SkillBase CreateSkill(int skillId, RoleBase role, RoleBase target = null, Vector3 pt = new Vector3()) {
        // GameConfig.skills is indexed directly, so an unknown skillId fails here.
        int type = GameConfig.skills[skillId].type;
        // Every case assigns skill before its break, so it is always set when the wrapping below
        // begins.
        SkillBase skill;
        // Constructors run right away and some have side effects before any Init: SkillType31 and
        // SkillType301 apply their gain buffs through UpdateMe, and SkillType101 registers itself
        // in its static per-caster table.
        switch (type) {
            case 1:
                skill = new SkillTypeNormal(skillId, role, target);
                break;
            case 2:
                skill = new SkillTypeArea(skillId, role, target);
                break;
            case 3:
                skill = new SkillTypeEffect(skillId, role, target);
                break;
            case 4:
                skill = new SkillTypeDelay(skillId, role, target);
                break;
            case 5:
                skill = new SkillTypeInfect(skillId, role, target);
                break;
            case 6:
                skill = new SkillTypeRange(skillId, role, target);
                break;
            case 7:
                skill = new SkillTypeHalo(skillId, role, target);
                break;
            case 8:
                skill = new SkillTypeDash(skillId, role, target);
                break;
            case 9:
                skill = new SkillTypeKill(skillId, role, target);
                break;

            case 31:
                skill = new SkillType31(skillId, role, target);
                break;
            case 51:
                skill = new SkillType51(skillId, role, target);
                break;
            case 52:
                skill = new SkillType52(skillId, role, target);
                break;
            case 53:
                skill = new SkillType53(skillId, role, target);
                break;
            case 54:
                skill = new SkillType54(skillId, role, target);
                break;
            case 55:
                skill = new SkillType55(skillId, role, target);
                break;
            case 56:
                skill = new SkillType56(skillId, role, target);
                break;
            case 57:
                skill = new SkillType57(skillId, role, target);
                break;
            case 58:
                skill = new SkillType58(skillId, role, target);
                break;
            case 59:
                skill = new SkillType59(skillId, role, target);
                break;
            case 60:
                skill = new SkillType60(skillId, role, target);
                break;
            case 61:
                skill = new SkillType61(skillId, role, target);
                break;
            case 62:
                skill = new SkillType62(skillId, role, target);
                break;
            case 63:
                skill = new SkillType63(skillId, role, target);//召唤物消失-死亡/时间到
                break;
            case 64:
                skill = new SkillType64(skillId, role, target);//召唤重伤目标造成伤害
                break;
            case 65:
                skill = new SkillType65(skillId, role, target);
                break;
            case 66://召唤物附身技能
                skill = new SkillType66(skillId, role, target);
                break;
            case 67:
                skill = new SkillType67(skillId, role, target);
                break;
            case 68:
                skill = new SkillType68(skillId, role, target);
                break;
            case 69:
                skill = new SkillType69(skillId, role, target);
                break;
            case 70:
                skill = new SkillType70(skillId, role, target);
                break;
            case 71:
                skill = new SkillType71(skillId, role, target);//有目标召唤物技能
                break;
            case 72:
                skill = new SkillType72(skillId, role, target);//多重范围伤害且连续攻击后产生buff
                break;
            case 73:
                skill = new SkillType73(skillId, role, target);
                break;
            case 74:
                skill = new SkillType74(skillId, role, target);
                break;
            case 75://蓄力释放多个攻击(目前怪物版)
                skill = new SkillType75(skillId, role, target);
                break;
            case 76:
                skill = new SkillType76(skillId, role, target);
                break;
            case 101:
                skill = new SkillType101(skillId, role, target);
                break;

            case 501:
                skill = new SkillType501(skillId, role, target);
                break;

            case 502:
                skill = new SkillType502(skillId, role, target);
                break;
            case 503:
                skill = new SkillType503(skillId, role, target);
                break;

            case 801:
                skill = new SkillType801(skillId, role, target);
                break;

            case 5011:
                skill = new SkillType5011(skillId, role, target);
                break;

            case 401:
                skill = new SkillType401(skillId, role, target);
                break;
            case 802: {
                    // The scene is read at creation time, so a skill made while a synchronised
                    // scene is current keeps its synced class even if the scene changes later.
                    var battleScene = MyScene.GetInstance().NowBattleScene;
                    // Synchronised player-versus-player scenes use the synced versions of types
                    // 802 and 803.
                    if (battleScene is SyncPvpBattleScene) {
                        // The synced class is chosen only when NowBattleScene is a
                        // SyncPvpBattleScene; in any other scene, or when it is null, the plain
                        // class is made.
                        skill = new SyncSkillType802(skillId, role, target);
                    } else {
                        skill = new SkillType802(skillId, role, target);
                    }
                }
                break;
            case 803:
                {
                    var battleScene = MyScene.GetInstance().NowBattleScene;
                    if (battleScene is SyncPvpBattleScene) {
                        skill = new SyncSkillType803(skillId, role, target);
                    } else {
                        skill = new SkillType803(skillId, role, target);
                    }
                }
                break;
            case 301:
                skill = new SkillType301(skillId, role, target);
                break;
            default:
                // An unknown type logs an error and falls back to a plain SkillBase with no
                // target.
                skill = new SkillBase(skillId, role, null);
                // The fallback skill still goes through the wrapping and the synced registration
                // below, like any other skill.
                Debug.LogError("No Skill Type:" + type);
                break;
        }
        // The layer order decides nesting: the first layer added is innermost and
        // SkillLastDecortator is always outermost. Reordering changes which override runs first.
        _unit_of_skills tmpSkillModel = GameConfig.skills[skillId];
        // Each check treats null and empty the same, so an empty config array adds no layer. For
        // example, a skill with attack_params and thump set becomes
        // SkillLastDecortator(SkillThumpDecortator(SkillAttackDecortator(typed skill))).
        if (tmpSkillModel.attack_params != null && tmpSkillModel.attack_params.Length > 0)
        {
            skill = new SkillAttackDecortator(skill);
        }
        // 是否受击
        if (tmpSkillModel.be_hit_params != null && tmpSkillModel.be_hit_params.Length > 0)
        {
            skill = new SkillBeHitDecortator(skill);
        }
        if (tmpSkillModel.call_params != null && tmpSkillModel.call_params.Length > 0)
        {
            skill = new SkillCallDecortator(skill);
        }
        if (tmpSkillModel.change_asset != null && tmpSkillModel.change_asset.Length > 0)
        {
            skill = new SkillChangeAssetDecortator(skill);
        }
        if ( tmpSkillModel.change_asset_target != null && tmpSkillModel.change_asset_target.Length > 0)
        {
            skill = new SkillChangeAssetTargetDecortator(skill);
        }
        // 是否反击
        if (tmpSkillModel.backup != null && tmpSkillModel.backup.Length > 0)
        {
            skill = new SkillBackUpDecortator(skill);
        }
        if (tmpSkillModel.thump != null && tmpSkillModel.thump.Length > 0)
        {
            skill = new SkillThumpDecortator(skill);
        }
        // gain_once is tested through Count rather than Length; an empty one adds no layer.
        if (tmpSkillModel.gain_once != null && tmpSkillModel.gain_once.Count > 0)
        {
            skill = new SkillOnceDecortator(skill);
        }
        // Added for every skill, whatever its configuration.
        skill = new SkillLastDecortator(skill);

        // In a synchronised match, a newer release of the same skill by the same player replaces
        // the older entry, so Add never sees a duplicate key.
        string uuid = SyncPvpData.Instance.MatchPlayerUuid(role);
        // Only roles for which MatchPlayerUuid returns a non-empty uuid are registered; for all
        // other roles the skill is returned without touching ReleasedSkillsDic.
        if (!string.IsNullOrEmpty(uuid)) {
            // Key example: skillId 1203 with uuid "ab" gives "1203ab". Because the parts are
            // joined with no separator, different id and uuid pairs can give the same key.
            if (SyncPvpData.Instance.ReleasedSkillsDic.ContainsKey(skillId + uuid)) {
                // Without this Remove, Dictionary.Add would throw ArgumentException when the same
                // player releases the same skill a second time.
                SyncPvpData.Instance.ReleasedSkillsDic.Remove(skillId + uuid);
            }
            // The stored value is the outermost layer, the same object that is returned, so a
            // later KillSkill on it reaches SkillBase.KillSkill, which removes this same key.
            SyncPvpData.Instance.ReleasedSkillsDic.Add(skillId + uuid, skill);
        }

        // The caller gets the outermost decorator; reading Id, Role or Ended through it returns
        // the typed skill's values.
        return skill;
    }

}
