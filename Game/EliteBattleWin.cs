/*
 * Elite chapter map window. It shows seven stage icons for the controller's current section on a
 * scrolling map, lets the player page between sections, and opens a stage's battle info when that
 * stage can be entered. Controller must be assigned before Start, because Start, UpdateInfo and
 * every click handler read the shared EliteBattleController state. Paging changes NowSection and
 * calls setButtonEnabled, which requests the map atlas, refreshes the arrows and calls UpdateInfo
 * to reposition and restyle the icons. The atlas is applied later, in LoadComplete. The section
 * number modulo 100 serves as the chapter number throughout.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EliteBattleWin : MonoBehaviour
{

    // Fields
    private EliteBattleController _controller;
    /// <summary>
    /// Templates cloned in Start: _bossItem for repeatable stages, _mobsItem for the rest.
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
    /// <summary>
    /// Seven local x,y pairs per layout, one pair per stage icon; GetPos picks the layout for each
    /// chapter.
    /// </summary>
    private int[,] _posArr1 = new int[7, 2] { { 0x6f, -279 }, { 0x102, -75 }, { 0x1f5, -143 }, { 0x2aa, -299 }, { 0x38f, -215 }, { 0x452, -327 }, { 0x4fb, -143 } };
    private int[,] _posArr2 = new int[7, 2] { { 0x76, -293 }, { 0x120, -100 }, { 0x22a, -110 }, { 0x2b3, -246 }, { 0x397, -243 }, { 0x4b2, -225 }, { 0x3db, -75 } };
    private int[,] _posArr3 = new int[7, 2] { { 0x94, -246 }, { 0x15d, -123 }, { 0x219, -273 }, { 0x30b, -257 }, { 0x3c8, -96 }, { 0x4ab, -293 }, { 1223, -75 } };
    private int[,] _posArr4 = new int[7, 2] { { 0x7c, -281 }, { 0x10f, -75 }, { 0x1fa, -143 }, { 0x2b1, -281 }, { 0x3b3, -314 }, { 0x4bf, -198 }, { 0x3a3, -75 } };
    private int[,] _posArr5 = new int[7, 2] { { 0xc4, -71 }, { 0xc4, -269 }, { 0x1a6, -167 }, { 0x289, -197 }, { 0x380, -269 }, { 0x410, -98 }, { 0x4f5, -85 } };

    // Methods
    private void Awake()
    {
        this._bossItem = base.transform.Find("Boss").gameObject;
        this._mobsItem = base.transform.Find("Mobs").gameObject;
        this._mapItems = base.transform.Find("Map/MapItems").gameObject;
        this._textTitle = base.transform.Find("Border/TitleBar/Text").GetComponent<UILabel>();
        this._toggleLeft = base.transform.Find("Border/ToggleLeft").gameObject;
        UIEventListener.Get(this._toggleLeft).onClick = new UIEventListener.VoidDelegate(this.onToggleLeft);
        this._toggleRight = base.transform.Find("Border/ToggleRight").gameObject;
        UIEventListener.Get(this._toggleRight).onClick = new UIEventListener.VoidDelegate(this.onToggleRight);
        this._pointEffect = base.transform.Find("Map/MapItems/PointEffect").gameObject;
        // Stays hidden until UpdateInfo finds the stage to highlight.
        this._pointEffect.SetActive(false);
        this._map = base.transform.Find("Map");
        this._mapBg = this._map.Find("Bg").GetComponent<UISprite>();
        UIEventListener.Get(base.transform.Find("Border/ButtonClose").gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClose);
        // The close button and the background mask both close the window.
        UIEventListener.Get(base.transform.Find("Mask").gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClose);
        UIEventListener.Get(base.transform.Find("Border/ButtonNormal").gameObject).onClick = new UIEventListener.VoidDelegate(this.OnNormalClick);
        UIEventListener.Get(base.transform.Find("Border/ButtonNightmare").gameObject).onClick = new UIEventListener.VoidDelegate(this.OnNightmareClick);
    }

    private void Start()
    {
        this._itemList = new List<BattleIcon>();
        for (int i = 0; i < 7; i++)
        {
            // The section must have at least seven stage entries; the list is fetched again on
            // each pass of the loop.
            _unit_of_base_tuitu tuitu = GameData.BATTLE_DATA.GetTuituInfoBySection(this._controller.NowSection)[i];
            GameObject child = NGUITools.AddChild(this._mapItems, tuitu.repeat ? this._bossItem : this._mobsItem);
            // onItemClick parses this index back, so the names must stay Item0 to Item6.
            child.name = "Item" + i;
            UIEventListener.Get(child).onClick = new UIEventListener.VoidDelegate(this.onItemClick);
            // Lets a drag that starts on an icon scroll the map's scroll view, two levels above
            // the icon.
            child.AddComponent<UIDragScrollView>().scrollView = child.transform.parent.parent.GetComponent<UIScrollView>();
            // Every item gets a BattleIcon, but UpdateInfo calls SetInfo only on repeatable ones.
            this._itemList.Add(child.AddComponent<BattleIcon>());
        } if (((this._controller.NowPoints == (this._controller.MaxPoints - 1)) && (this._controller.NowPoints > this._controller.Point)) && ((this._controller.MaxPoints - 1) == this._controller.SectionIdList[this._controller.SectionIdList.Count - 1]))
        {
            // When the current stage is the one just before MaxPoints, is ahead of Point and is
            // also the section's last stage, the controller advances one stage and the view is
            // refreshed before the map is positioned.
            this._controller.Point = this._controller.MaxPoints - 1;
            this._controller.NowPoints++;
            this._controller.ChangeInfo();
            this.UpdateInfo();
            this._map.localPosition = new Vector3(-467f, 258f, 0f);
        }
        // IndexOf gives the stage's slot in the section, or -1 if NowPoints is not in it. Slots up
        // to 3 (and -1) show the map at x -467; later slots scroll it to -900.
        int pointIndex = this._controller.SectionIdList.IndexOf(this._controller.NowPoints);
        this._map.localPosition = new Vector3((pointIndex < 4) ? -467 : -900, 258f, 0f);
        // setButtonEnabled ends by calling UpdateInfo, so the icons are laid out when the window
        // opens.
        this.setButtonEnabled();
    }

    private void OnNormalClick(GameObject button)
    {
        WindowManager.GetInstance().OpenWindow("NormalBattleWin", null);
    }

    private void OnNightmareClick(GameObject button)
    {
        WindowManager.GetInstance().OpenWindow("NightmareBattleWin", null);
    }

    private void UpdateInfo()
    {
        // The chapter number is NowSection modulo 100: section 203 shows chapter 3, written by
        // NumberToStr and followed by the configured chapter name.
        this._textTitle.text = string.Format("第{0}章  {1}", StringUtils.NumberToStr(this._controller.NowSection % 100), GameConfig.chapter[this._controller.NowSection].name);
        this._pointEffect.SetActive(false);
        int[,] positions = this.GetPos(this._controller.NowSection);
        // Icons and InfoList are matched by index, so InfoList must hold at least as many entries
        // as there are icons.
        for (int i = 0; i < this._itemList.Count; i++)
        {
            _unit_of_base_tuitu tuitu = this._controller.InfoList[i];
            this._itemList[i].transform.localPosition = new Vector3(positions[i, 0], positions[i, 1], 0f);
            // Highlights the GuidePoints stage, or the MaxPoints stage when GuidePoints is 0. The
            // highlight is hidden again while the JingYing guide is present.
            if ((tuitu.id == this._controller.GuidePoints) || ((this._controller.GuidePoints == 0) && (tuitu.id == this._controller.MaxPoints)))
            {
                this._pointEffect.SetActive(true);
                this._pointEffect.transform.localPosition = this._itemList[i].transform.localPosition;
                if (GuideManager.Instance.HasGuide("JingYing"))
                {
                    this._pointEffect.SetActive(false);
                }
            }
            // Boss stages stay clickable at any time; other stages only when their id is at least
            // MaxPoints.
            bool clickable = GameData.BATTLE_DATA.IsBossPoints(tuitu.id) || (tuitu.id >= this._controller.MaxPoints);
            this._itemList[i].GetComponent<BoxCollider>().enabled = clickable;
            Transform border = this._itemList[i].transform.Find("Border");
            if (border)
            {
                // Only the MaxPoints stage plays its border animation; items without a Border
                // child are skipped.
                border.GetComponent<Animation>().enabled = tuitu.id == this._controller.MaxPoints;
            }
            if (tuitu.repeat)
            {
                // The last argument is true when CanEnterBattle returns 0 for this stage.
                this._itemList[i].SetInfo(tuitu.icon, GameData.BATTLE_DATA.GetStarById(tuitu.id), GameData.BATTLE_DATA.CanEnterBattle(tuitu.id) == 0);
            }
        }
    }
    private void onToggleLeft(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // No lower bound is checked here, because setButtonEnabled hides the left arrow once the
        // chapter number is 1 or less.
        this._controller.NowSection--;
        this.setButtonEnabled();
    }

    private void onToggleRight(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // The first check compares the full section number with MaxSectionElite. The second undoes
        // the increment when the section passes the controller's MaxSection.
        if (this._controller.NowSection + 1 > GameData.BATTLE_DATA.MaxSectionElite)
        {
            TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
        }
        else
        {
            this._controller.NowSection++;
            if (this._controller.NowSection > this._controller.MaxSection)
            {
                this._controller.NowSection--;
                TipsUtils.ShowTextTips("副本未开啟", null, "关闭");
            }
            else
            {
                this.setButtonEnabled();
            }
        }
    }

    private void setButtonEnabled()
    {
        this._toggleLeft.SetActive((this._controller.NowSection % 100) > 1);
        this._toggleRight.SetActive((this._controller.NowSection % 100) < this._controller.SectionList.Count);
        // Three chapters share one map: chapters 1 to 3 use map 1, chapters 4 to 6 use map 2, and
        // chapter 7 uses map 3.
        int mapNumber = ((this._controller.NowSection % 100) - 1) / 3 + 1;
        // The atlas is applied in the LoadComplete callback, not here; UpdateInfo below runs
        // regardless.
        MyResourceManager.GetInstance().LoadResources("Windows/Map/Map" + mapNumber + "Atlas.prefab", "SectionMap" + mapNumber, new MyResourceManager.LoadResourceComplete(this.LoadComplete));
        // Each map prefab path is recorded in the controller's ResDict once per map number.
        if (!this._controller.ResDict.ContainsKey(mapNumber))
        {
            this._controller.ResDict.Add(mapNumber, "Windows/Map/Map" + mapNumber + ".prefab");
        }
        this.UpdateInfo();
    }

    private void LoadComplete()
    {
        // Recomputed from NowSection when the callback runs, so the sprite follows the section
        // current at that time. The sprite name is Map plus the chapter number, for example Map5.
        int mapNumber = ((this._controller.NowSection % 100) - 1) / 3 + 1;
        UIAtlas atlas = ((GameObject) MyResourceManager.GetInstance().GetResource("Windows/Map/Map" + mapNumber + "Atlas.prefab")).GetComponent<UIAtlas>();
        this._mapBg.atlas = atlas;
        this._mapBg.spriteName = "Map" + (this._controller.NowSection % 100);
    }

    private void onItemClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tuitu-button.mp3", false);
        // Skips the four letters of Item, so Item3 gives slot 3.
        int itemIndex = int.Parse(button.name.Substring(4));
        int key = 0;
        key = this._controller.SectionIdList[itemIndex];
        // Looks the stage up again by id; when ids are unique this is the same slot as itemIndex.
        _unit_of_base_tuitu tuitu = this._controller.InfoList[this._controller.SectionIdList.IndexOf(key)];
        // A result of 0 records the stage as NowPoints and opens its info window. Results 1 to 3
        // explain the blocking requirement: the previous stage, the player level from requires, or
        // a normal stage named through base_tuitu. Any other result does nothing.
        switch (GameData.BATTLE_DATA.CanEnterBattle(key))
        {
            case 0:
                this._controller.NowPoints = key;
                WindowManager.GetInstance().OpenWindow("FightingInfoWin", new object[] { key, tuitu });
                break;

            case 1:
                TipsUtils.ShowTextTips("请先通关上一个关卡", null, "关闭");
                break;

            case 2:
                TipsUtils.ShowTextTips(string.Format("军团等级达到[ff0000]{0}[-]开啟", tuitu.requires["player_level"]), null, "关闭");
                break;

            case 3:
                TipsUtils.ShowTextTips(string.Format("必须先通关普通副本[ff0000]{0}[-]", GameConfig.base_tuitu[tuitu.requires["pass_tuitu_id"]].name), null, "关闭");
                break;
        }
    }

    private int[,] GetPos(int section)
    {
        // Chapter 13 and any chapter without a case fall back to layout 1; layout 5 is used only
        // by chapter 3.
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
                break;
        }
        return this._posArr1;
    }

    private void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("EliteBattleWin");
    }

    // Properties
    public EliteBattleController Controller
    {
        set
        {
            this._controller = value;
        }
    }
}
