/*
 * Holds one stat as a base value, a flat modifier and a list of percentage coefficients, and keeps
 * their product in _ratio so that the final value never has to loop over the list again. The base
 * is stored with a random offset added, and the Base property removes that offset. Each setter and
 * coefficient change calls the virtual CalculateFinal, which subclasses override to combine base ×
 * ratio + modified. The base constructor calls it too, before the subclass constructor body has
 * run.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class AttributeBase
{
    protected float _base;
    protected float _modified;
    protected List<float> _coeffs ;
    protected float _ratio;
    //new encrypt effect
    protected float _encryptFactor;

    protected AttributeBase(float baseValue, float modifiedValue = 0, List<float> coeffValues = null)
    {
        // The offset is drawn from [base, 2 × base], so a base of 10 is stored as something
        // between 20 and 30, while Base still reads back 10.
        _encryptFactor = UnityEngine.Random.Range(baseValue, baseValue+ baseValue);
        _base = baseValue  + _encryptFactor;
        _modified = modifiedValue;
        if (coeffValues != null)
        {
            _coeffs = coeffValues;
            _ratio = 1.0f;
            // _ratio is the product of (1 + c) over every coefficient; for {0.2, 0.5} it is 1.2 ×
            // 1.5 = 1.8. The caller's list is kept, not copied.
            foreach (float coeff in _coeffs)
            {
                _ratio *= 1.0f + coeff;
            }
        }
        else
        {
            _coeffs = new List<float>();
            _ratio = 1.0f;
        }

        CalculateFinal();
    }

    protected virtual void CalculateFinal()
    {
    }

    public virtual float Base
    {
        get { return _base - _encryptFactor; }
        set
        {
            _base = value + _encryptFactor;
            CalculateFinal();
        }
    }

    public virtual float Modified
    {
        get { return _modified; }
        set
        {
            _modified = value;
            CalculateFinal();
        }
    }

    public virtual void AddCoeff(float coeff)
    {
        _coeffs.Add(coeff);
        _ratio *= 1.0f + coeff;
        CalculateFinal();
    }

    public virtual void RemoveCoeff(float coeff)
    {
        foreach (float c in _coeffs)
        {
            // Removes only the first coefficient within 0.001 of the argument and divides its
            // factor back out of _ratio. The loop breaks right after Remove, so the enumerator is
            // never advanced over the changed list. If nothing matches, only CalculateFinal runs.
            // Once the list is empty, _ratio is set back to exactly 1, which drops any rounding
            // left by the repeated multiply and divide.
            if (Math.Abs(coeff - c) < 0.001)
            {
                _coeffs.Remove(c);
                _ratio /= 1.0f + c;
                break;
            }
        }
        if(_coeffs.Count == 0)
        {
            _ratio = 1.0f;
        }
        CalculateFinal();
    }

    /// <summary>
    /// Clears the coefficients and resets the ratio to 1.
    /// </summary>
    public virtual void Clean()
    {
        _modified = 0;
        _coeffs.Clear();
        _ratio = 1.0f;
        CalculateFinal();
    }

}
