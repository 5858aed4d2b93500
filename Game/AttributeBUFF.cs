/*
 * Applies a flat and/or percentage change to one attribute of the target and undoes it on removal.
 * The status type string picks the attribute. Buff resolves that attribute, adds _num to its
 * Modified value and _percent as a coefficient, and shows the resulting change as floating text.
 * For the max-HP types it also rescales current HP. DeBuff subtracts the same _num and removes the
 * same coefficient, so both calls must see unchanged field values.
 */
using System;
using UnityEngine;

public class AttributeBUFF : BUFFBase
{
    #region Constructor
    /// <summary>
    /// The attribute being changed, which DeBuff uses to reverse the change; it stays null when the
    /// type is not recognised.
    /// </summary>
    private AttributeBase _attr;
    /// <summary>
    /// Typed views of _attr, set only for types whose change is shown as floating text; one run of
    /// Buff sets at most one of the two.
    /// </summary>
    private AttributeInt _attrInt;
    private AttributeFloat _attrFloat;

    public AttributeBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        // Types that assign only _attr, such as "holy_att", "dad" or "mp_max", still get the
        // change but produce no floating text.
        switch (_type)
        {
            case "att":
                _attrInt = _target.Attack;
                _attr = _attrInt;
                break;
            case "arm":
                _attrFloat = _target.Armor;
                _attr = _attrFloat;
                break;
            case "ma":
                _attrInt = _target.MagicAttack;
                _attr = _attrInt;
                break;
            case "md":
                _attrFloat = _target.MagicDefence;
                _attr = _attrFloat;
                break;
            case "holy_att":
                _attr = _target.HolyAttack;
                break;
            case "dod":
                _attrFloat = _target.DOD;
                _attr = _attrFloat;
                break;
            case "da":
                _attrFloat = _target.DA;
                _attr = _attrFloat;
                break;
            case "dar":
                _attrFloat = _target.DAR;
                _attr = _attrFloat;
                break;
            case "dad":
                _attr = _target.DAD;
                break;
            case "speed":
                _attrFloat = _target.Speed;
                _attr = _attrFloat;
                break;
            case "att_speed":
                _attrFloat = _target.AttSpeed;
                _attr = _attrFloat;
                break;
            case "att_radius":
                _attr = _target.AttRadius;
                break;
            case "re_hp":
                _attr = _target.ReHp;
                break;
            case "re_mp":
                _attr = _target.ReMp;
                break;
            case "yunr":
                _attr = _target.YUNR;
                break;
            case "yunt":
                _attr = _target.YUNT;
                break;
            case "hp_max":
            case "hp_max1":
                _attrInt = _target.HpMax;
                _attr = _attrInt;
                break;
            case "mp_max":
                _attr = _target.MpMax;
                break;
        }

        // An unrecognised type returns here before base.Buff, so no duration timer starts, and
        // DeBuff also returns early while _attr is null.
        if (_attr == null) return;

        base.Buff();

        // Max HP is read before the change is applied so that current HP can afterwards be
        // rescaled against the old maximum.
        int _hpValue = 0;
        if (_attr == _target.HpMax)
        {
            _hpValue = _target.HpMax.Value;
        }

        // Snapshot of the attribute's value before the change; the floating text shows the
        // difference from it afterwards.
        int _num_value = 0;
        float _num_value2 = 0;
        if (_attrInt != null)
        {
            _num_value = _attrInt.Value;
        }
        else if (_attrFloat != null)
        {
            _num_value2 = _attrFloat.Value;
        }
        if (_num != 0)
        {
            _attr.Modified += _num;
        }
        if (_percent != 0)
        {
            _attr.AddCoeff(_percent);
        }

        if (_attrInt != null)
        {
            (ControlerManager.GetControler("FlutterWord")
                as FlutterWordController).CreateAttributeFlyText(_target, _type, _attrInt.Value - _num_value);
        }
        else if (_attrFloat != null)
        {
            // The raw float difference is scaled by a per-subtype factor and then truncated to
            // int, so a DA change from 0.10 to 0.12 shows as 0.02 * 2000 = 40. Attack speed
            // instead shows 18 / new - 18 / old, so 1.0 to 1.2 gives 15 - 18 = -3.
            float d = _attrFloat.Value - _num_value2;
            if (_attrFloat is AttributeDA)
                d *= 2000;
            else if (_attrFloat is AttributeDOD)
                d *= 500;
            else if (_attrFloat is AttributeMoveSpd)
                d *= 25;
            else if (_attrFloat is AttributeAttSpd)
                d = 18 / _attrFloat.Value - 18 / _num_value2;
            (ControlerManager.GetControler("FlutterWord")
                as FlutterWordController).CreateAttributeFlyText(_target, _type, (int)d);
        }

        // For "hp_max" current HP moves by the same amount as the maximum: 1000 to 1200 with 500
        // HP gives 700. For "hp_max1" it keeps its ratio: 500 / 1000 * 1200 = 600. Both are
        // floored at 1.
        if (_hpValue != 0)
        {
            if (_type == "hp_max")
            {
                _target.Hp = Math.Max(_target.Hp + _target.HpMax.Value - _hpValue, 1);
            }
            else
            {
                _target.Hp = Math.Max((int)((double)_target.Hp / _hpValue * _target.HpMax.Value), 1);
            }
        }
    }

    #region Debuff

    protected override void DeBuff()
    {
        // Checking _disposed before base.DeBuff, which sets it, makes a second call a no-op, so
        // the change is never reversed twice.
        if (_disposed || _attr == null)
            return;
        base.DeBuff();

        // This is the maximum before the change is removed; the "hp_max1" branch below rescales
        // current HP from it, so 600 of 1200 becomes 500 of 1000.
        int _hpValue = 0;
        if (_attr == _target.HpMax)
        {
            _hpValue = _target.HpMax.Value;
        }

        if (_num != 0)
        {
            _attr.Modified -= _num;
        }
        if (_percent != 0)
        {
            _attr.RemoveCoeff(_percent);
        }

        if (_attr == _target.HpMax)
        {
            if (_type == "hp_max")
            {
                _target.Hp = _target.Hp;
            }
            else
            {
                _target.Hp = Math.Max((int)((double)_target.Hp / _hpValue * _target.HpMax.Value), 1);
            }
        }
    }

    #endregion
    #endregion
}
