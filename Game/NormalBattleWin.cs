/*
 * Shows one chapter of the normal battle map: it builds fifteen stage buttons, places them on a
 * chapter background and keeps their state, highlight and the star chest bar in step with the
 * controller. The controller must be given through the Controller setter before Start runs,
 * because Start and every refresh read it. Every chapter change, whether from the arrow buttons or
 * from CheckGuide, goes through setButtonEnabled, which loads the map atlas and then calls
 * UpdateInfo and UpdateChestBar. A stage click is checked with CanEnterBattle and either shows a
 * tip or opens the fight info window.
 */
using UnityEngine;
using System.Collections.Generic;

public class NormalBattleWin : MonoBehaviour
{
    /// <summary>
    /// Shared state read and changed by nearly every method here; set from outside through
    /// Controller.
    /// </summary>
    private NormalBattleController _controller;    
    /// <summary>
    /// Templates cloned in Start: boss stages use _bossItem, all other stages use _mobsItem.
    /// </summary>
    private GameObject _bossItem;
    private GameObject _mobsItem;
    private GameObject _toggleLeft;
    private GameObject _toggleRight;
    private GameObject _mapItems;
    private UILabel _textTitle;
    private GameObject _pointEffect;
    private Transform _map;
    private UISprite _mapBg;
    private List<BattleIcon> _itemList;
    private ChestBar _chestBar;
	/// <summary>
	/// Shown only on chapter 1 by setButtonEnabled.
	/// </summary>
	private GameObject _getHeroIcon;

    /// <summary>
    /// Local x,y positions for the fifteen stage buttons, one row per button in list order; GetPos
    /// picks one of the five tables per chapter.
    /// </summary>
    private int[,] _posArr1 = new int[,] {
        {108, -318},
        {116, -224},
        {155, -96},
        {277, -75},
        {395, -75},
        {512, -106},
        {529, -220},
        {609, -309},
        {729, -290},
        {836, -323},
        {924, -219},
        {982, -329},
        {1169, -338},
        {1256, -238},
        {1275, -100},
    };

    private int[,] _posArr2 = new int[,] {
        {108, -318},
        {239, -330},
        {238, -189},
        {283, -69},
        {401, -76},
        {522, -113},
        {606, -197},
        {687, -274},
        {816, -244},
        {940, -280},
        {1098, -283},
        {1192, -260},
        {1192, -127},
        {1098, -63},
        {954, -75},
    };

    private int[,] _posArr3 = new int[,] {
        {138, -257},
        {270, -271},
        {262, -93},
        {377, -158},
        {460, -274},
        {597, -303},
        {728, -260},
        {865, -269},
        {878, -113},
        {1036, -124},
        {1034, -234},
        {1098, -344},
        {1220, -278},
        {1313, -202},
        {1229, -75},
    };

    private int[,] _posArr4 = new int[,] {
        {107, -315},
        {243, -294},
        {146, -180},
        {248, -96},
        {390, -75},
        {484, -155},
        {584, -204},
        {661, -317},
        {779, -315},
        {896, -382},
        {990, -265},
        {1138, -298},
        {1197, -174},
        {1098, -65},
        {931, -75},
    };

    private int[,] _posArr5 = new int[,] {
        {189, -41},
        {58, -104},
        {154, -202},
        {250, -283},
        {362, -214},
        {458, -158},
        {604, -168},
        {712, -244},
        {846, -286},
        {946, -224},
        {844, -86},
        {992, -104},
        {1120, -214},
        {1214, -147},
        {1297, -69},
    };


    void Awake()
    {
        // Awake only looks up child objects and wires clicks; it does not touch the controller, so
        // it is fine before Controller is set.
        Transform border = transform.Find("Border");
        this._bossItem = transform.Find("Boss").gameObject;
        this._mobsItem = transform.Find("Mobs").gameObject;
        this._mapItems = transform.Find("Map/MapItems").gameObject;
        this._textTitle = border.Find("TitleBar/Text").GetComponent<UILabel>();
        this._toggleLeft = border.Find("ToggleLeft").gameObject;
        UIEventListener.Get(this._toggleLeft).onClick = onToggleLeft;
        this._toggleRight = border.Find("ToggleRight").gameObject;
        UIEventListener.Get(this._toggleRight).onClick = onToggleRight;
        // ChestBar is added at runtime rather than taken from the prefab, so Awake must run before
        // UpdateChestBar.
        this._chestBar = border.Find("ChestBar").gameObject.AddComponent<ChestBar>();
        this._chestBar.gameObject.SetActive(true);
        this._pointEffect = transform.Find("Map/MapItems/PointEffect").gameObject;
        // Hidden until UpdateInfo finds the stage to highlight.
        this._pointEffect.SetActive(false);
        this._map = transform.Find("Map");
        this._mapBg = _map.Find("Bg").GetComponent<UISprite>();

        UIEventListener.Get(border.Find("ButtonClose").gameObject).onClick = OnClose;
        // Clicking the background mask closes the window just like the close button.
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(border.Find("ButtonElite").gameObject).onClick = OnEliteClick;
        UIEventListener.Get(border.Find("ButtonNightmare").gameObject).onClick = OnNightmareClick;
		this._getHeroIcon = border.Find("HeroIcon").gameObject;
		UIEventListener.Get(this._getHeroIcon).onClick = OnHetHeroClick;
    }

    void Start()
    {
        //创建推图按钮
        this._itemList = new List<BattleIcon>();
        // Exactly fifteen buttons are built, matching the fifteen rows in each position table; the
        // chapter info list must hold at least fifteen entries.
        for (int i = 0; i < 15; i++)
        {
            _unit_of_base_tuitu item = GameData.BATTLE_DATA.GetTuituInfoBySection(this._controller.NowSection)[i];
            GameObject obj = NGUITools.AddChild(this._mapItems, item.repeat ? this._bossItem : this._mobsItem);
            // onItemClick reads the index back from this name by dropping the four-character
            // prefix, so the "Item" prefix must stay in step with it.
            obj.name = "Item" + i;
            UIEventListener.Get(obj).onClick = onItemClick;
            // Lets drags on a button scroll the map view, which sits two levels above the button.
            obj.AddComponent<UIDragScrollView>().scrollView = obj.transform.parent.parent.GetComponent<UIScrollView>();
            this._itemList.Add(obj.AddComponent<BattleIcon>());
        }

        // Shows the new chapter tip only when the player stands one short of MaxPoints, that stage
        // is the last id of this chapter, and NowPoints is ahead of Point.
        if (!GameData.CheckShowCacheNotice() && this._controller.NowPoints == this._controller.MaxPoints - 1
                && this._controller.NowPoints > this._controller.Point && this._controller.MaxPoints - 1 == this._controller.SectionIdList[this._controller.SectionIdList.Count - 1])
        {
            TipsUtils.ShowTextTips("解锁了新的章节", CheckGuide, "关闭");
            // Moving Point up makes the NowPoints > Point test fail next time, so the tip shows
            // once.
            this._controller.Point = this._controller.MaxPoints - 1;
        }
        int index = this._controller.SectionIdList.IndexOf(this._controller.NowPoints);
        // Stages after the eighth in the list scroll the map to its right part; if NowPoints is
        // not in this chapter IndexOf gives -1 and the left part is used.
        this._map.localPosition = new Vector3(index <= 7 ? -467f : -900f, 258f, 0f);
        setButtonEnabled();
        CheckRewardGuide();
        // The flag keeps this window from opening again on later visits.
        if (_controller.MaxPoints == 4 && !_controller.HasShowRiflemanTips)
        {
            WindowManager.GetInstance().OpenWindow("GetHeroWin", new object[] { 0 });
            _controller.HasShowRiflemanTips = true;
        }
    }

    void OnEliteClick(GameObject button)
    {
        WindowManager.GetInstance().OpenWindow("EliteBattleWin", null);
    }

    void OnNightmareClick(GameObject button)
    {
        WindowManager.GetInstance().OpenWindow("NightmareBattleWin", null);
    }

	void OnHetHeroClick(GameObject button)
	{
		WindowManager.GetInstance().OpenWindow("GetHeroWin", new object[] { 1 });
	}

    /// <summary>
    /// Callback for the new chapter tip: moves on to the next stage, lets the controller reload its
    /// info, redraws and resets the map to its left part before the guide check.
    /// </summary>
    public void CheckGuide(bool selected)
    {
        this._controller.NowPoints++;
        this._controller.ChangeInfo();
        setButtonEnabled();
        this._map.localPosition = new Vector3(-467f, 258f, 0f);
        GuideManager.Instance.CheckGuide("Jingzying");
    }

    void CheckRewardGuide()
    {
        // Only chapter 1 star rewards are checked, and only while chapter 1 is on screen.
        Dictionary<uint, uint> state = GameData.BATTLE_DATA.GetChapterStarRewardState(1u);
        if (state != null && this._controller.NowSection == 1)
        {
            // The reward at key 7 takes priority; the reward at key 14 is only looked at when key
            // 7 is not in state 1.
            if (state.ContainsKey(7u) && state[7u] == 1u)
            {
                // While a story is playing, the guide is put off until StoryComplete fires.
                if (StoryManager.Instance.Storying)
                {
                    StoryManager.Instance.StoryComplete += BattleRewardGuide;
                }
                else
                {
                    BattleRewardGuide();
                }
            }
            else if (state.ContainsKey(14u) && state[14u] == 1u)
            {
                if (StoryManager.Instance.Storying)
                {
                    StoryManager.Instance.StoryComplete += BattleRewardGuide2;
                }
                else
                {
                    BattleRewardGuide2();
                }
            }
        }
    }

    void BattleRewardGuide()
    {
        if (GuideManager.Instance.CurrentGuide == null)
        {
            new GuideBattleReward().NextGuide();
        }
        // Unsubscribing here means the handler runs at most once per subscription, whether it was
        // called directly or by the event.
        StoryManager.Instance.StoryComplete -= BattleRewardGuide;
    }

    void BattleRewardGuide2()
    {
        if (GuideManager.Instance.CurrentGuide == null)
        {
            new GuideBattleReward2().NextGuide();
        }
        StoryManager.Instance.StoryComplete -= BattleRewardGuide2;
    }

    void UpdateInfo()
    {
        // Title uses the chapter number and the chapter name from config; NowSection must be a
        // valid config key.
        this._textTitle.text = string.Format("第{0}章  {1}", StringUtils.NumberToStr(this._controller.NowSection), GameConfig.chapter[this._controller.NowSection].name);
        this._pointEffect.SetActive(false);
        int[,] pos = GetPos(this._controller.NowSection);
        for (int i = 0; i < this._itemList.Count; i++)
        {
            // InfoList and the button list are matched by index, so InfoList must hold at least as
            // many entries as there are buttons.
            _unit_of_base_tuitu item = this._controller.InfoList[i];
            this._itemList[i].transform.localPosition = new Vector3(pos[i, 0], pos[i, 1], 0f);
            // Highlights the guide stage, or when GuidePoints is 0, the stage whose id equals
            // MaxPoints.
            if (item.id == this._controller.GuidePoints || (this._controller.GuidePoints == 0 && item.id == this._controller.MaxPoints))
            {
                this._pointEffect.SetActive(true);
                this._pointEffect.transform.localPosition = this._itemList[i].transform.localPosition;
                // The highlight stays hidden while any of these three guides is present.
                if (GuideManager.Instance.HasGuide("BattleTuitu") || GuideManager.Instance.HasGuide("Equip") || GuideManager.Instance.HasGuide("ChangeHero"))
                {
                    this._pointEffect.SetActive(false);
                }
            }
            // Boss stages and stages at or past MaxPoints stay clickable; other stages below
            // MaxPoints get their collider turned off.
            bool complete = GameData.BATTLE_DATA.IsBossPoints(item.id) || item.id >= this._controller.MaxPoints;
            this._itemList[i].GetComponent<BoxCollider>().enabled = complete;
            Transform after = this._itemList[i].transform.Find("After");
            Transform before = this._itemList[i].transform.Find("Before");
            if (after && before)
            {
                after.gameObject.SetActive(!complete);
                before.gameObject.SetActive(complete);
                // Only the button for the stage at MaxPoints plays its animation.
                before.GetComponent<Animation>().enabled = item.id == this._controller.MaxPoints;
            }
            if (item.repeat)
            {
                // Only repeatable stages get icon, stars and enterable state; a return value of 0
                // from CanEnterBattle means enterable.
                this._itemList[i].SetInfo(item.icon, GameData.BATTLE_DATA.GetStarById(item.id), GameData.BATTLE_DATA.CanEnterBattle(item.id) == 0);
            }
        }
    }

    /// <summary>
    /// Counts stars over boss stages only, three per stage; for example two boss stages with 2 and
    /// 3 stars give 5 / 6, about 0.83.
    /// </summary>
    public void UpdateChestBar()
    {
        int allGetStar = 0;
        int allStar = 0;
        foreach (int item in this._controller.SectionIdList)
        {
            if (GameData.BATTLE_DATA.IsBossPoints(item))
            {
                // Negative star values count as zero.
                int starNum = Mathf.Max(GameData.BATTLE_DATA.GetStarById(item), 0);
                allGetStar += starNum;
                allStar += 3;
            }
        }
        this._chestBar.SetInfo(this._controller.NowSection, allGetStar / (float)allStar);
    }

    void onToggleLeft(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // The left arrow is only shown above chapter 1, so this cannot go below 1 from the button.
        this._controller.NowSection--;
        setButtonEnabled();
    }

    void onToggleRight(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		// First bound is the game-wide chapter count; going past it shows a tip and leaves the
		// chapter unchanged.
		if (this._controller.NowSection + 1 > GameData.BATTLE_DATA.MaxSection)
		{
			TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
			return;
		}
        this._controller.NowSection++;
        // Second bound is the controller's unlocked chapter limit; the increment is undone before
        // the tip.
        if (this._controller.NowSection > this._controller.MaxSection)
        {
            this._controller.NowSection--;
			TipsUtils.ShowTextTips("副本未开啟", null, "关闭");
            return;
        }
        setButtonEnabled();
    }

    void setButtonEnabled()
    {
		// 新手引导处理
		if(this._controller.NowSection == 1)
		{
			this._getHeroIcon.SetActive(true);
		}
		else
		{
			this._getHeroIcon.SetActive(false);
		}

        this._toggleLeft.SetActive(this._controller.NowSection > 1);
        // The right arrow hides on the last chapter in SectionList.
        this._toggleRight.SetActive(this._controller.NowSection < this._controller.SectionList.Count);

        // Three chapters share one map atlas: chapters 1 to 3 give index 1, 4 to 6 give 2, 7 gives
        // 3.
        int index = (this._controller.NowSection - 1) / 3 + 1;
        // The atlas loads through a callback, so the background sprite changes in LoadComplete,
        // while stage info below is redrawn straight away.
        MyResourceManager.GetInstance().LoadResources("Windows/Map/Map" + index + "Atlas.prefab", "SectionMap" + index, LoadComplete);
        // Records the map prefab path once per atlas index in the controller.
        if (!this._controller.ResDict.ContainsKey(index))
        {
            this._controller.ResDict.Add(index, "Windows/Map/Map" + index + ".prefab");
        }
        UpdateInfo();
        UpdateChestBar();
    }

    void LoadComplete()
    {
        // Same grouping as setButtonEnabled, but on the chapter number modulo 100, so 101 maps to
        // atlas 1 like chapter 1.
        int index = (this._controller.NowSection % 100 - 1) / 3 + 1;
        UIAtlas atlas = ((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Map/Map" + index + "Atlas.prefab")).GetComponent<UIAtlas>();
        this._mapBg.atlas = atlas;
        // The sprite name uses the full chapter number.
        this._mapBg.spriteName = "Map" + this._controller.NowSection;
    }


    void onItemClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tuitu-button.mp3", false);
        // For example "Item12" gives 12.
        int index = int.Parse(button.name.Substring(4));
        int pointId = 0;
        bool isMobs = true;
        pointId = this._controller.SectionIdList[index];
        // Same test as the collider in UpdateInfo: only boss stages or stages at or past MaxPoints
        // can be entered.
        isMobs = GameData.BATTLE_DATA.IsBossPoints(pointId) || pointId >= this._controller.MaxPoints;
        // The info entry is found by the stage id's position in the list, which is the clicked
        // index when ids are not repeated.
        _unit_of_base_tuitu item = this._controller.InfoList[this._controller.SectionIdList.IndexOf(pointId)];
        // Codes 1 to 3 each show a tip on why the stage is closed; code 0 means it can be entered;
        // any other value does nothing.
        switch (GameData.BATTLE_DATA.CanEnterBattle(pointId))
        {
            case 1:
                TipsUtils.ShowTextTips("请先通关上一个关卡", null, "关闭");
                break;
            case 2:
                // Reads the level requirement from the stage's requires table.
                TipsUtils.ShowTextTips(string.Format("军团等级达到[ff0000]{0}[-]开啟", item.requires["player_level"]), null, "关闭");
                break;
            case 3:
                // Looks up the name of the required normal stage in config by its id.
                TipsUtils.ShowTextTips(string.Format("必须先通关普通副本[ff0000]{0}[-]", GameConfig.base_tuitu[(uint)item.requires["pass_tuitu_id"]].name), null, "关闭");
                break;
            case 0:
                if (!isMobs)
                {
                    TipsUtils.ShowTextTips("普通关卡不能重复挑战", null, "关闭");
                }
                else
                {
                    // Stores the chosen stage on the controller before opening the fight window
                    // with the id and info.
                    this._controller.NowPoints = pointId;
                    WindowManager.GetInstance().OpenWindow("FightingInfoWin", new object[] { pointId, item });
                }
                break;
        }
    }

    int[,] GetPos(int section)
    {
        // Only the chapter number modulo 100 decides the layout; several chapters share a table
        // and any chapter not listed uses the first table.
        switch (section % 100)
        {
            case 1:
                return this._posArr1;
            case 2:
                return this._posArr2;
            case 3:
                return this._posArr5;
            case 4:
                return this._posArr4;
            case 5:
                return this._posArr4;
            case 6:
                return this._posArr3;
            case 7:
                return this._posArr4;
            case 8:
                return this._posArr4;
            case 9:
                return this._posArr4;
            case 10:
                return this._posArr2;
            case 11:
                return this._posArr3;
            case 12:
                return this._posArr1;
            case 13:
                return this._posArr1;
            default:
                return this._posArr1;
        }
    }

    void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("NormalBattleWin");
    }

    /// <summary>
    /// Write-only; the window that opens this one must set it before Start.
    /// </summary>
    public NormalBattleController Controller
    {
        set { this._controller = value; }
    }
}
