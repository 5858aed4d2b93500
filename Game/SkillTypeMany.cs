/*
 * Shared base for area skills. The constructor reads count and radius, picks the area centre,
 * captures the target's position and starts an optional prognosis effect that previews the area.
 * Init swaps that preview for the real type-1 effects at the same spot. CreatCollider builds a
 * round or rectangular collider that either follows the caster or stands at the chosen position.
 * TriggerEnter decides per role whether to share buffs, hit the primary target or hit area enemies
 * up to _count, and records roles in _playList or _enemieList so that a recorded role is not
 * handled again.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 范围技能模块
/// 面板参数
/// 对玩家自身的目标添加Buff
/// 对敌方的目标添加Debuff
/// 无碰撞盒时需要主动添加在目标身上
/// 有碰撞盒，进入碰撞盒即可
/// </summary>
public class SkillTypeMany : SkillBase
{
    #region 成员属性

    protected int _count; //技能数量参数
    protected float _radius;//圆形碰撞盒半径
    /// <summary>
    /// The role the area is centred on: the caster by default, or the target when one exists and
    /// gain_target_rivals is non-empty.
    /// </summary>
    protected RoleBase _areaTarget;
    protected EffectColliderBase _collider;
    protected bool _isPrognosis; // 特效预示

    /// <summary>
    /// Target position captured at construction; with a prognosis effect, the collider uses this
    /// spot instead of where the target is at Init.
    /// </summary>
    protected Vector3 _activePosition;
    protected EffectShowBase _prognosisEffect; // 预示特效

    /// <summary>
    /// Allies already given shared buffs; _enemieList holds enemies already hit.
    /// </summary>
    protected ArrayList _playList = new ArrayList();
    protected ArrayList _enemieList = new ArrayList();
    #endregion
    public SkillTypeMany(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        UpdateMe();
        _unit_of_skills skillVO = GameConfig.skills[Id];
        _count = skillVO.count;
        _radius = skillVO.radius;
        _areaTarget = _role;
        if (_target != null)
        {
            _activePosition = _target.GameView.transform.position;
            if (skillVO.gain_target_rivals != null && skillVO.gain_target_rivals.Count > 0)
            {
                _areaTarget = _target;
            }
        }

        _isPrognosis = GameConfig.skills[Id].effect_prognosis > 0;
        PlayPrognosisEffect();
    }

    #region Public方法

    public override void Init()
    {
        base.Init();
        // Type-1 target effects are spawned here only when a preview existed; those with time 0 go
        // into _effects for later cleanup.
        if (_prognosisEffect != null)
        {
            _prognosisEffect.RealDestroy();
            _prognosisEffect = null;
            int[] effectSrcs = GameConfig.skills[Id].effect_target;
            if (effectSrcs != null && effectSrcs.Length > 0)
            {
                for (int i = 0; i < effectSrcs.Length; i++)
                {
                    int effectId = effectSrcs[i];
                    if (GameConfig.effects[effectId].type == 1)
                    {
                        EffectShowBase buffEffect = EffectManager.CreateEffect(effectId, null,
                           _activePosition);
                        if (GameConfig.effects[effectSrcs[i]].time == 0)
                        {
                            _effects.Add(buffEffect);
                        }
                    }
                }
            }
        }
    }
    #endregion

    #region 私有Method

    protected virtual void CreatCollider()
    {
        _unit_of_skills skillVO = GameConfig.skills[Id];
        float[] area = skillVO.area;
        float[] other_params = new float[] { _radius * 2 };
        ColliderType type = ColliderType.ROUND;
        // _radius takes precedence: a positive radius gives a ROUND collider of diameter 2 ×
        // radius, otherwise a non-empty area gives a RECTANGLE; with neither, no collider is made.
        if (_radius > 0 || (area != null && area.Length > 0))
        {
            if (_radius > 0)
            {
                other_params = new float[] { _radius * 2 };
                type = ColliderType.ROUND;
            }
            else if (area != null && area.Length > 0)
            {
                other_params = area;
                type = ColliderType.RECTANGLE;
            }

            // When centred on the caster, the collider follows its view; otherwise it stands at
            // _activePosition, which is refreshed from the target unless a prognosis fixed it.
            if (_areaTarget == _role)
            {
                _collider = new EffectColliderFollow(_areaTarget.GameView, type, _areaTarget.GameView.transform.rotation, other_params);
            }
            else
            {
                if (!_isPrognosis)
                {
                    _activePosition = _target.GameView.transform.position;
                }
                _collider = new EffectColliderStand(_activePosition, 0, type, _areaTarget.GameView.transform.rotation, other_params);
            }
            _collider.EnterFunc = TriggerEnter;
            _collider.ExitFunc = TriggerExit;
            _collider.Start();
        }
    }

    public override void PlayTargetEffect(RoleBase target)
    {
        // With a prognosis the usual target effect is skipped, and Init spawns the effects at the
        // previewed position instead.
        if (_isPrognosis)
        {
            return;
        }
        base.PlayTargetEffect(target);
    }
    //范围预知技能
    protected void PlayPrognosisEffect()
    {
        int effectId = GameConfig.skills[Id].effect_prognosis;
        if (effectId > 0)
        {
            if (_areaTarget == _role)
            {
                _prognosisEffect = EffectManager.CreateEffect(effectId, _role,
                        new Vector3());
            }
            else
            {
                _prognosisEffect = EffectManager.CreateEffect(effectId, null,
                        _activePosition);
            }

            float[] area = GameConfig.skills[Id].area;  
            if (_radius > 0)
            {
                // The preview is scaled to the area: radius 3 gives (6, 1, 6); a rectangle uses
                // area[1] for x and area[0] for z.
                _prognosisEffect.EffPart.ParticleObject.transform.localScale = new Vector3(_radius * 2, 1, _radius * 2);
            }
            else if (area != null && area.Length > 0)
            {
                _prognosisEffect.EffPart.ParticleObject.transform.localScale = new Vector3(area[1], 1, area[0]);
            }
        }
    }

    protected virtual void TriggerEnter(ObjectBase roleBase)
    {
        if (roleBase.isReallyDead)
        {
            return;
        }
        if (_role == roleBase)
        {
            return;
        }
        if (_playList.Contains(roleBase))
        {
            return;
        }
        if (_enemieList.Contains(roleBase))
        {
            return;
        }
        if (_target == roleBase && _target.Camp != _role.Camp)
        {
            UpdateTarget(_target);
            _enemieList.Add(roleBase);
            return;
        }
        // Allies get shared buffs only while the area is centred on the caster.
        if (roleBase.Camp == _role.Camp && _areaTarget == _role)
        {
            UpdateShare((RoleBase)roleBase);
            _playList.Add(roleBase);
        }

        if (roleBase.Camp != _role.Camp)
        {
            // E.g. with _count 3 and three enemies already recorded, a fourth is ignored; _count 0
            // means no limit.
            if (_enemieList.Count >= _count && _count > 0)
            { //数量上限
                return;
            }
            // An area centred on the target uses UpdateTargetArea, and one centred on the caster
            // uses UpdateOther.
            if (_areaTarget == _target)
            {
                UpdateTargetArea((RoleBase)roleBase);
                _enemieList.Add(roleBase);
            }
            else
            {
                UpdateOther((RoleBase)roleBase);
                _enemieList.Add(roleBase);
            }
        }
    }

    /// <summary>
    /// Empty hook for subclasses that undo effects when a role leaves.
    /// </summary>
    protected virtual void TriggerExit(ObjectBase roleBase)
    {

    }
    public override void KillSkill(bool isDie)
    {
        base.KillSkill(isDie);
        if (_collider != null)
        {
            _collider.Destroy();
            _collider = null;
        }

        if (_prognosisEffect != null)
        {
            _prognosisEffect.RealDestroy();
            _prognosisEffect = null;
        }
    }
    #endregion

}
