/*
 * Base for the timed status effects on a role. The constructor copies a StatusVO into fields,
 * registers the buff on its target and creates its visual effect. It then applies the buff through
 * the virtual Buff, or defers that until a moving effect arrives. Buff starts a timer for positive
 * durations, and on expiry that timer runs EndTimer, which calls the virtual DeBuff. Subclasses
 * override Buff and DeBuff to add and reverse their own changes and call the base versions;
 * KillBuff ends a buff early by the same path.
 */
using System;

public class BUFFBase
{
    #region Variable

    protected string _type;
    protected RoleBase _role;
    protected RoleBase _target;
    protected float _num;
    protected float _percent;
    protected float _time;
    protected float _delay;
    protected bool _overlay;
    protected SkillBase _skill;

    protected Timer _timer;

    protected int _effect_id;
    protected EffectShowBase _effect;

    protected StatusVO _status;
    protected bool _isHaloBuff;

    protected KeepEffectProgressBar _keepEffectBar;
    protected bool _disposed;
    protected bool _swapRemove = true;

    #endregion

    #region Constructor

    /// <summary>
    /// Leaves every field at its default and skips Init, so a buff built this way never registers
    /// on a target.
    /// </summary>
    protected BUFFBase()
    { }

    public BUFFBase(StatusVO status)
    {
        _status = status;

        _type = status.Type;
        _role = status.Role;
        _target = status.Target;
        _num = status.Num;
        _percent = status.Percent;
        _time = status.Time;
        _skill = status.Skill;
        _delay = status.Delay;
        _overlay = status.Overlay;
        _effect_id = status.Effect;
        _swapRemove = status.SwapRemove;

        // Only buffs from a skill whose configured type is 7 count as halo buffs, which changes
        // how their looping effect is added and removed.
        if(_skill != null)
            _isHaloBuff = GameConfig.skills[_skill.Id].type == 7;

        // Init runs inside the base constructor, so a subclass override runs before that
        // subclass's constructor body, and Buff may already have run when the constructor returns.
        Init();
    }
    #endregion

    #region Buff系统

    protected virtual void Init()
    {
        _target.AddBuff(this);

        CreateEffect();

		// A moving effect delays Buff until it reaches the target; any other effect, or none,
		// applies the buff immediately.
		var move = _effect as MovingEffect;
		if(move != null)
        	move._arriveFun += ArriveFun;
		else
			Buff();
    }

    void ArriveFun(object obj)
    {
		// Unsubscribing first means a later arrival event cannot apply the buff a second time.
		var move = _effect as MovingEffect;
		if(move != null)
        	move._arriveFun -= ArriveFun;
		
        Buff();
    }

    protected void EndTimer()
    {
        if (_timer != null)
        {
            // Deactivating the timer stops a pending expiry from calling EndTimer again after an
            // early KillBuff.
            _timer._active = false;
        }

// 		on server, remvoe buff in the next gameplayupdate	
        if(MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene && _disposed)
            return;
		
        DeBuff();
    }

    protected virtual void Buff()
    {
        // A duration of zero or less starts no timer, so such a buff lasts until KillBuff or until
        // the subclass removes it.
        if (_time > 0)
        {
            _timer = new Timer(_time, EndTimer);
        }
    }

    protected virtual void DeBuff()
    {
        // The flag makes removal run at most once, even when both the timer and KillBuff reach it.
        if (_disposed)
            return;
        _disposed = true;

        // The effect is removed on a zero-delay timer rather than at once. Fixed-point effects are
        // skipped because CreateEffect already scheduled their removal after _time.
        if (_effect != null && !(_effect is FixedPointEffect))
        {
            new Timer(0, RemoveEffect);
        }
        _target.RemoveBuff(this);

        if (_keepEffectBar != null)
            _keepEffectBar.Destroy();
    }

    public void RemoveEffect()
    {
        if (_effect != null)
        {
            _effect.Destroy();
            _effect = null;
        }
        if (_isHaloBuff)
        {
            _target.CheckLoopEffect();
        }
    }

    public virtual void KillBuff()
    {
        EndTimer();
    }

    protected void CreateEffect()
    {
        if (_effect_id > 0)
        {
            // The effect is placed half the caster's height above the caster's position, not the
            // target's.
            UnityEngine.Vector3 target_position =
                _role.GameView.transform.position + new UnityEngine.Vector3(0, _role.Height.Value / 2, 0);

            EffectShowBase buffeffect =
                EffectManager.CreateEffect(_effect_id, _target, target_position, _role);

            // The effect is kept for later removal only when the buff has a duration or the
            // configured effect has zero time; otherwise it is created but this buff does not
            // track it.
            if (_time > 0 || GameConfig.effects[_effect_id].time == 0)
            {
                _effect = buffeffect;
                if (_effect is FixedPointEffect)
                {
                    new Timer(_time, RemoveEffect);
                }
            }

            if (_isHaloBuff)
            {
                // Halo buffs register zero-time effects as the target's loop effect, passing 99
                // when the buff is cast on its own caster.
                if (GameConfig.effects[_effect_id].time == 0)
                {
                    if (_role == _target)
                    {
                        _target.AddLoopEffect(buffeffect, 99);
                    }
                    else
                    {
                        _target.AddLoopEffect(buffeffect);
                    }
                }
            }
        }
    }
    #endregion

    public SkillBase Skill
    {
        get
        {
            return _skill;
        }
    }

    public StatusVO GetStatus()
    {
        return _status;
    }

    public bool IsHaloBuff
    {
        get
        {
            return _isHaloBuff;
        }
        set
        {
            _isHaloBuff = value;
        }
    }

    public bool SwapRemove
    {
        get
        {
            return _swapRemove;
        }
    }
}
