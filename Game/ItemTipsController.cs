/*
 * Supplies reward data, a title and a callback to ItemTipsWin, which Init attaches and links back
 * to this controller. Callers fill Items or Rewards before the window is shown.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
/// <summary>
/// 物品提示框 
/// </summary>
public class ItemTipsController : ControllerBase
{
    private List<pb_reward_info> _items;
    private RewardItem[] _rewards;
    private GameEvent.TipsCallBack _tipsCallBack;
	private string _title;
    public ItemTipsController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/ItemTips.prefab",
        };
    }
    protected override void Init()
    {
        base.Init();
       _mono_object.AddComponent<ItemTipsWin>().Controller = this;
    }
    public GameEvent.TipsCallBack TipsCallBack
    {
        get { return _tipsCallBack; }
        set { _tipsCallBack = value; }
    }
    public List<pb_reward_info> Items
    {
        // Lazily creates an empty list, so readers never get null. Setting null just makes the
        // next get create a fresh list.
        get { if (_items == null) _items = new List<pb_reward_info>(); return _items; }
        set { _items = value; }
    }
    public RewardItem[] Rewards
    {
        // Same lazy rule as Items: an unset or null array reads back as a zero-length array.
        get { if( _rewards == null) _rewards = new RewardItem[]{}; return _rewards; }
        set { _rewards = value; }
    }
	
	public string Title
	{
		set{_title = value;}
		get{return _title;}
	}
}
