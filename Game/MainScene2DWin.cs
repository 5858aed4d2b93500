/*
 * Drives the main 2D map screen, where clicking a building icon opens the window named after it.
 * Awake wires a click handler on every icon and collects their drag scroll views, and it maps
 * selected icons to their hint dots. Start loads the background atlases and refreshes dots and
 * titles, then subscribes to player and battle data changes, which are dropped again in OnDestroy.
 * Furnace and campaign icons open a small popup of option units instead of a window. OpenPanel
 * builds the popup from SECOND_CHOOSE, and OnClickSecondChooseUnit reads the unit's slot index to
 * decide which window to open. Only one popup exists at a time; HidePanel removes it.
 */
using UnityEngine;
using System.Collections.Generic;

public class MainScene2DWin : MonoBehaviour
{
    private bool _lockDrag;

    private MainScene2DController _controller;
    private Transform _background;
    private GameObject _sliceSprite;
    private Dictionary<string, GameObject> _hintDict;
    private List<UIDragScrollView> _iconScrollViews;
    private Transform _effect;

    /// <summary>
    /// Icons that carry a hint dot; Awake looks up Icon/&lt;name&gt;/Title/Dot for each one, so
    /// every name here must exist under the Icon node.
    /// </summary>
    private string[] _windowArr = new string[]{ "AsynchMainWin", "MailWin", "ShopWin", "CampaignWin", "MiningWin", "SynchPvpWin", "GuildWin" };
    /// <summary>
    /// Popup content per group: [group][0] holds unit icon sprite names and [group][1] the matching
    /// label sprite names, paired by index; group 0 serves FurnaceWin and group 1 serves
    /// CampaignWin.
    /// </summary>
    private static readonly string[][][] SECOND_CHOOSE = new string[][][] { 
        new string[][]{
            new string[] { "EchantIcon", "ComposeIcon", "NewEquipIcon", "ForgingIcon"},
            new string[] { "EchantText", "ComposeText", "ForgingText", "SeniorForgingText"}
        },
        new string[][]{
            new string[] { "DailyIcon", "NewEquipIcon", "SoulStoneIcon", "ActivityIcon"},
            new string[] { "DailyText", "NewEquipText", "SoulStoneText", "ActivityText"}
        },
    };
    protected GameObject _secondChoosePanel;
    protected GameObject _secondChooseUnit;
    /// <summary>
    /// The single popup instance currently shown, or null when none is open.
    /// </summary>
    protected GameObject _secondChoosePanelOpening;
    protected UISprite _bg1;
    protected UISprite _bg2;

    void Awake()
    {
        _controller = (MainScene2DController)ControlerManager.GetControler("MainScene2DWin");
        _sliceSprite = transform.Find("SliceSprite").gameObject;
        UIEventListener.Get(_sliceSprite).onPress += OnPressSprite;
        _background = transform.Find("SubPanel/Background");
        _effect = transform.Find("SubPanel/1024");
        _secondChoosePanel = transform.Find("SecondChoose").gameObject;
        _secondChooseUnit = transform.Find("SecondChooseUnit").gameObject;

        var iconObjParent = transform.Find("SubPanel/Background/Icon");
        _iconScrollViews = new List<UIDragScrollView>();
        // Every child of the Icon node becomes a clickable building whose GameObject name is the
        // window it opens.
        foreach (Transform iconTransform in iconObjParent)
        {
            UIEventListener.Get(iconTransform.gameObject).onClick += OnBuildings;
            _iconScrollViews.Add(iconTransform.GetComponent<UIDragScrollView>());
        }
        _hintDict = new Dictionary<string, GameObject>();
        for (int i = 0; i < _windowArr.Length; i++)
        {
            _hintDict.Add(_windowArr[i], iconObjParent.Find(_windowArr[i] + "/Title/Dot").gameObject);
        }

        _bg1 = transform.Find("SubPanel/Background/Bg1").GetComponent<UISprite>();
        _bg2 = transform.Find("SubPanel/Background/Bg2").GetComponent<UISprite>();
    }

    void Start()
    {
        DrawBg();
        UpdateHint();
        UpdateTitleShow();
        // Subscribed here and removed in OnDestroy, so titles refresh whenever base info or battle
        // progress changes while this window lives.
        GameData.PLAYER_DATA.updateBaseInfoCallback += UpdateTitleShow;
        GameData.BATTLE_DATA.updateTuitu += UpdateTitleShow;
    }

    void OnDestroy()
    {
        // Unsubscription is skipped when player data has already been released.
        if (GameData.PLAYER_DATA != null)
        {
            GameData.PLAYER_DATA.updateBaseInfoCallback -= UpdateTitleShow;
            GameData.BATTLE_DATA.updateTuitu -= UpdateTitleShow;
        }
    }
    protected void DrawBg()
    {
        _bg1.atlas = ((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Map/Scene1Atlas.prefab")).GetComponent<UIAtlas>();
        _bg2.atlas = ((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Map/Scene2Atlas.prefab")).GetComponent<UIAtlas>();
        _bg1.spriteName = "Scene1";
        _bg2.spriteName = "Scene2";
    }

    public void GotoPosition(float latitude, float longitude)
    {
        // Moves the map panel so its local x equals latitude, with y and z set to zero.
        transform.Find("SubPanel").localPosition = new Vector3(latitude, 0);
    }

    private void OnBuildings(GameObject btn)
    {
        // While the controller's click lock is set, building clicks do nothing, not even the click
        // sound.
        if (_controller._lockClick)
        {
            return;
        }
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Any open popup closes before the new click is handled, so at most one exists.
        if (_secondChoosePanelOpening != null)
        {
            HidePanel();
        }

        if ("SynchPvpWin".Equals(btn.name))
        {
            TipsUtils.ShowTextTips("同步对战、实时微操竞技场正在连接刀塔大陆，敬请期待！", null, "关闭");
            return;
        }

        if ("GuildWin".Equals(btn.name))
        {
            // A positive guild id sends the player to their own guild's window; otherwise the
            // guild list opens.
            WindowManager.GetInstance().OpenWindow(GameData.MY_GUILD.GuildId > 0 ? "GuildMainWin" : "GuildListWin");
            return;
        }

        // Furnace and campaign icons are handled by a popup here; the remaining icons open the
        // window named after them.
        if (CheckSecondPanel(btn))
        {
            return;
        }

        WindowManager.GetInstance().OpenWindow(btn.name);
    }

    private void OnPressSprite(GameObject btn, bool isPress)
    {
        // NGUI raises onPress on both press and release, and either one closes the popup.
        HidePanel();
    }

    public void UpdateTitleShow()
    {
        foreach (Transform icons in transform.Find("SubPanel/Background/Icon"))
        {
            string win = string.Empty;
            if ("GuildWin".Equals(icons.name))
            {
                // The guild icon's title follows whether the guild list window is open as a
                // feature.
                win = "GuildListWin";
            }
            else
            {
                win = icons.name;
            }
            bool isOpen = FeatureManager.Instance.CheckOpenWindow(win, false);
            Transform title = transform.Find("SubPanel/Background/Icon/" + icons.name + "/Title");
            if (title != null)
            {
                title.gameObject.SetActive(isOpen);
            }
            // The synch PvP title stays hidden whatever the feature check returns.
            if ("SynchPvpWin".Equals(icons.name))
            {
                title.gameObject.SetActive(false);
            }
        }
    }

    public void LockDrag(bool locked)
    {
        // Locking hides the slice sprite, so presses on it no longer close the popup, and it stops
        // dragging from the icons.
        _sliceSprite.SetActive(!locked);
        foreach (var scrollView in _iconScrollViews)
        {
            scrollView.enabled = !locked;
        }
    }

    public void UpdateHint()
    {
        foreach (var dictItem in _hintDict)
        {
            // A dot shows only when the controller has the key and its value is true; a missing
            // key hides it.
            dictItem.Value.SetActive(_controller.HintDic.ContainsKey(dictItem.Key) && _controller.HintDic[dictItem.Key]);
        }
    }

    protected bool CheckSecondPanel(GameObject btn)
    {
        switch (btn.name)
        {
            case "FurnaceWin": // 熔炉
                OpenPanel(btn, SECOND_CHOOSE[0][0], SECOND_CHOOSE[0][1]);
                return true;
            case "CampaignWin": // 副本
                // When the campaign feature is closed nothing opens, but true is still returned,
                // so OnBuildings does not open the window itself.
                if (FeatureManager.Instance.CheckOpenWindow("CampaignWin", true))
                {
                    // Four empty slots per row; OpenPanel skips slots left empty.
                    string[][] iconTexts = new string[][] { new string[] { "", "", "", "" }, new string[] { "", "", "", "" } };
                    foreach (int openType in GameData.MY_CAMPAIGN_DATA.OpenTypes)
                    {
                        // Only open types up to 3 are mapped to a unit.
                        if (openType > 3)
                            continue;
                        // The group's cls is 1-based, so cls 2 fills slot 1 with NewEquipIcon and
                        // NewEquipText; the slot follows the campaign class, not the order of
                        // OpenTypes.
                        int cls = GameConfig.base_campaign_group[openType].cls - 1;
                        iconTexts[0][cls] = SECOND_CHOOSE[1][0][cls];
                        iconTexts[1][cls] = SECOND_CHOOSE[1][1][cls];
                    }
                    OpenPanel(btn, iconTexts[0], iconTexts[1]);
                }
                return true;
            default:
                return false;
        }
    }

    protected void OpenPanel(GameObject btn, string[] icons, string[] texts)
    {
        if (_secondChoosePanelOpening != null)
        {
            // A reused popup drops its old units and moves under the clicked icon, centred on it.
            _secondChoosePanelOpening.transform.RemoveChildren();
            _secondChoosePanelOpening.transform.parent = btn.transform;
            _secondChoosePanelOpening.transform.localPosition = new Vector3(0, 0);
        }
        else
        {
            _secondChoosePanelOpening = NGUITools.AddChild(btn, _secondChoosePanel);
        }

        int iconsCnt = 0;
        foreach (string iconStr in icons)
        {
            if (iconStr.Length > 0)
                iconsCnt++;
        }
        // Width fits the visible units at 100 each plus 14 of padding; three units give 314 and
        // start at -100, so they sit at -100, 0 and 100.
        _secondChoosePanelOpening.GetComponent<UISprite>().width = 14 + iconsCnt * 100;
        int startPos = -50 * (iconsCnt - 1);

        GameObject secondChooseUnitGO;
        for (int i = 0; i < icons.Length; i++)
        {
            if (icons[i].Length > 0)
            {
                secondChooseUnitGO = NGUITools.AddChild(_secondChoosePanelOpening, _secondChooseUnit);
                secondChooseUnitGO.GetComponent<UISprite>().spriteName = icons[i];
                secondChooseUnitGO.transform.Find("Text").GetComponent<UISprite>().spriteName = texts[i];
                // Each unit is named after its slot index, not its display order, so the click
                // handler can map it back even when earlier slots are empty.
                secondChooseUnitGO.name = i.ToString();
                UIEventListener.Get(secondChooseUnitGO).onClick = OnClickSecondChooseUnit;
                secondChooseUnitGO.transform.localPosition = new Vector3(startPos, 0);
                startPos += 100;
            }
        }
    }

    protected void OnClickSecondChooseUnit(GameObject btn)
    {
        // The unit's parent is the popup, and the popup's parent is the building icon, whose name
        // tells which group was clicked.
        switch (btn.transform.parent.parent.name)
        {
            case "FurnaceWin": // 熔炉
                switch (btn.name)
                {
                    case "0":   // 镶嵌
                        WindowManager.GetInstance().OpenWindow("EnchantWin");
                        break;
                    case "1":   // 冶炼
                        WindowManager.GetInstance().OpenWindow("FurnaceWin");
                        break;
                    case "2":   // 合成
                        WindowManager.GetInstance().OpenWindow("MiraculousCompoundWin", MiraculousCompoundController.CompoundType.Normal);
                        break;
                    case "3":   // 高级锻造
                        WindowManager.GetInstance().OpenWindow("MiraculousCompoundWin", MiraculousCompoundController.CompoundType.Advanced);
                        break;
                    default:
                        Debug.LogError("MainScene2DWin: OnClickSecondChooseUnit: unknown error");
                        break;
                }
                break;
            case "CampaignWin": // 副本
                // Slot 1 is refused with a tip while CommonFucntionControl is below 1000.
                if (GameData.PLAYER_DATA.CommonFucntionControl < 1000 && int.Parse(btn.name) == 1)
                {
                    TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
                    return;
                }
                // Adding one to the slot index turns it back into the 1-based cls that
                // CheckSecondPanel subtracted from.
                WindowManager.GetInstance().OpenWindow("CampaignWin", int.Parse(btn.name) + 1);
                break;
            default:
                break;
        }

    }

    public void HidePanel()
    {
        if (_secondChoosePanelOpening != null)
        {
            Destroy(_secondChoosePanelOpening);
            // Cleared so the next OpenPanel creates a fresh popup instead of reusing the destroyed
            // one.
            _secondChoosePanelOpening = null;
        }
    }
}
