/*
 * Controls the draggable 2D main scene. It maps feature window names to scene positions and
 * scrolls the scene to a window's spot. If the scene is not created yet, it remembers the name and
 * applies it in Init. It also keeps hint flags, a click lock that Init applies to dragging, and
 * requests mine info from the server each time it initializes.
 */
using System.Collections.Generic;
using UnityEngine;
using static GameEvent;
using static GameData;
using network;

/// <summary>
///  (相当于), 当窗口发生拖动时, 主场景也随着拖动, 现在拖动是发生在显示的界面上
///  存储需要的写所有的界面的位置
/// </summary>
public class MainScene2DController : ControllerBase
{
	private MainScene2DWin _mono;
	/// <summary>
	/// The lock is stored so it can be applied when the window is created later.
	/// </summary>
	public bool _lockClick = false;

	/// <summary>
	/// 每一个窗口对应的X, Y字典
	/// </summary>
	private Dictionary<string, Vector2> _winPoints = null;
	public Dictionary<string, bool> HintDic = new Dictionary<string, bool>();
	
	private string _recordWin;

	public MainScene2DController()
	{
		// The scene prefab is loaded together with two map atlas prefabs.
		_windowPath = new string[]{"Windows/MainScene2D.prefab", "Windows/Map/Scene1Atlas.prefab", "Windows/Map/Scene2Atlas.prefab"};
		
		_winPoints = new Dictionary<string, Vector2>();
		
		_winPoints.Add("CrusadeMainWin", new Vector2 (-450, 0));	// 征战
		_winPoints.Add("NormalBattleWin", new Vector2 (-100, 0));	// 占星
		_winPoints.Add("AsynchMainWin", new Vector2 (-200, 0));		// 竞技场
		_winPoints.Add("TreasureWin", new Vector2 (0, 0));			// 许愿池
		_winPoints.Add("MMShopWin", new Vector2 (0, 0));			// 神秘商店
		_winPoints.Add("ShopWin", new Vector2 (270, 1));			// 中立商店
		
		_winPoints.Add("JingYingWin", new Vector2 (170, 0));		// 经验副本
		_winPoints.Add("InfiniteWin", new Vector2 (370, 0));		// 无尽副本
		
		_winPoints.Add("CampaignWin", new Vector2 (-320, 0));		// 战役
		_winPoints.Add("MiningWin", new Vector2 (70, 0));			// 金矿
		_winPoints.Add("FurnaceWin", new Vector2 (426, 0));			// 熔炉
		
		HintDic = new Dictionary<string, bool>();
	}
    	
	protected override void Init ()
	{
		base.Init ();
		
		_mono = _mono_object.AddComponent<MainScene2DWin>();
		// Applies any lock set through LockClick before the window existed.
		_mono.LockDrag (_lockClick);
		
		if(_recordWin != null)
		{
			// A pending target from GotoWindowPoint is applied once and then cleared.
			_mono.GotoPosition(_winPoints[_recordWin].x, _winPoints[_recordWin].y);
			_recordWin = null;
		}

		SocketClient.GetInstance()
		            .SendProtoMsg(ProtoNameIds.CS_MINE_INFO_REQUEST, new cs_mine_info_request());
	}
	
	public void GotoWindowPoint(string winName)
	{
		if (_mono != null)
		{
			// winName must be a key in _winPoints, or the indexer throws KeyNotFoundException.
			_mono.GotoPosition(_winPoints[winName].x,_winPoints[winName].y);
		}
		else
		{
			// Only the most recent request is kept until Init.
			_recordWin = winName;
		}
	}
	
	public void GameHintFunc(string content, bool show)
	{
		// As in the main window, only a new or changed flag triggers UpdateHint.
		if( HintDic.ContainsKey(content) )
		{
			if (HintDic[content] == show)
				return;

			HintDic[content] = show;
		}
		else
		{
			HintDic.Add(content, show);
		}
		
		if (_mono == null)
			return;
		
		_mono.UpdateHint ();
    }
	
	public void LockDrag(bool locked)
	{
		if (_mono != null)
		{
			// LockDrag only affects a live window. LockClick also stores the value for future
			// creation.
			_mono.LockDrag (locked);
		}
	}
	
	public void LockClick(bool locked)
	{
		_lockClick = locked;
		LockDrag (locked);
	}

	public override void Dispose ()
	{
		base.Dispose();
	}
}
