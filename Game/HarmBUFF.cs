/*
 * Deals damage, heals, or changes HP or MP according to the status type, either once or every
 * _delay for the buff's duration. Buff picks one-shot or repeating mode. Harm computes each amount
 * as _num plus _percent times a base value that depends on the type. DeBuff stops the repeat
 * timer.
 */
using UnityEngine;

public class HarmBUFF : BUFFBase
{
    private PeriodicTimer _delayTimer;

    #region Constructor

    public HarmBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();

        // Repeats only when both duration and delay are positive; the base timer then ends the
        // buff after _time, and DeBuff stops the periodic timer. Otherwise the effect applies once
        // and the buff removes itself immediately.
        if (_time > 0 && _delay > 0)
        {
            _delayTimer = new PeriodicTimer(0, Harm, _delay);
        }
        else
        {
            Harm();
            DeBuff();
        }
    }

    private void Harm()
    {
        // A target that has really died ends the buff instead of being hit further.
        if (_target.isReallyDead)
        {
            DeBuff();
            return;
        }

        switch (_type)
        {
            case "ah"://伤害
                _target.BeHit(_role, DamageType.HOLY, (int)(_num + _percent * _role.HolyAttack.Value), AttackSpecial.NORMAL, _skill);
                break;
            case "ahpt"://伤害-身
                // For example, _num 50 and _percent 0.1 against a target HpMax of 2000 deals 250.
                _target.BeHit(_role, DamageType.NORMAL, (int)(_num + _percent * _target.HpMax.ValueReal), AttackSpecial.NORMAL, _skill);
                break;
            case "ahpm"://伤害-己
                _target.BeHit(_role, DamageType.NORMAL, (int)(_num + _percent * _role.HpMax.ValueReal), AttackSpecial.NORMAL, _skill);
                break;
            case "ahptp"://伤害-身(已有)
                _target.BeHit(_role, DamageType.NORMAL, (int)(_num + _percent * _target.Hp), AttackSpecial.NORMAL, _skill);
                break;
            case "ahp"://治疗
                _target.BeHeal(_role, DamageType.NORMAL, (_num + _percent * _role.HpMax.ValueReal) * MyScene.GetInstance().NowBattleScene.HealRate, AttackSpecial.NORMAL);
                break;
            case "hp"://增加血量
                // This case changes the caster's HP, not the target's.
                _role.Hp += (int)(_num + _percent * _role.HpMax.ValueReal);
                break;
            case "mp"://消蓝
                // Adds to the target's MP but uses the caster's MpMax as the percentage base.
                _target.Mp += (int)(_num + _role.MpMax.Value * _percent);
                break;
        }
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();
        if(_delayTimer != null)
            _delayTimer._active = false;
    }
    #endregion
}
