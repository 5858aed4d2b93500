/*
 * Shows one nightmare chapter as a scrollable map of seven stage icons, with chapter switching,
 * chest-star progress and stage entry. Awake caches child objects and wires the buttons. The
 * Controller property must be set before Start, which clones the icons and calls setButtonEnabled.
 * setButtonEnabled loads the chapter's map atlas and then refreshes the icons through UpdateInfo
 * and the chest bar through UpdateChestBar. Chapter and stage state live on the controller, which
 * both this window and other windows read and change.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static GameUtils;

/// <summary>
/// 噩梦本界面
/// </summary>
public class NightmareBattleWin : MonoBehaviour
{
    /// <summary>
    /// Set only through Controller; Start and every handler read it, so it must be assigned before
    /// Start runs.
    /// </summary>
    private NightmareBattleController _controller;

    /// <summary>
    /// Icon i lines up with row i of the position table, with InfoList[i] and with
    /// SectionIdList[i].
    /// </summary>
    private List<BattleIcon> _itemList;
    private GameObject _bossItem;
    private GameObject _mobsItem;
    private GameObject _mapItems;

    //标题
    private UILabel _textTitle;

    private GameObject _pointEffect;

    private Transform _map;

    private UISprite _mapBg;

    private GameObject _toggleLeft;
    private GameObject _toggleRight;

    private ChestBar _chestBar;

    //推荐的关卡
    private int _guidePoints = 0;

    //default
    int[,] _posArr1 = new int[,] { { 111, -279 }, { 258, -75 }, { 501, -143 }, { 682, -299 }, { 911, -215 }, { 1106, -327 }, { 1275, -143 } };
    //juese
    int[,] _posArr2 = new int[,] { { 118, -293 }, { 288, -100 }, { 554, -110 }, { 691, -246 }, { 919, -243 }, { 1202, -225 }, { 987, -75 } };
    //kuang
    int[,] _posArr3 = new int[,] { { 148, -246 }, { 349, -123 }, { 537, -273 }, { 779, -257 }, { 968, -96 }, { 1195, -293 }, { 1223, -75 } };
    //saint
    int[,] _posArr4 = new int[,] { { 124, -281 }, { 271, -75 }, { 506, -143 }, { 689, -281 }, { 947, -314 }, { 1215, -198 }, { 931, -75 } };
    //witch
    int[,] _posArr5 = new int[,] { { 196, -71 }, { 196, -269 }, { 422, -167 }, { 649, -197 }, { 896, -269 }, { 1040, -98 }, { 1269, -85 } };

    void Awake()
    {
        // Boss and Mobs serve as templates that Start clones under MapItems.
        _bossItem = transform.Find("Boss").gameObject;
        _mobsItem = transform.Find("Mobs").gameObject;
        _mapItems = transform.Find("Map/MapItems").gameObject;
        _pointEffect = transform.Find("Map/MapItems/PointEffect").gameObject;
        _map = transform.Find("Map");
        _mapBg = _map.Find("Bg").GetComponent<UISprite>();

        Transform border = transform.Find("Border");
        _textTitle = transform.Find("Border/TitleBar/Text").GetComponent<UILabel>();
        _toggleLeft = transform.Find("Border/ToggleLeft").gameObject;
        _toggleRight = transform.Find("Border/ToggleRight").gameObject;

        _chestBar = transform.Find("Border/ChestBar").gameObject.AddComponent<ChestBar>();
        _pointEffect.SetActive(false);
        _chestBar.gameObject.SetActive(true);

        UIEventListener.Get(_toggleLeft).onClick = onToggleLeft;
        UIEventListener.Get(_toggleRight).onClick = onToggleRight;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(border.Find("ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(border.Find("ButtonNormal").gameObject).onClick = OnNormalClick;
        UIEventListener.Get(border.Find("ButtonElite").gameObject).onClick = OnEliteClick;
    }

    void Start()
    {
        _itemList = new List<BattleIcon>();
        // Exactly seven icons, one for each row of every position table; the section data must
        // hold at least seven entries, or indexing throws.
        for (int i = 0; i < 7; i++)
        {
            _unit_of_base_tuitu info = GameData.BATTLE_DATA.GetTuituInfoBySection(_controller.NowSection)[i];
            GameObject newItem = NGUITools.AddChild(_mapItems, info.repeat ? _bossItem : _mobsItem);
            // onItemClick reads the index back with Substring(4), which skips the four letters of
            // "Item".
            newItem.name = "Item" + i;
            UIEventListener.Get(newItem).onClick = onItemClick;
            // parent.parent is the Map object, so dragging on an icon scrolls the map.
            newItem.AddComponent<UIDragScrollView>().scrollView = newItem.transform.parent.parent.GetComponent<UIScrollView>();
            _itemList.Add(newItem.AddComponent<BattleIcon>());
        }

        // Runs when NowPoints is the section's last id, equals MaxPoints - 1 and is past Point. It
        // stores that id in Point, moves NowPoints one past it and refreshes the controller data
        // and the icons.
        if (_controller.NowPoints == _controller.MaxPoints - 1 && _controller.NowPoints > _controller.Point &&
            _controller.MaxPoints - 1 == _controller.SectionIdList[_controller.SectionIdList.Count - 1])
        {
            _controller.Point = _controller.MaxPoints - 1;
            _controller.NowPoints++;
            _controller.ChangeInfo();
            UpdateInfo();

            _map.localPosition = new Vector3(-467, 258);
        }

        int index = _controller.SectionIdList.IndexOf(_controller.NowPoints);
        // Stages 0–3 keep the map at -467 and stages 4–6 shift it to -900. IndexOf returns -1 for
        // an id not in the list, which also gives -467.
        _map.localPosition = new Vector3(index < 4 ? -467 : -900, 258);

        setButtonEnabled();
    }

    void OnNormalClick(GameObject button)
    {
        WindowManager.GetInstance().OpenWindow("NormalBattleWin");
    }

    void OnEliteClick(GameObject button)
    {
        WindowManager.GetInstance().OpenWindow("EliteBattleWin");
    }

    private void UpdateInfo()
    {
        // The chapter number is the section modulo 100, so 1203 shows chapter 3, while the chapter
        // name is looked up by the full section.
        _textTitle.text = (String.Format("第{0}章  {1}", StringUtils.NumberToStr(_controller.NowSection % 100), GameConfig.chapter[_controller.NowSection].name));
        // Hidden first, so it shows only if some icon matches below; if several match, the last
        // one decides its position.
        _pointEffect.SetActive(false);
        int[,] arr = GetPos(_controller.NowSection);

        for (int i = 0; i < _itemList.Count; i++)
        {
            _unit_of_base_tuitu info = _controller.InfoList[i];
            _itemList[i].transform.localPosition = new Vector3(arr[i, 0], arr[i, 1], 0);

            //把引导关卡找出来
            if (info.id == _controller.GuidePoints || (_controller.GuidePoints == 0 && info.id == _controller.MaxPoints))
            {
                _pointEffect.SetActive(true);
                _pointEffect.transform.localPosition = _itemList[i].transform.localPosition;
            }

            //Boss关卡及未通关的关卡可点击
            bool canClick = GameData.BATTLE_DATA.IsBossPoints(info.id) || info.id >= _controller.MaxPoints;
            _itemList[i].GetComponent<BoxCollider>().enabled = canClick;

            Transform border = _itemList[i].transform.Find("Border");
            // Only some templates have a Border child. Its animation plays just on the stage whose
            // id equals MaxPoints.
            if (border)
            {
                border.GetComponent<Animation>().enabled = (info.id == _controller.MaxPoints);
            }

            //Boss
            if (info.repeat)
            {
                // Only boss icons get an icon, star count and an enterable flag, meaning
                // CanEnterBattle returned 0.
                _itemList[i].SetInfo(info.icon, GameData.BATTLE_DATA.GetStarById(info.id), GameData.BATTLE_DATA.CanEnterBattle(info.id) == 0);
                continue;
            }
        }
    }

    /// <summary>
    /// Each boss stage adds up to 3 stars, and a negative count is clamped to 0. Bosses with 3, 1
    /// and -1 stars give 4/9, about 0.44. A section with no boss stage divides 0 by 0, which is NaN
    /// for floats.
    /// </summary>
    public void UpdateChestBar()
    {
        //更新宝箱进度
        int stars = 0;
        int totalStars = 0;
        foreach (int id in _controller.SectionIdList)
        {
            if (GameData.BATTLE_DATA.IsBossPoints(id))
            {
                int star = Mathf.Max(GameData.BATTLE_DATA.GetStarById(id), 0);
                stars += star;
                totalStars += 3;
            }
        }

        _chestBar.SetInfo(_controller.NowSection, ((float)stars) / totalStars);
    }

    void onToggleLeft(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        //上一章
        _controller.NowSection--;
        setButtonEnabled();
    }

    void onToggleRight(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // The first check uses the game-wide nightmare limit. The second, after the increment,
        // uses the controller's MaxSection and undoes the step if it is exceeded.
        if (_controller.NowSection + 1 > GameData.BATTLE_DATA.MaxSectionNightmare)
        {
            TipsUtils.ShowTextTips("功能尚未開放！");
            return;
        }

        //下一章
        _controller.NowSection++;

        if (_controller.NowSection > _controller.MaxSection)
        {
            _controller.NowSection--;
            TipsUtils.ShowTextTips("副本未开啟");
            return;
        }

        setButtonEnabled();
    }

    private void setButtonEnabled()
    {
        // Each toggle is visible only when a neighbouring chapter exists in SectionList.
        _toggleLeft.SetActive(_controller.NowSection % 100 > 1);
        _toggleRight.SetActive(_controller.NowSection % 100 < _controller.SectionList.Count);

        // Chapters share atlases in groups of three: chapters 1–3 give 1, 4–6 give 2, and 7 gives
        // 3.
        int mapIndex = (_controller.NowSection % 100 - 1) / 3 + 1;
        // LoadComplete recomputes the index from NowSection when it runs, so a chapter change
        // before loading finishes uses the newer chapter.
        MyResourceManager.GetInstance().LoadResources("Windows/Map/Map" + mapIndex + "Atlas.prefab", "SectionMap" + mapIndex, LoadComplete);

        // The check avoids Dictionary.Add throwing when a map index repeats.
        if (!_controller.ResDict.ContainsKey(mapIndex))
        {
            _controller.ResDict.Add(mapIndex, "Windows/Map/Map" + mapIndex + ".prefab");
        }

        // Icons and the chest bar refresh at once, without waiting for the atlas load.
        UpdateInfo();
        UpdateChestBar();
    }

    private void LoadComplete()
    {
        int mapIndex = (_controller.NowSection % 100 - 1) / 3 + 1;
        UIAtlas men = ((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Map/Map" + mapIndex + "Atlas.prefab")).GetComponent<UIAtlas>();
		_mapBg.atlas = men;
		_mapBg.spriteName = "Map" + _controller.NowSection % 100;
    }

    void onItemClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tuitu-button.mp3");

        //根据偏移量得到strongpoint中的关卡ID
        int offset = Int32.Parse(button.name.Substring(4));
        int id = 0;

        id = _controller.SectionIdList[offset];

        //根据关卡ID来得到换取art_number_of_tuitu中的所有信息，用来得到敌方名称等
        _unit_of_base_tuitu tu = _controller.InfoList[_controller.SectionIdList.IndexOf(id)];

        // Codes 1–4 only show why the stage is locked. Code 0 records the stage and opens the
        // fight info window with the id and stage data. Any other code does nothing.
        switch (GameData.BATTLE_DATA.CanEnterBattle(id))
        {
            case 1:
                TipsUtils.ShowTextTips("请先通关上一个关卡");
                break;
            case 2:
                TipsUtils.ShowTextTips(String.Format("军团等级达到[ff0000]{0}[-]开啟", tu.requires["player_level"]));
                break;
            case 3:
                TipsUtils.ShowTextTips(String.Format("必须先通关普通副本[ff0000]{0}[-]", GameConfig.base_tuitu[tu.requires["pass_tuitu_id"]].name));
                break;
            case 4:
                TipsUtils.ShowTextTips(String.Format("必须先三星通关普通副本[ff0000]{0}[-]", GameConfig.base_tuitu[tu.requires["pass_tuitu_id"]].name));
                break;
            case 0:
                _controller.NowPoints = id;
                WindowManager.GetInstance().OpenWindow("FightingInfoWin", new object[] { id, tu });
                break;
        }
    }

    void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("NightmareBattleWin");
    }

    /// <summary>
    /// Write-only; the window that opens this one must set it before Start.
    /// </summary>
    public NightmareBattleController Controller
    {
        set
        {
            _controller = value;
        }
    }

    int[,] GetPos(int section)
    {
        // Chapters share position tables. Any chapter number not listed, including 0 or anything
        // above 13, falls back to the first table.
        switch (section % 100)
        {
            case 1:
                return _posArr1;
            case 2:
                return _posArr2;
            case 3:
                return _posArr5;
            case 4:
                return _posArr4;
            case 5:
                return _posArr4;
            case 6:
                return _posArr3;
            case 7:
                return _posArr4;
            case 8:
                return _posArr4;
            case 9:
                return _posArr4;
            case 10:
                return _posArr2;
            case 11:
                return _posArr3;
            case 12:
                return _posArr1;
            case 13:
                return _posArr1;
        }
        return _posArr1;
    }
}
