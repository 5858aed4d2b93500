/*
 * Drives the talent window for one role, given as the first SetParam item. Init hooks hero
 * updates, bag item add and delete events, and two talent reply messages, and Dispose removes the
 * same hooks. The replies show an error text only when their result is nonzero. Hero updates
 * refresh the window only for the role being shown.
 */
using UnityEngine;
using static GameEvent;
using network;

public class TalentController : ControllerBase
{
    private DataRole _role;

    private TalentWin _win;

	/// <summary>
	/// Kept as fields so that the same delegate instances are passed to AddCallback and
	/// RemoveCallback.
	/// </summary>
	private ProtoCallbackEvent chooseHandler;
	private ProtoCallbackEvent truceHandler;

    public TalentController()
    {
        _windowPath = new string[] { "Windows/TalentWin.prefab" };
		chooseHandler = new ProtoCallbackEvent(OnChooseCallBack);
		truceHandler = new ProtoCallbackEvent(OnTruceCallBack);
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.PopOuts;
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<TalentWin>();
        _win.Controller = this;

        GameData.MY_ROLE_DATA.updateOneHeroCallback += OnUpdateHero;
        GameData.BAG_DATA.OthersAddCallBack += OnAddItem;
        GameData.BAG_DATA.DeleteItemCallBack += OnDeleteItem;

		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHOOSE_HERO_TALENT_REPLY , chooseHandler );
		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TRUCE_HERO_TALENT_REPLY , truceHandler );
    }

    void OnChooseCallBack(object msg)
    {
        // A result of 0 does nothing here; any other value shows the server's error message.
        int result = (int)((network.sc_choose_hero_talent_reply)msg ).result;
        if (result != 0 )
        {
            TipsUtils.ShowTextTips(StringUtils.toUtf8(((network.sc_choose_hero_talent_reply)msg).err_msg), null, "关闭");
            return;
        }
    }

    void OnTruceCallBack(object msg)
    {
        int result = (int)((network.sc_truce_hero_talent_reply)msg ).result;
        if (result != 0 )
		{
			TipsUtils.ShowTextTips(StringUtils.toUtf8(((network.sc_truce_hero_talent_reply)msg).err_msg), null, "关闭");
			return;
		}
    }

    void OnUpdateHero(DataRole role)
    {
        // Needs _role to be set through SetParam or Role first; a matching update replaces the
        // stored role before the window redraws.
        if (role.Uuid == _role.Uuid)
        {
            _role = role;
            _win.UpdataHero();
        }
    }

    void OnAddItem(object[] obj)
    {
        // An item that is not a DataItem reaches the window as null.
        DataItem dataItem = obj[0] as DataItem;
        _win.AddItem(dataItem);
    }

    void OnDeleteItem(object[] obj)
    {
        _win.DeleteItem((string)obj[0]);
    }

    public override void Dispose()
    {
        GameData.MY_ROLE_DATA.updateOneHeroCallback -= OnUpdateHero;
        GameData.BAG_DATA.OthersAddCallBack -= OnAddItem;
        GameData.BAG_DATA.DeleteItemCallBack -= OnDeleteItem;

		NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_CHOOSE_HERO_TALENT_REPLY , chooseHandler );
		NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_TRUCE_HERO_TALENT_REPLY , truceHandler );

        base.Dispose();
    }

    public void ShowWaitingIcon()
    {
        // HideWaitingIcon uses the same "TalentWin" key.
        TipsUtils.ShowWaitWin("TalentWin", string.Empty);
    }

    public void HideWaitingIcon()
    {
        TipsUtils.HideWaitWin("TalentWin");
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // Requires a non-null array; a first item that is not a DataRole leaves _role null.
        _role = param[0] as DataRole;
    }

    public override object[] GetParam()
    {
        return new object[] { _role };
    }

    public DataRole Role
    {
        get
        {
            return _role;
        }
        set
        {
            _role = value;
        }
    }
}
