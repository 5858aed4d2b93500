/*
 * Runs the hero strengthen window. Init attaches StrengthenWin and subscribes to single-hero
 * updates, hero deletions and the strengthen result message, and Dispose undoes all three. A
 * result shows any mail-return notice and the window effect, then, after a 2.5 second wait window,
 * hands the message to the StrengthenResultWin controller and opens it. The selected role comes in
 * through SetInfo, SetParam or Role and goes back out through GetParam.
 */
using UnityEngine;
using System.Collections;
using network;
using System.Collections.Generic;


public class StrengthenController : ControllerBase
{
    private StrengthenWin _win;
    private DataRole _role;    
    private GameEvent.ProtoCallbackEvent resultHandler;

    int _nowPage = 1;

    public StrengthenController()
    {
        _windowPath = new string[] { "Windows/StrengthenWin.prefab", "Windows/Unit/HeroChosen.prefab" };
        _openBattleId = FeatureManager.Instance.GetFeatureOpenBattleId("Qianghua");
        // The delegate is created once and kept, so the same instance is passed to both
        // AddCallback and RemoveCallback.
        resultHandler = OnStrengthenResult;
    }



    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 2; }
    }

    public void SetInfo(DataRole role)
    {
        _role = role;
    }

    private void OnUpdateHero(DataRole role)
    {
        _role = role;
        _win.StartCoroutine(_win.UpdateOneHero(role));
    }


    private void OnDeleteHero(string uuid)
    {
        _win.DeleteHeroInfo(uuid);
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<StrengthenWin>();
        GameData.MY_ROLE_DATA.updateOneHeroCallback += OnUpdateHero;
        GameData.MY_ROLE_DATA.delHeroCallback += OnDeleteHero;
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_STRENGTHEN_RESULT, resultHandler);
    }

    public override void Dispose()
    {
        base.Dispose();
        GameData.MY_ROLE_DATA.updateOneHeroCallback -= OnUpdateHero;
        GameData.MY_ROLE_DATA.delHeroCallback -= OnDeleteHero;
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_HERO_STRENGTHEN_RESULT, resultHandler);
    }    
    private void OnStrengthenResult(object msg)
    {        
        uint result = ((sc_hero_strengthen_result)msg).result;

        // Result 2 is an error: its message is shown and nothing else happens. Results 0 and 1
        // also drive the window effect, and a result above 2 skips the effect but still opens the
        // result window.
        if (result == 2)
        {
            string _tips = StringUtils.toUtf8(((sc_hero_strengthen_result)msg).err_msg);
            TipsUtils.ShowTextTips(_tips);
            return;
        }        
        bool e_flag = ((sc_hero_strengthen_result)msg).enchant_flag;
        bool s_flag = ((sc_hero_strengthen_result)msg).equip_flag;
        // When both flags are set the notice lists equipment and enchant materials joined by a
        // connector; with one flag it lists only that kind.
        if (e_flag || s_flag)
        {
            string _t_tip = string.Empty;
            if (s_flag)
            {
                _t_tip += "装备";
            }
            if (e_flag && s_flag)
            {
                _t_tip += "和";
            }
            if (e_flag)
            {
                _t_tip += "附魔材料";
            }
            TipsUtils.ShowTextTips(string.Format("本次强化有返还的{0}，请前往邮箱查收", _t_tip));
        }

        if (result < 2)
        {
            _win.SetEffect((int)result);
        }        

        // The wait window key is this type's name, so ShowResult can hide the same entry after the
        // delay.
        TipsUtils.ShowWaitWin(this.GetType().ToString());
        _win.StartCoroutine(ShowResult((network.sc_hero_strengthen_result)msg));
    }

    IEnumerator ShowResult(network.sc_hero_strengthen_result result)
    {
        yield return new WaitForSeconds(2.5f);
        TipsUtils.HideWaitWin(this.GetType().ToString());
         StrengthenResultController srcontroller = (StrengthenResultController)ControlerManager.GetControler("StrengthenResultWin");        
         srcontroller.SetInfo(result);
         WindowManager.GetInstance().OpenWindow("StrengthenResultWin", null);
    }

    public DataRole Role
    {
        get { return _role; }
        set { _role = value; }
    }

    /// <summary>
    /// The first param element is cast with as, so a value that is not a DataRole leaves the role
    /// null.
    /// </summary>
    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        SetInfo(param[0] as DataRole);
    }

    public override object[] GetParam()
    {
        return new object[] { _role  };
    }

    public int NowPage
    {
        set { _nowPage = value; }
        get { return _nowPage; }
    }


   

}
