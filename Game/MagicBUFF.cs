/*
 * Magic damage over time built from two parts, ap and ad. The part values are set after
 * construction. Start then copies effect, duration and interval from them before running the base
 * initialisation, since Init is left empty. Buff either ticks Harm periodically or, lacking a
 * positive duration and interval, hits once and removes itself.
 */
using System;

using UnityEngine;

public class MagicBUFF : BUFFBase
{
    private PeriodicTimer _delayTimer;
    protected BuffVO _apVo;
    protected BuffVO _adVo;
    
    public MagicBUFF(StatusVO status)
        : base(status)
    {
    }
    
    protected override void Init()
    {
    }
    
    public void Start()
    {
        if (_target == null)
            return;
            
        if (_apVo.effect > 0)
            _effect_id = _apVo.effect;
            
        // Where both parts set a value, the ad part wins because it is copied second.
        if (_adVo.effect > 0)
            _effect_id = _adVo.effect;
            
        if (_apVo.time > 0f)
            _time = _apVo.time;
            
        if (_adVo.time > 0f)
            _time = _adVo.time;
            
        if (_apVo.delay > 0f)
            _delay = _apVo.delay;
            
        if (_adVo.delay > 0f)
            _delay = _adVo.delay;
            
        base.Init();
    }
    
    protected override void Buff()
    {
        base.Buff();
        
        if (_time > 0 && _delay > 0) {
            _delayTimer = new PeriodicTimer(0f, Harm,  _delay);//delay
        }
        else {
            Harm();
            DeBuff();
        }
    }
    
    public void SetApBuffVo(BuffVO vo)
    {
        _apVo = vo;
    }
    
    public void SetAdBuffVo(BuffVO vo)
    {
        _adVo = vo;
    }
    
    public void SetHurtRate(float rate)
    {
        // Scales only the percent of each part; flat value, timing and effect stay as they were.
        _adVo = new BuffVO(_adVo.value, _adVo.percent * rate, _adVo.time, _adVo.delay, _adVo.effect);
        _apVo = new BuffVO(_apVo.value, _apVo.percent * rate, _apVo.time, _apVo.delay, _apVo.effect);
    }
    
    protected void Harm()
    {
        if (_target.isDead) {
            DeBuff();
            return;
        }
        
        float baseAp = _apVo.value + _role.Attack.Value;
        // Example: value plus Attack = 100, armor 30, percent 1 gives 20 + 50 + up to 10 random,
        // so 70 to 80; armor of 80 or more removes the middle term.
        float volatility = _apVo.percent * (baseAp * 0.2f+ Math.Max(0, baseAp * 0.8f - _target.Armor.Value) + UnityEngine.Random.value * baseAp * 0.1f);
        
        //攻击伤害处理
        float baseAd = _adVo.value + _role.MagicAttack.Value;
        float magic = _adVo.percent * (baseAd * 0.2f + Math.Max(0, baseAd * 0.8f - _target.MagicDefence.Value));
        
        _target.BeHit(_role, DamageType.MAGIC, volatility + magic + _role.HolyAttack.Value, AttackSpecial.NORMAL, _skill);
    }
    
    protected override void DeBuff()
    {
        if (_disposed)
            return;
            
        base.DeBuff();
        if (_delayTimer != null) {
            _delayTimer._active = false;
        }
    }
}
