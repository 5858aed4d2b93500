/*
 * Read-only description of one status to apply: type, caster, target, values copied from a BuffVO,
 * skill, and the overlay and swap-remove flags. Being a struct, it is copied whenever it is
 * passed. Equal compares the fields that identify a status.
 */
using System;

using static GameConfig;

public struct StatusVO
{
    private string _type;
    private RoleBase _role;
    private RoleBase _target;
    private float _num;
    private float _percent;
    private float _time;
    private float _delay;
    private SkillBase _skill;
    private bool _overlay;
    private int _effect;
    private bool _swapRemove;
    
    public StatusVO(string type, RoleBase role, BuffVO buffVO = default(BuffVO), RoleBase target = null, SkillBase skill = null, bool overlay = false, bool swapRemove = true)
    {
        _type = type;
        _skill = skill;
        _role = role;
        // A null target means the caster applies the status to itself, which ChangeStatus exempts
        // from immunity.
        _target = target == null ? role : target;
        _num = buffVO.value;
        _percent = buffVO.percent;
        _time = buffVO.time;
        _delay = buffVO.delay;
        _effect = buffVO.effect;
        _overlay = overlay;
        _swapRemove = swapRemove;
        // Overlay is forced on for sign. Otherwise, with no explicit overlay, it turns on only
        // when the skill's config allows overlay and IsOverlayBuff accepts the type.
        if (type == Status.SIGN)
            _overlay = true;
        else if (!overlay && skill != null) {
            if (GameConfig.skills[skill.Id].overlay && 
                Status.IsOverlayBuff(type))
                _overlay = true;
        }
    }

    
    public string Type
    {
        get { return _type; }
    }

    public RoleBase Role
    {
        get { return _role; }
    }

    public RoleBase Target
    {
        get { return _target; }
    }

    public float Num
    {
        get { return _num; }
    }
    
    public float Percent
    {
        get { return _percent; }
    }

    public float Time
    {
        get { return _time; }
    }

    public float Delay
    {
        get { return _delay; }
    }

    public SkillBase Skill
    {
        get { return _skill; }
    }

    public bool Overlay
    {
        get { return _overlay; }
    }
    
    public int Effect
    {
        get { return _effect; }
    }

    public bool SwapRemove
    {
        get { return _swapRemove; }
    }
    
    /// <summary>
    /// Overlay, effect and swap-remove are ignored; skills match by Id, and two statuses without a
    /// skill also match.
    /// </summary>
    public bool Equal(StatusVO status)
    {
        bool equal = true;
        if (_skill != null)
            equal = status.Skill != null && _skill.Id == status.Skill.Id;
        else
            equal = status.Skill == null;
            
        equal &= _type == status.Type && _role == status.Role && _target == status.Target &&
            _num == status.Num && _percent == status.Percent && _time == status.Time && _delay == status.Delay;
        return equal;
    }
    
    public override string ToString()
    {
        // With type att, num 10, time 5 and no skill, the text starts
        // att:[10,0,5,0,0,False]|SkillId0.
        string s = _type + ":[" + _num + "," + _percent + "," + _time + "," + _delay + "," + _effect + "," + _overlay + "]";
        s += "|SkillId" + (_skill != null ? _skill.Id : 0);
        s += ",RoleId:" + _role.Id + ",TargetId:" + _target.Id +"|";
        return s;
    }
}
