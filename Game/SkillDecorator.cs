/*
 * Wraps another skill and passes every overridable member straight to it, so layers can be stacked
 * around one typed skill while callers still see its id, role, state and effects. All state lives
 * in the innermost skill, because this layer's constructor never sets the inherited fields. A
 * subclass changes behaviour by overriding some members, and every member it leaves alone keeps
 * forwarding down the chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SkillDecorator : SkillBase
{
    /// <summary>
    /// Never reassigned after construction. A null skillbase is accepted, and the first forwarded
    /// member then throws NullReferenceException.
    /// </summary>
    private SkillBase _skillbase;
    /// <summary>
    /// Uses the parameterless SkillBase constructor, so the inherited _role, _target and _id stay
    /// null or 0; subclasses have to read Role, Target and Id instead.
    /// </summary>
    public SkillDecorator(SkillBase skillbase)
    {
        _skillbase = skillbase;
    }

    /// <summary>
    /// The skill one layer down, which may itself be a decorator.
    /// </summary>
    public SkillBase BaseSkill
    {
        get
        {
            return _skillbase;
        }
    }
    #region SKillBase
    /// <summary>
    /// Overrides here should forward to _skillbase, not call base, because base would work on this
    /// object's empty fields.
    /// </summary>
    public  override void Init() {_skillbase.Init(); }
    public  override void PlayMyEffect() { _skillbase.PlayMyEffect(); }
    public  override void PlayTargetEffect(RoleBase target) { _skillbase.PlayTargetEffect(target); }
    public  override void PlaySound() { _skillbase.PlaySound(); }
    public  override void KillEffect() { _skillbase.KillEffect(); }
    public  override ArrayList AttackBack(RoleBase target) { return _skillbase.AttackBack(target); }

    public override ArrayList AttackBackList
    {
        get
        {
            return _skillbase.AttackBackList;
        }
        set
        {
            _skillbase.AttackBackList = value;
        }
    }

    public override List<EffectShowBase> Effects
    {
        // SkillBase.Effects returns its own field, so every layer hands out the same list object
        // that the innermost KillEffect empties.
        get { return _skillbase.Effects; }
    }
    public override bool HasAttackBack
    {
        get { return _skillbase.HasAttackBack; }
    }

    public override bool Open
    {
        get { return _skillbase.Open; }
    }
    /// <summary>
    /// The inner KillSkill ends the action and removes the synced entry using the inner skill's
    /// role and Id, which gives the same key SkillFactory stored for the outer layer.
    /// </summary>
    public override void KillSkill(bool isDie) { _skillbase.KillSkill(isDie); }
    public  override void ActionEnd() { _skillbase.ActionEnd(); }
    public  override bool Ended{get { return _skillbase.Ended; }}
    public  override bool Active{get { return _skillbase.Active; }}
    public  override int Id{get { return _skillbase.Id; }}
    public  override float Delay{get { return _skillbase.Delay; }}
    public  override float Action { get { return _skillbase.Action; } }
    /// <summary>
    /// The setter forwards as well, so setting IsOpen on any layer changes the single flag that the
    /// innermost isActive reads.
    /// </summary>
    public  override bool IsOpen {
        get { return _skillbase.IsOpen; }
        set { _skillbase.IsOpen = value; }
    }
    public  override RoleBase Target {get { return _skillbase.Target; }}
	public override bool CanBeCut
	{
		get { return _skillbase.CanBeCut; }
	}
    public override RoleBase Role {get { return _skillbase.Role; }}
    public override bool isActive() { return _skillbase.isActive(); }
    public override bool IgnoreImmuneSkillAttack { get { return _skillbase.IgnoreImmuneSkillAttack; } }
    public override void UpdateMe() { _skillbase.UpdateMe(); }
    public override void UpdateTarget(RoleBase roleBase, bool palyEffect = true) { _skillbase.UpdateTarget(roleBase, palyEffect); }
    public override void UpdateOther(RoleBase roleBase) { _skillbase.UpdateOther(roleBase); }
    public override void UpdateTargetArea(RoleBase roleBase) { _skillbase.UpdateTargetArea(roleBase); }
    public override void UpdateShare(RoleBase roleBase) { _skillbase.UpdateShare(roleBase); }
    #endregion
}
