/*
 * Swaps the target's model to the asset assigned through Asset and shows a keep-effect bar for the
 * buff's duration. On removal it restores the base model if an asset was set and the target is
 * alive.
 */
using UnityEngine;

public class ChangeAssetBUFF : BUFFBase
{
    #region Constructor
    private string _asset;
    private bool _modelChanged;

    public ChangeAssetBUFF(StatusVO status) :
        base(status)
    {
    }

    #endregion

    #region BUFF System
    protected override void Buff()
    {
        base.Buff();

        // Asset is set from outside; if the setter has not swapped the model yet, it is swapped only now.
        if (_asset != null && !_modelChanged)
        {
            Asset = _asset;
        }
    }

    protected override void DeBuff()
    {
        if (_disposed)
            return;
        base.DeBuff();

        if (_asset != null && !_target.isDead)
        {
            _target.BackToBaseModel();
        }
    }

    #endregion

    public string Asset
    {
        get
        {
            return _asset;
        }
        set
        {
            _asset = value;

			Debug.LogError("Asset: " + _asset);

            // Setting the asset on a dead target records it without swapping the model;
            // _modelChanged stays false, so Buff tries the swap again if it has not yet run.
            if (_target.isDead)
                return;

            _target.ChangeModel(_asset);
            _keepEffectBar = _target.AddKeepEffect(_time);
            _modelChanged = true;
        }
    }
}
