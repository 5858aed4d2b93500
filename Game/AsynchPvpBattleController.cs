/*
 * Runs the asynchronous PvP battle screen on top of the shared battle controller. It loads its own
 * prefabs and attaches an AsynchPvpBattleWin instead of the base BattleWin. The battle starts with
 * player control turned off. Calls to set role icons or hide skill icons that come before Init has
 * built the window are saved as flags, then replayed and cleared once Init runs. The boss bar
 * calls are overridden to do nothing.
 */
using UnityEngine;

public class AsynchPvpBattleController : BattleControler
{
    private AsynchPvpBattleWin _mono;
    public uint _wannaChallenge;
    /// <summary>
    /// Set by SetRoleIcons when the window does not exist yet; Init reads it, applies it and clears
    /// it.
    /// </summary>
    bool _setRoleIconsReady = false;
    bool _hiddenSkill = false;
    int _gankId = 0;

    public AsynchPvpBattleController()
    {
        _windowPath = new string[] { 
            "Windows/AsynchPvp/AsynchPvpBattleWin.prefab" ,
            "Windows/Unit/HeroIcon.prefab" ,
            "Windows/Unit/HeroChosen.prefab" 
        };
    }

    /// <summary>
    /// Clears the pending role icon request and the gank id before the base creates the window, so
    /// a request saved in an earlier session is not replayed.
    /// </summary>
    public override bool Create()
    {
        _setRoleIconsReady = false;
        _gankId = 0;
        return base.Create();
    }


    protected override void Init()
    {
        base.Init();
        // The base Init returns early for this type without adding a BattleWin. This component is
        // therefore the only window, and storing it in _bw lets base methods such as
        // SetBattleAccel and SetControllable reach it.
        _mono = _mono_object.AddComponent<AsynchPvpBattleWin>();
        _bw = _mono;
        SetBattleAccel(_bw.BattleAccelerate);
        SetControllable(false);
        
        // Replays a SetRoleIcons call that came in before the window existed.
        if (_setRoleIconsReady)
        {
            _mono.SetRoleIcons();
            _setRoleIconsReady = false;
        }

        // Replays a HideSkillIcons call that came in before the window existed.
        if (_hiddenSkill)
        {
            _mono.HideSkillIcons();
            _hiddenSkill = false;
        }
    }

    public void SetRoleIcons()
    {
        if (_mono != null)
        {
            _mono.SetRoleIcons();
        }
        else
        {
            _setRoleIconsReady = true;
        }
    }

    /// <summary>
    /// Empty override, so boss bar requests from the shared battle code have no effect in this
    /// mode.
    /// </summary>
    public override void ShowBossBar(string icon, string name, float hp, float maxHp)
    {
        //屏蔽 BOSS条
        
    }

    public override void UpdateBossBar(float hp, float maxHp)
    {
        //屏蔽 BOSS条
    }

    public override void HiddenBossBar()
    {
        //屏蔽 BOSS条
    }    

    public void HideSkillIcons()
    {
        if (_mono != null)
        {
            _mono.HideSkillIcons();
        }
        else
        {
            _hiddenSkill = true;
        }
    }

    public int Gank { 
        get { return _gankId; }
        set { _gankId = value; }
    }
}
