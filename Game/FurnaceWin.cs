/*
 * Runs the monster fusion window: a list of the player's monsters on the right and four fusion
 * slots on the left, with a fuse button that sends the chosen monsters to the server. NowDict maps
 * slot numbers 1–4 to monster ids, and NowStar records the star being fused, with 0 meaning none.
 * FurnaceItem clicks fill these, slot clicks here empty them, and UpdateFurnace redraws slots,
 * gold cost and greying after either. Start must create NowDict before any list item can be
 * clicked. While a fusion reply is pending, isFusioning blocks another fusion and closing the
 * window.
 */
using System.Collections.Generic;
using UnityEngine;
//炼化窗口
/// <summary>
/// Furnace window.
/// </summary>
public class FurnaceWin : MonoBehaviour {

    private FurnaceController _controller;

    private UIGrid _gridList; //中间的列表

    private GameObject _mobsIcon;
    private List<FurnaceIcon> _furnaceIconList; //合成区的四个Icon

	private ParticleSystem _effect; //合成时的特效

    private UILabel _textGold;

    private UISprite _targetIcon; //合成后的图标
    private UISprite _targetStar; //合成后的图标上的星星

    public int NowStar; //记录当前正在合的星星级别

    /// <summary>
    /// Key is the slot number 1–4 and value is the monster id; the same id can fill several slots.
    /// </summary>
    public Dictionary<int, int> NowDict; //当前正在合成的id

    private List<FurnaceItem> _itemList; //野怪列表

    private Dictionary<int, int> _mobsDict; //将仓库中的宠物提取出来的一个dic

    /// <summary>
    /// Set when a fusion request is sent and cleared only in VerifyCallback.
    /// </summary>
    private bool isFusioning = false;

    void Awake()
    {
        _mobsIcon = transform.Find("MobsIcon").gameObject;

        Transform leftPanel = transform.Find("SpriteLeft/Background");
        Transform rightPanel = transform.Find("SpriteRight/Background");

        _gridList = rightPanel.Find("PagesPanel/GridList").GetComponent<UIGrid>();

        _textGold = leftPanel.Find("GoldBar/Gold").GetComponent<UILabel>();
        _textGold.text = "0";

        _targetIcon = leftPanel.Find("Furnace/MainIcon").GetComponent<UISprite>();
        _targetStar = _targetIcon.transform.Find("Star").GetComponent<UISprite>();

        _effect = leftPanel.Find("Furnace/Effect/big glow").GetComponent<ParticleSystem>();
        _effect.Stop();

        _furnaceIconList = new List<FurnaceIcon>();
        // Slot objects are named MobsIcon1 to MobsIcon4, and OnIconClick reads the number back
        // from that name. Each slot starts empty.
        for (int i = 1; i <= 4; i++)
        {
            GameObject obj = leftPanel.Find("Furnace/MobsIcon" + i).gameObject; //四个合成区的Icon
            FurnaceIcon item = obj.AddComponent<FurnaceIcon>();
            item.SetInfo(null);
            _furnaceIconList.Add(item);
            UIEventListener.Get(obj).onClick = OnIconClick;
        }

        UIEventListener.Get(transform.Find("SpriteLeft/ButtonBar/ButtonFusion").gameObject).onClick = OnFusion;
        UIEventListener.Get(transform.Find("SpriteRight/ButtonPanel/ButtonClose").gameObject).onClick = OnClose;
    }

	// Use this for initialization
	void Start () {
		NowDict = new Dictionary<int, int>();

		InitMobsList();
		UpdateFurnace();
	}

    void OnIconClick(GameObject icon)
    {
        // Strips the 8-character "MobsIcon" prefix, so "MobsIcon3" yields slot 3.
        int id = int.Parse(icon.name.Substring(8));

        if (NowDict.ContainsKey(id))
        {
            // Returns one monster of the slot's kind to the list by lowering its NowCount.
            foreach (FurnaceItem item in _itemList)
            {
                if (item.Id == NowDict[id])
                {
                    item.NowCount--;
                }
            }

            NowDict.Remove(id);
        }
        else
        {
            Debug.LogError("目标野怪为空");
        }

        UpdateFurnace();
    }
		
	private void InitMobsList() //初始化野怪列表，将仓库中有的野怪显示在界面右侧列表(仅读取一次)
	{
		_mobsDict = new Dictionary<int, int>();

		// Counts copies per monster id, so each kind gets a single list entry carrying its stock
		// count.
		foreach (DataRole role in GameData.MY_ROLE_DATA.MobsList) //  MyRoleData.MobsList仓库里的野怪数据
		{
			if (_mobsDict.ContainsKey(role.Id))
			{
				_mobsDict[role.Id]++;
			}
			else
			{
				_mobsDict.Add(role.Id, 1);
			}
		}

        _itemList = new List<FurnaceItem>();
        foreach (KeyValuePair<int, int> pair in _mobsDict)
        {
            GameObject item = NGUITools.AddChild(_gridList.gameObject, _mobsIcon);
            DataRole role = GameData.MY_ROLE_DATA.GetRoleById(pair.Key);
            // The name is "Mobs", then 6 minus the star, then the id; for example, star 2 and id
            // 105 give "Mobs4105".
            item.name = "Mobs" + (6 - role.Star) + role.Id;
            FurnaceItem furnaceItem = item.AddComponent<FurnaceItem>();
            _itemList.Add(furnaceItem);
            // Win is assigned after SetInfo, because it is first needed on a click.
            furnaceItem.SetInfo(role, pair.Value);
            furnaceItem.Win = this;
        }

        _gridList.repositionNow = true;
	}

	/// <summary>
	/// For each id in dict, an item with nothing left unused is removed and destroyed. Otherwise
	/// its stock is cut to its unused count and its slot usage is cleared. After that, id gains one
	/// copy, or a new one-copy item is made if that id is not listed.
	/// </summary>
	public void UpdateMobsList(Dictionary<int, int> dict, int id) //添加卡牌或移除卡牌
	{
		int count = _itemList.Count;
		foreach (KeyValuePair<int, int> pair in dict)
		{
			for (int i = 0; i < count; i++)
			{
				FurnaceItem item = _itemList[i];
				if (pair.Key == item.Id)
				{
					if (item.UnusedCount == 0)
					{
						_itemList.Remove(item);
						NGUITools.Destroy(item.gameObject);
					}
					else
					{
						item.SetCount(item.UnusedCount);
					}

					break;
				}
			}
		}

		bool isFound = false;
		count = _itemList.Count;
		for (int i = 0; i < count; i++)
		{
			FurnaceItem item = _itemList[i];
			if (item.Id == id)
			{
				item.SetCount(item.UnusedCount + 1);
				isFound = true;
				break;
			}
		}

		if (!isFound)
		{
			GameObject item = NGUITools.AddChild(_gridList.gameObject, _mobsIcon);
            DataRole role = GameData.MY_ROLE_DATA.GetRoleById(id);
            item.name = "Mobs" + (6 - role.Star) + role.Id;
			FurnaceItem juage = item.AddComponent<FurnaceItem>();
			_itemList.Add(juage);

            juage.SetInfo(role, 1);
            juage.Win = this;
		}

		_gridList.repositionNow = true;
    }

    public void UpdateFurnace()
    {
        for (int i = 0; i < 4; i++)
        {
            DataRole role = null;
            if (NowDict.ContainsKey(i + 1)) role = GameData.MY_ROLE_DATA.GetRoleById(NowDict[i + 1]);
            _furnaceIconList[i].SetInfo(role);
        }


        // The cost comes from the config entry for the next star up; for example, fusing 3-star
        // monsters reads mobs_upgrade_star[4].
        if (NowStar > 0) _textGold.text = GameConfig.mobs_upgrade_star[NowStar + 1].gold.ToString();

        // An empty furnace frees the star choice and un-greys every item except 6-star ones.
        if (NowDict.Count == 0)
        {
            NowStar = 0;
            _textGold.text = "0";

            foreach (FurnaceItem item in ItemList)
            {
                item.SetBlank(item.Star == 6);
            }
        }

        // The target preview is refreshed with id 0 on every update.
        ShowTargetMobs(0);
    }

    /// <summary>
    /// Shows the role's icon and star sprite when GetRoleById finds one, and hides both sprites
    /// when it returns null.
    /// </summary>
    public void ShowTargetMobs(int id)
    {
        DataRole role = GameData.MY_ROLE_DATA.GetRoleById(id);
        if (role != null)
        {
            _targetIcon.spriteName = role.Icon;
            _targetStar.spriteName = "Star" + role.Star;

            if (!_targetIcon.enabled) _targetIcon.enabled = true;
            if (!_targetStar.enabled) _targetStar.enabled = true;
        }
        else
        {
            if (_targetIcon.enabled) _targetIcon.enabled = false;
            if (_targetStar.enabled) _targetStar.enabled = false;
        }
    }
        
	private void OnFusion(GameObject btn)
	{
		// The click sound plays even when the press is then ignored.
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (isFusioning)
        {
            return;
        }

        if (NowDict.Count == 4)
        {
            // Uses the same next-star config entry whose gold UpdateFurnace displays.
            _unit_of_mobs_upgrade_star goldConfigData = GameConfig.mobs_upgrade_star[NowStar + 1];
            if (GameUtils.CheckCondition(goldConfigData.gold, GameUtils.GOLD, true))
            {
                isFusioning = true;
                _effect.Play();
                SoundManager.GetInstance().PlaySound("CSSound/Other/hero-lvlup.mp3");
                // After 2 seconds of effect, FinishShowEffect shows a wait window only if the
                // reply has not yet cleared isFusioning.
                Invoke("FinishShowEffect", 2);

                network.cs_monster_compound sendData = new network.cs_monster_compound();

                List<string> uuidList = new List<string>();

                // Turns slot→id into id→count; for example, slots {1:105, 2:105, 3:105, 4:107}
                // become {105:3, 107:1}.
                Dictionary<int, int> tempDict = new Dictionary<int, int>();

                foreach (KeyValuePair<int, int> pair in NowDict) //将NowDict转换成标准的字典
                {
                    if (tempDict.ContainsKey(pair.Value))
                    {
                        tempDict[pair.Value]++;
                    }
                    else
                    {
                        tempDict.Add(pair.Value, 1);
                    }
                }

                // Each id then contributes that many uuids taken from the stock.
                foreach (KeyValuePair<int, int> pair in tempDict)
                {
                    uuidList.AddRange(GetUuidListById(pair.Key, pair.Value)); //由Id和Uuid组成的链表
                }

                foreach (string id in uuidList)
                {
                    sendData.uuid_list.Add(id);
                }

                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MONSTER_COMPOUND, sendData, VerifyCallback);
            }
        }
        else
        {
            TipsUtils.ShowTextTips("四个相同星级的野怪才能融合为更高星");
        }
	}

    private void FinishShowEffect()
    {
        if (isFusioning)
        {
            TipsUtils.ShowWaitWin("Furnace");
        }
    }

    /// <summary>
    /// Handles the reply to the fusion request: re-enables fusing and closing and hides the wait
    /// window, whether or not it was shown.
    /// </summary>
    private void VerifyCallback()
    {
        isFusioning = false;
        TipsUtils.HideWaitWin("Furnace");
    }

    /// <summary>
    /// Walks the stock in list order and stops once count uuids of this id are found; if fewer
    /// exist, it returns all it found.
    /// </summary>
    private List<string> GetUuidListById(int id, int count)
    {
        List<string> uuidList = new List<string>();
        foreach (DataRole role in GameData.MY_ROLE_DATA.MobsList)
        {
            if (role.Id == id)
            {
                uuidList.Add(role.Uuid);
            }
            if (uuidList.Count == count)
            {
                return uuidList;
            }
        }
        return uuidList;
    }

    public void OnClose(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        // Closing is refused while a fusion reply is pending.
        if (isFusioning)
        {
            return;
        }

        WindowManager.GetInstance().CloseWindow("FurnaceWin");
    }



        #region 属性
    public List<FurnaceItem> ItemList
    {
        get
        {
            return _itemList;
        }
    }

    public FurnaceController Controller
    {
        set
        {
            _controller = value;
        }
    }
    #endregion

}
