/*
 * Shows a purchase prompt and queues further prompts behind it. The current prompt's buy id, text,
 * extra value, callback and buy count live in fields that the window component reads through this
 * controller. PushOpenStack saves later prompts on a stack. Each Dispose looks at the top entry
 * and reopens it through Create when it has no condition or its condition passes. The quick-buy
 * result handler is attached once in the constructor and passes the result to the current
 * callback.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameEvent;

public class BuyTipsController : ControllerBase
{
    /// <summary>
    /// Snapshot of one queued prompt, copied back into the controller fields when it is reopened.
    /// </summary>
    private struct QuickBuyData
    {
        public VIPType BuyId;
        public string Tips;
        public int Extra;
        public TipsCallBack TipsCallBack;
        public int BuyTimes;
        public object[] ConditionParams;
        public QuickBuyData(VIPType buyId, string tips, int extra, TipsCallBack callBack, int buyTimes, object[] conditionParams)
        {
            this.BuyId = buyId;
            this.Tips = tips;
            this.Extra = extra;
            this.TipsCallBack = callBack;
            this.BuyTimes = buyTimes;
            this.ConditionParams = conditionParams;
        }
    }

    private TipsCallBack _tipsCallBack;
    private string _tips;
    private VIPType _buyId;
    private int _extra;
    private int _buyTimes;
    /// <summary>
    /// Last in, first out: the prompt pushed most recently is the one offered next.
    /// </summary>
    private Stack<QuickBuyData> _openStack;

    public BuyTipsController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[] { "Windows/Tips/BuyTips.prefab" };
		_openStack = new Stack<QuickBuyData>();
        // Attached at construction rather than in Init, so a purchase result still reaches the
        // callback after the prompt window has closed.
        GameData.PLAYER_DATA.QuickBuyFun += QuickBuyFun;
    }

    public string Tips
    {
        get { return _tips; }
        set { _tips = value; }
    }

    public int Extra
    {
        get { return _extra; }
        set { _extra = value; }
    }

    public VIPType BuyId
    {
        get { return _buyId; }
        set { _buyId = value; }
    }

    public TipsCallBack TipsCallBack
    {
        get { return _tipsCallBack; }
        set { _tipsCallBack = value; }
    }

    public int BuyTimes
    {
        get { return _buyTimes; }
        set { _buyTimes = value; }
    }

    protected override void Init()
    {
        base.Init();

        // Giving the window this controller lets it read the current prompt fields.
        _mono_object.AddComponent<BuyTipsWin>().Controller = this;
    }

    public override void Dispose()
    {
        base.Dispose();
		if(_openStack.Count > 0)
		{
			QuickBuyData buyData = _openStack.Peek();
			if(buyData.ConditionParams != null)
			{
				// The second condition parameter is passed first and the first is passed second.
				// Both must be boxed ints, and the array needs at least two items. If the check
				// fails, the entry is neither popped nor shown and stays on top for the next
				// Dispose.
				if( GameUtils.CheckCondition( (int)buyData.ConditionParams[1] , (int)buyData.ConditionParams[0], true))
				{
					_buyId = buyData.BuyId;
					_tips = buyData.Tips;
					_extra = buyData.Extra;
					_tipsCallBack = buyData.TipsCallBack;
					_buyTimes = buyData.BuyTimes;
					_openStack.Pop();
					Create();
				}
			}
			else
			{
				_buyId = buyData.BuyId;
				_tips = buyData.Tips;
				_extra = buyData.Extra;
				_tipsCallBack = buyData.TipsCallBack;
				_buyTimes = buyData.BuyTimes;
				_openStack.Pop();
				Create();
			}
		}
    }

    /// <summary>
    /// The callback is cleared, then fires once with the purchase result, so a later purchase
    /// cannot repeat it and a prompt it opens keeps its own callback.
    /// </summary>
    void QuickBuyFun(bool resul, string msg)
    {
        TipsCallBack callBack = TipsCallBack;
        TipsCallBack = null;
        if (callBack != null)
        {
            if (!resul)
            {
                callBack(false);
            }
            else
            {
                callBack(true);
            }
        }
    }

    /// <summary>
    /// Defaults give an extra of 0, no callback, one purchase and no condition.
    /// </summary>
    public void PushOpenStack(VIPType buyId , string tips , int extra = 0 , TipsCallBack callBack = null , int buyTimes = 1 , object[] conditionParam = null)
    {
        _openStack.Push(new QuickBuyData(buyId, tips, extra, callBack, buyTimes, conditionParam));
    }

    public void ClearOpenStack()
    {
        _openStack.Clear();
    }

}
