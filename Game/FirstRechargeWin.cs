/*
 * Shows a window of recharge-related activities: a scrollable menu on the left and, for the
 * selected activity, its rewards, texts, action button and a 3D hero model. Awake caches child
 * widgets by hierarchy path, switches the UI model camera to a new angle and spawns a separate
 * scene that holds the model. Start, UpdateAll and ChangePage refresh the view, and each refresh
 * step branches on the controller's ActivityId in the same order: 0, uint.MaxValue, 100000000,
 * then the wonderful and festival dictionaries in VIP_DATA. The action button opens a recharge or
 * shop window, starts pathfinding, or sends a claim request. OnDestroy restores the camera and
 * removes the scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using network;
using static GameData;

public class FirstRechargeWin : MonoBehaviour
{
    /// <summary>
    /// Template object copied once for each menu entry built in UpdateGridList.
    /// </summary>
    private GameObject _menuItemUnit;
    /// <summary>
    /// Menu units currently in the grid. Only units in this list are refreshed or removed, so every
    /// created unit is added here.
    /// </summary>
    private List<FirstRechargeWinMenuUnit> _menuItems;
    /// <summary>
    /// Maps an activity id to its menu entry's UIToggle. UpdateInfos uses it to highlight the
    /// selection, and entries are removed together with their units.
    /// </summary>
    private Dictionary<uint, UIToggle> _toggles;

    private UILabel _textSubTitle;
    private UILabel _textDesc;
    private UILabel _textTime;
    private UILabel _textProgress;

    private GameObject _grid;
    protected GameObject _firstRechargeOnlyPart;

    protected UISprite _titleBar;
    private GameObject _itemIcon;
    private GameObject _rewardList;

    private GameObject _buttonRecieve;
    private UILabel _buttonText;

    private UISprite _processSprite;

    private Camera _uiCamera;

    /// <summary>
    /// Camera angle saved in Awake before it is changed, restored in OnDestroy.
    /// </summary>
    private float[] _thisAngle;
    private GameObject _mainScene;
    private GameObject _role;
    /// <summary>
    /// Model component on _role. UpdateModel replaces it each time it runs.
    /// </summary>
    private HeroModelShow _heroModel;
    private UIScrollView _scrollView;
    private TweenPosition _arrowTop;
    private TweenPosition _arrowBottom;

    /// <summary>
    /// Holds the list of visible activity ids and the selected ActivityId. It is assigned through
    /// the Controller property and is read from Start onward.
    /// </summary>
    FirstRechargeController _controller;

	/// <summary>
	/// 唤醒初始化数据
	/// </summary>
    private void Awake()
    {
        // Most widgets are looked up relative to Content; MenuItem, ItemIcon and Camera sit
        // directly under the window. Renaming a node in the prefab makes the matching Find return
        // null, and the next call on it throws.
        Transform c = transform.Find("Content");

        _menuItemUnit = transform.Find("MenuItem").gameObject;

        _textSubTitle = c.Find("TextTitle").GetComponent<UILabel>();
        _textDesc = c.Find("TextDesc").GetComponent<UILabel>();
        _textTime = c.Find("TextTime").GetComponent<UILabel>();
        _textProgress = c.Find("TextProg").GetComponent<UILabel>();
        _processSprite = c.Find("Text3").GetComponent<UISprite>();

        _grid = c.Find("MenuList/SubPanel/Panel/UiGrid").gameObject;

        _firstRechargeOnlyPart = c.Find("FirstRechargeOnly").gameObject;

        _titleBar = c.Find("TitleBar").GetComponent<UISprite>();
        _itemIcon = transform.Find("ItemIcon").gameObject;
        _rewardList = c.Find("RewardList").gameObject;

        _buttonRecieve = c.Find("ButtonRecharge").gameObject;
        _buttonText = c.Find("ButtonRecharge/Button/Text").GetComponent<UILabel>();

        // Both buttons share OnItemButton, which dispatches on the GameObject name, so the names
        // ButtonBack and ButtonRecharge must stay as they are.
        UIEventListener.Get(c.Find("ButtonBack").gameObject).onClick = OnItemButton;
        UIEventListener.Get(c.Find("ButtonRecharge").gameObject).onClick = OnItemButton;

        _scrollView = c.Find("MenuList/SubPanel").GetComponent<UIScrollView>();
        _arrowTop = c.Find("MenuList/ArrowTop").GetComponent<TweenPosition>();
        // Both arrows share OnClickArrow, which tells them apart only by the name ArrowTop.
        UIEventListener.Get(_arrowTop.gameObject).onClick = OnClickArrow;
        _arrowBottom = c.Find("MenuList/ArrowBottom").GetComponent<TweenPosition>();
        UIEventListener.Get(_arrowBottom.gameObject).onClick = OnClickArrow;

        _uiCamera = transform.Find("Camera").GetComponent<Camera>();

        // The current angle is saved before switching to ANGLE2, so OnDestroy can put it back.
        _thisAngle = CameraUtils.ThisAngle;
        CameraUtils.AdjustUIModleCamera(CameraUtils.ANGLE2);

        // The scene is instantiated as a separate root object, not under this window, so OnDestroy
        // must destroy it explicitly.
        GameObject prefab = MyResourceManager.GetInstance().GetResource("Windows/FirstRechargeScene.prefab") as GameObject;
        _mainScene = Instantiate(prefab);
        _role = _mainScene.transform.Find("Role").gameObject;

        // Created here so UpdateGridList, first called from Start, has a map to fill.
        _toggles = new Dictionary<uint, UIToggle>();
    }

	/// <summary>
	/// 开始时执行1次
	/// </summary>
    private void Start()
    {
        // Cancels the parent's world scale so the role ends at 0.9 world scale. For example, a
        // parent lossyScale of 2 gives a local scale of 0.45, and 0.45 × 2 = 0.9.
        _role.transform.localScale = new Vector3(1f / _role.transform.parent.lossyScale.x, 1f / _role.transform.parent.lossyScale.y, 1f / _role.transform.parent.lossyScale.z) * 0.9f;
        _role.transform.eulerAngles = new Vector3(0, -90);

        _menuItems = new List<FirstRechargeWinMenuUnit>();
        // Clears any children already under the grid. UpdateGridList manages only units it has put
        // in _menuItems, so leftovers would otherwise stay on screen untracked.
        _grid.transform.RemoveChildren();

        // The grid goes first: it creates the toggles and resets ActivityId if the selection is
        // invalid, and UpdateInfos depends on both.
        UpdateGridList();
        UpdateInfos();
    }

	/// <summary>
	/// 更新显示面板数据
	/// </summary>
    public void UpdateAll()
    {
        // Public refresh using the same order as Start. It relies on _menuItems, which is created
        // in Start, so it must not run before Start.
        UpdateGridList();
        UpdateInfos();
    }

    /// <summary>
    /// 更新左侧菜单栏
    /// </summary>
    protected void UpdateGridList()
    {
        // Asks the controller to rebuild ActivityIds before the menu is compared against it.
        _controller.SetActivityIds();

        // Collects the ids that end up with a menu unit. It is used to skip ids that already have
        // a unit and, at the end, to check that the selected id still has an entry.
        HashSet<uint> ids = new HashSet<uint>();

        // Units are only collected inside the loop and removed afterwards, because removing from
        // _menuItems while enumerating it would throw.
        HashSet<FirstRechargeWinMenuUnit> toRemove = new HashSet<FirstRechargeWinMenuUnit>();
        foreach (FirstRechargeWinMenuUnit unit in _menuItems)
        {
            if (!_controller.ActivityIds.Contains(unit.Id))
            {
                toRemove.Add(unit);
            }
            else
            {
                ids.Add(unit.Id);
                // Existing units are refreshed in place. The boolean is true in the same state in
                // which OnButtonRecharge calls OnReceive for that kind of activity. A unit whose
                // id matches no branch keeps its old info.
                if (unit.Id == 0)
                {
                    unit.SetInfo(unit.Id, VIP_DATA.FirstRechargeState == 1, "首储奖励", ChangePage);
                }
                else if (unit.Id == uint.MaxValue)
                {
                    unit.SetInfo(unit.Id, VIP_DATA.VipRewardInfo.flag == 0, "VIP特赠", ChangePage);
                }
                else if (unit.Id == 100000000)
                {
                    unit.SetInfo(100000000, VIP_DATA.RechargeEventInfo.status == 1, "充值活动", ChangePage);
                }
                else if (VIP_DATA.WonderfulEventInfos.ContainsKey(unit.Id))
                {
                    wonderful_activity_info info = VIP_DATA.WonderfulEventInfos[unit.Id];
                    unit.SetInfo(unit.Id, info.status == 1, info.title, ChangePage);
                }
                else if (VIP_DATA.FestivalEventInfos.ContainsKey(unit.Id))
                {
                    festival_recharge_activity_info info = VIP_DATA.FestivalEventInfos[unit.Id];
                    unit.SetInfo(unit.Id, info.status == 1, info.title, ChangePage);
                }
                else if (VIP_DATA.WonderfulEventInfos1.ContainsKey(unit.Id))
                {
                    wonderful_activity_info info = VIP_DATA.WonderfulEventInfos1[unit.Id];
                    unit.SetInfo(unit.Id, info.status == 1, info.title, ChangePage);
                }
            }
        }

        // The toggle entry, the GameObject and the list entry are removed together, keeping
        // _toggles and _menuItems in step.
        foreach (FirstRechargeWinMenuUnit unit in toRemove)
        {
            _toggles.Remove(unit.Id);
            Destroy(unit.gameObject);
            _menuItems.Remove(unit);
        }

        GameObject obj;
        FirstRechargeWinMenuUnit menu;
        // Creates units only for ids that have none yet. An id found in none of the known sources
        // gets no unit.
        foreach (uint id in _controller.ActivityIds)
        {
            if (!ids.Contains(id))
            {
                if (id == 0)
                {
                    obj = NGUITools.AddChild(_grid, _menuItemUnit);
                    // Object names are fixed-width strings: 0 becomes "000000000" and, on the next
                    // branch, uint.MaxValue is named "999999999".
                    obj.name = string.Format("{0:000000000}", 0);
                    menu = obj.AddComponent<FirstRechargeWinMenuUnit>();
                    _menuItems.Add(menu);
                    menu.SetInfo(0, VIP_DATA.FirstRechargeState == 1, "首储奖励", ChangePage);
                    ids.Add(0);
                    _toggles[menu.Id] = obj.GetComponent<UIToggle>();
                }
                else if (id == uint.MaxValue)
                {
                    obj = NGUITools.AddChild(_grid, _menuItemUnit);
                    obj.name = string.Format("{0:000000000}", 999999999);
                    menu = obj.AddComponent<FirstRechargeWinMenuUnit>();
                    _menuItems.Add(menu);
                    menu.SetInfo(uint.MaxValue, VIP_DATA.VipRewardInfo.flag == 0, "VIP特赠", ChangePage);
                    ids.Add(uint.MaxValue);
                    _toggles[menu.Id] = obj.GetComponent<UIToggle>();
                }
                else if (id == 100000000)
                {
                    obj = NGUITools.AddChild(_grid, _menuItemUnit);
                    // The format pattern has seven digits, but 100000000 has nine, so the name
                    // comes out as "100000000" with no padding.
                    obj.name = string.Format("{0:0000000}", 100000000);
                    menu = obj.AddComponent<FirstRechargeWinMenuUnit>();
                    _menuItems.Add(menu);
                    menu.SetInfo(100000000, VIP_DATA.RechargeEventInfo.status == 1, "充值活动", ChangePage);
                    ids.Add(100000000);
                    _toggles[menu.Id] = obj.GetComponent<UIToggle>();
                }
                else if (VIP_DATA.WonderfulEventInfos.ContainsKey(id) || VIP_DATA.WonderfulEventInfos1.ContainsKey(id))
                {
                    wonderful_activity_info info;
                    if (VIP_DATA.WonderfulEventInfos.ContainsKey(id))
                    {
                        info = VIP_DATA.WonderfulEventInfos[id];
                    }
                    else
                    {
                        info = VIP_DATA.WonderfulEventInfos1[id];
                    }
                    obj = NGUITools.AddChild(_grid, _menuItemUnit);
                    // Named by sort index rather than id; for example, sort_index 12 gives
                    // "a000012".
                    obj.name = string.Format("a{0:000000}", info.sort_index);
                    menu = obj.AddComponent<FirstRechargeWinMenuUnit>();
                    _menuItems.Add(menu);
                    // The unit, the toggle key and ids all use info.activity_id, not the loop
                    // variable.
                    menu.SetInfo(info.activity_id, info.status == 1, info.title, ChangePage);
                    ids.Add(info.activity_id);
                    _toggles[menu.Id] = obj.GetComponent<UIToggle>();
                }
                else if (VIP_DATA.FestivalEventInfos.ContainsKey(id))
                {
                    festival_recharge_activity_info info = VIP_DATA.FestivalEventInfos[id];
                    obj = NGUITools.AddChild(_grid, _menuItemUnit);
                    obj.name = string.Format("{0:000000}", info.activity_id);
                    menu = obj.AddComponent<FirstRechargeWinMenuUnit>();
                    _menuItems.Add(menu);
                    menu.SetInfo(info.activity_id, info.status == 1, info.title, ChangePage);
                    ids.Add(info.activity_id);
                    _toggles[menu.Id] = obj.GetComponent<UIToggle>();
                }
            }
        }

        // Asks the grid to lay out its children again after the additions and removals.
        _grid.GetComponent<UIGrid>().repositionNow = true;

        // If the selected id has no menu entry, the controller picks another, so UpdateInfos never
        // reads a missing selection.
        if (!ids.Contains(_controller.ActivityId))
        {
            _controller.ResetActivityId();
        }

        // The arrow tweens run only when there are more than five entries. The same count of five
        // sets the scroll limit in OnClickArrow.
        if (_menuItems.Count > 5)
        {
            _arrowTop.enabled = true;
            _arrowBottom.enabled = true;
        }
        else
        {
            _arrowTop.enabled = false;
            _arrowBottom.enabled = false;
        }
    }

    protected void UpdateInfos()
    {
        // Switching the toggle on highlights the selected entry. A missing key is only logged, and
        // the rest of the refresh still runs.
        if (_toggles.ContainsKey(_controller.ActivityId))
        {
            _toggles[_controller.ActivityId].value = true;
        }
        else
        {
            Debug.LogError(_controller.ActivityId);
        }
        // The two moves cancel out, so the scroll view ends where it started.
        _scrollView.MoveRelative(new Vector3(1, 0));
        _scrollView.MoveRelative(new Vector3(-1, 0));

        // Refreshes the rewards, the button label, the texts and the model, all from the current
        // ActivityId.
        UpdateRewardList();
        UpdateButtonText();
        UpdateTexts();

        UpdateModel();
    }

    public void UpdateRewardList()
    {
        List<pb_reward_info> rewards;
        // The final branch indexes WonderfulEventInfos1 directly, so by then the id must be a key
        // there, or the lookup throws.
        if (_controller.ActivityId == 0)
        {
            rewards = VIP_DATA.FirstRechargeList;
        }
        else if (_controller.ActivityId == uint.MaxValue)
        {
            rewards = VIP_DATA.VipRewardInfo.rewards;
        }
        else if (_controller.ActivityId == 100000000)
        {
            rewards = VIP_DATA.RechargeEventInfo.other_rewards_info_s;
        }
        else if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId))
        {
            rewards = VIP_DATA.WonderfulEventInfos[_controller.ActivityId].rewards_info_s;
        }
        else if (VIP_DATA.FestivalEventInfos.ContainsKey(_controller.ActivityId))
        {
            rewards = VIP_DATA.FestivalEventInfos[_controller.ActivityId].other_rewards_info_s;
        }
        else
        {
            rewards = VIP_DATA.WonderfulEventInfos1[_controller.ActivityId].rewards_info_s;
        }

        // Clears the previous activity's icons before laying out the new ones.
        _rewardList.transform.RemoveChildren();

        // Spacing is the icon width plus a 2-unit gap.
        float step = _itemIcon.GetComponent<UISprite>().width + 2;

        // Centers the row on x = 0. For example, three rewards with width 100 give step 102,
        // startX −102, and positions −102, 0 and 102. An empty list adds nothing.
        float startX = (rewards.Count - 1) * step / -2f;
        GameObject reward;
        RewardIcon icon;
        foreach (pb_reward_info info in rewards)
        {
            reward = NGUITools.AddChild(_rewardList, _itemIcon);
            icon = reward.AddComponent<RewardIcon>();
            icon.SetInfo(info);
            reward.transform.localPosition = new Vector3(startX, 0);
            startX += step;
        }
    }

    public void UpdateButtonText()
    {
        // The button is shown again on every call, because the sign2 case hides it. Without this,
        // the button would stay hidden after switching away from such an activity.
        _buttonRecieve.SetActive(true);
        if (_controller.ActivityId == 0)
        {
            // State 0 gets the recharge label; any other state gets the claim label.
            _buttonText.text = VIP_DATA.FirstRechargeState == 0 ? "立即储值" : "立即领取";
        }
        else if (_controller.ActivityId == uint.MaxValue)
        {
            // The VIP check is the reverse way round: flag 1 gets the recharge label, and every
            // other flag gets the claim label.
            _buttonText.text = VIP_DATA.VipRewardInfo.flag == 1 ? "立即储值" : "立即领取";
        }
        else if (_controller.ActivityId == 100000000)
        {
            _buttonText.text = VIP_DATA.RechargeEventInfo.status == 0 ? "立即储值" : "立即领取";
        }
        else if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId) || VIP_DATA.WonderfulEventInfos1.ContainsKey(_controller.ActivityId))
        {
            wonderful_activity_info info;
            if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId))
            {
                info = VIP_DATA.WonderfulEventInfos[_controller.ActivityId];
            }
            else
            {
                info = VIP_DATA.WonderfulEventInfos1[_controller.ActivityId];
            }
            // With status 0 the label depends on condition_type: pay or vip lead to recharge,
            // quota to buy, free to claim, and sign2 hides the button. Any other type gets the
            // go-to label.
            if (info.status == 0)
            {
                if (info.condition_type == "pay" || info.condition_type == "vip")
                {
                    _buttonText.text = "立即储值";
                }
                else if (info.condition_type == "quota")
                {
                    _buttonText.text = "立即购买";
                }
                else if (info.condition_type == "free")
                {
                    _buttonText.text = "立即领取";
                }
                else if (info.condition_type == "sign2")
                {
                    _buttonRecieve.SetActive(false);
                }
                else
                {
                    _buttonText.text = "立即前往";
                }
            }
            else if (info.status == 1)
            {
                // With status 1, quota activities keep the buy label and all others show claim.
                // Any status other than 0 or 1 shows the error label.
                if (info.condition_type == "quota")
                {
                    _buttonText.text = "立即购买";
                }
                else
                {
                    _buttonText.text = "立即领取";
                } 
            }
            else
            {
                _buttonText.text = "错误";
            }
        }
        else
        {
            // Reached for every id not matched above, so the id must be a key in
            // FestivalEventInfos.
            festival_recharge_activity_info info = VIP_DATA.FestivalEventInfos[_controller.ActivityId];
            if (info.status == 0)
            {
                if (info.activity_condition_type == 1)
                {
                    _buttonText.text = "立即储值";
                }
                else
                {
                    _buttonText.text = "立即前往";
                }
            }
            else if (info.status == 1)
            {
                _buttonText.text = "立即领取";
            }
            else
            {
                _buttonText.text = "错误";
            }
        }
    }

    protected void UpdateTexts()
    {
        if (_controller.ActivityId == 0)
        {
            // The first-recharge-only section is shown only for id 0 and hidden in every other
            // branch.
            _firstRechargeOnlyPart.SetActive(true);

            // Each branch enables all three labels, so none stays hidden from an earlier state.
            _textSubTitle.enabled = true;
            _textDesc.enabled = true;
            _textProgress.enabled = true;

            _textSubTitle.text = string.Format("{0}免费领2★火猫", "储值");
            _textDesc.text = "VIP等級提升，免费领取魂石，最高可获得11★火猫";
            _textProgress.text = string.Empty;
            _textTime.text = "储值前你对我爱理不理，储值后我让你高攀不起";

            _titleBar.spriteName = "FirstRechargeText";
        }
        else if (_controller.ActivityId == uint.MaxValue)
        {
            _firstRechargeOnlyPart.SetActive(false);

            _textSubTitle.enabled = true;
            _textDesc.enabled = true;
            _textProgress.enabled = true;

            _textSubTitle.text = "储值 VIP";
            _textDesc.text = "即可获赠火猫魂石";
            // For example, VipRewardInfo.id 7 gives "VIP7/VIP15".
            _textProgress.text = "VIP" + VIP_DATA.VipRewardInfo.id + "/VIP15";
            _textTime.text = string.Empty;
            _titleBar.spriteName = "FirstRechargeText";
        }
        else if (_controller.ActivityId == 100000000)
        {
            _firstRechargeOnlyPart.SetActive(false);

            _textSubTitle.enabled = true;
            _textDesc.enabled = true;
            _textProgress.enabled = true;

            _textSubTitle.text = "累计储值送土猫";
            _textDesc.text = "活动时间：3月6日-3月10日23:59（五天）\n活动说明：累计储值满188+388+588元 ，即可获得四星土猫。";
            _textProgress.text = VIP_DATA.RechargeEventInfo.progress;
            _textTime.text = string.Empty;

            _titleBar.spriteName = "FirstRechargeText";
        }
        else if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId) || VIP_DATA.WonderfulEventInfos1.ContainsKey(_controller.ActivityId))
        {
            wonderful_activity_info info;
            if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId))
            {
                info = VIP_DATA.WonderfulEventInfos[_controller.ActivityId];
            }
            else
            {
                info = VIP_DATA.WonderfulEventInfos1[_controller.ActivityId];
            }
            _firstRechargeOnlyPart.SetActive(false);

            _textSubTitle.enabled = true;
            _textDesc.enabled = true;
            _textProgress.enabled = true;

            _textSubTitle.text = info.sub_title;
            _textDesc.text = info.desc;
            _textProgress.text = info.progress;
            _textTime.text = info.time;

            _titleBar.spriteName = "FirstRechargeText";
        }
        else
        {
            festival_recharge_activity_info info = VIP_DATA.FestivalEventInfos[_controller.ActivityId];
            _firstRechargeOnlyPart.SetActive(false);

            _textSubTitle.enabled = true;
            _textDesc.enabled = true;
            _textProgress.enabled = true;

            _textSubTitle.text = info.sub_title;
            _textDesc.text = info.desc;
            _textProgress.text = info.progress;
            _textTime.text = info.time;

            _titleBar.spriteName = "FirstRechargeText";
        }

        // The progress sprite is shown only when there is progress text. For id 0 the text is
        // empty, so the sprite is hidden.
        _processSprite.enabled = _textProgress.text.Length > 0;
    }

    /// <summary>
    /// 更新模型显示
    /// </summary>
    protected void UpdateModel()
    {
        // If a model already exists, it is destroyed and the Timer calls this method again.
        // Unity's overloaded == treats a destroyed component as null, so that later call gets past
        // this check and builds the new model.
        if (_heroModel != null)
        {
            Destroy(_heroModel);

            new Timer(0f, UpdateModel, 0, true);
            return;
        }

        string asset = "";
        // Ids 0 and uint.MaxValue both take the asset from the same first_recharge entry.
        if (_controller.ActivityId == 0)
        {
            asset = GameConfig.first_recharge[1].asset;
        }
        else if (_controller.ActivityId == uint.MaxValue)
        {
            asset = GameConfig.first_recharge[1].asset;
        }
        else if (_controller.ActivityId == 100000000)
        {
            if (VIP_DATA.RechargeEventInfo.hero_rewards_info_s.Count > 0)
            {
                // The hero is looked up by the first hero reward's content, cast to int; with no
                // hero rewards, the asset stays empty.
                asset = GameConfig.heroes[(int)VIP_DATA.RechargeEventInfo.hero_rewards_info_s[0].content].asset;
            }
            else
            {
                asset = "";
            }
        }
        else if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId) || VIP_DATA.WonderfulEventInfos1.ContainsKey(_controller.ActivityId))
        {
            wonderful_activity_info info;
            if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId))
            {
                info = VIP_DATA.WonderfulEventInfos[_controller.ActivityId];
            }
            else
            {
                info = VIP_DATA.WonderfulEventInfos1[_controller.ActivityId];
            }
            // Only type 1 shows a hero, taken from model_id; other types fall back to the default
            // model below.
            if (info.type == 1)
            {
                asset = GameConfig.heroes[(int)info.model_id].asset;
            }
            else
            {
                asset = "";
            }
        }
        else
        {
            festival_recharge_activity_info info = VIP_DATA.FestivalEventInfos[_controller.ActivityId];
            if (info.type == 1)
            {
                // Type 1 indexes the first hero reward without checking the count, so such an
                // activity needs at least one entry.
                asset = GameConfig.heroes[(int)info.hero_rewards_info_s[0].content].asset;
            }
            else
            {
                asset = "";
            }
        }

        // A new model component is added on every run; the old one is removed by the branch at the
        // top of this method.
        _heroModel = _role.AddComponent<HeroModelShow>();

        // A non-empty asset builds a hero with fixed star, lv2 and talent values.
        if (asset.Length > 0)
        {
            hero hero = new hero();
            hero.asset = asset;
            hero.star = 2;
            hero.lv2 = 10;
            hero.talents.Add(700001);
            // The role id comes from the first_recharge asset string without its first character,
            // followed by "02". For example, "H123" gives "12302". int.Parse throws if the result
            // is not numeric.
            DataRole role = new DataRole(int.Parse(GameConfig.first_recharge[1].asset.Substring(1) + "02"));
            role.Msg = hero;
            _heroModel.SetInfo(role, _role.transform.Find("Mox"), "FirstRechargeWin", true);
        }
        else
        {
            // Without an asset, a fixed model is shown and dragging is turned off.
            _heroModel.SetInfo("A106-1", _role.transform.Find("Mox"), "RechargeEventWin", false);
            _heroModel.SetCanBeDrag(false);
        }
    }

    /// <summary>
    /// 改变活动
    /// </summary>
    /// <param name="id"></param>
    protected void ChangePage(uint id)
    {
        // Given to every menu unit as its click callback. It changes only the selection and the
        // detail view, not the menu list.
        _controller.ActivityId = id;
        UpdateInfos();
    }

    /// <summary>
    /// 按键事件
    /// </summary>
    private void OnItemButton(GameObject btn)
    {
        string name = btn.name;
        // Any other button name does nothing.
        switch (name)
        {
            case "ButtonBack":
                {
                    OnClose();
                    break;
                }
            case "ButtonRecharge":
                {
                    OnButtonRecharge();
                    break;
                } 
        }
    }

    protected void OnButtonRecharge()
    {
        // The recharge path calls OnRecharge, which plays the click sound a second time.
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        if (_controller.ActivityId == 0)
        {
            // States other than 0 and 1 fall through with no action, here and in the branches
            // below.
            if (VIP_DATA.FirstRechargeState == 0)
            {
                OnRecharge();
            }
            else if (VIP_DATA.FirstRechargeState == 1)
            {
                OnReceive();
            }
        }
        else if (_controller.ActivityId == uint.MaxValue)
        {
            if (VIP_DATA.VipRewardInfo.flag == 0)
            {
                OnReceive();
            }
            else
            {
                OnRecharge();
            }
        }
        else if (_controller.ActivityId == 100000000)
        {
            if (VIP_DATA.RechargeEventInfo.status == 0)
            {
                OnRecharge();
            }
            else if (VIP_DATA.RechargeEventInfo.status == 1)
            {
                OnReceive();
            }
        }
        else if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId) || VIP_DATA.WonderfulEventInfos1.ContainsKey(_controller.ActivityId))
        {
            wonderful_activity_info info;
            if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId))
            {
                info = VIP_DATA.WonderfulEventInfos[_controller.ActivityId];
            }
            else
            {
                info = VIP_DATA.WonderfulEventInfos1[_controller.ActivityId];
            }
            if (info.status == 0)
            {
                // With status 0, quota and free activities go to OnReceive, and quota asks for
                // confirmation there. Every other condition type closes this window and starts
                // pathfinding with the condition parameters.
                if (info.condition_type == "quota" || info.condition_type == "free")
                {
                    OnReceive();
                }
                else
                {
                    WindowManager.GetInstance().CloseWindow("FirstRechargeWin");
                    TaskPath.GotoPathfinding(info.condition_type, info.achieve_condition_param1s.ToArray(), info.achieve_condition_param2s);
                }
            }
            else if (info.status == 1)
            {
                OnReceive();
            }
        }
        else
        {
            festival_recharge_activity_info info = VIP_DATA.FestivalEventInfos[_controller.ActivityId];
            if (info.status == 0)
            {
                if (info.activity_condition_type == 1)
                {
                    OnRecharge();
                }
                else
                {
                    // A festival activity whose condition type is not 1 opens the shop instead of
                    // the recharge window.
                    WindowManager.GetInstance().OpenWindow("ShopWin", null);
                }
            }
            else if (info.status == 1)
            {
                OnReceive();
            }
        }
    }

    /// <summary>
    /// 领取奖励
    /// </summary>
    private void OnReceive()
    {
        // Each branch checks the state again and only logs if nothing can be claimed, so a button
        // that no longer matches the data sends no request.
        if (_controller.ActivityId == 0)
        {
            if (VIP_DATA.FirstRechargeState != 1)
            {
                Debug.LogError("data is error!");
                return;
            }

            // The wait window opens before sending; HideWaiting is the send callback that closes
            // it.
            TipsUtils.ShowWaitWin("ActivityRecieve", string.Empty);

            cs_draw_first_recharge_rewards_req req = new cs_draw_first_recharge_rewards_req();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_FIRST_RECHARGE_REWARDS_REQ, req, HideWaiting);
        }
        else if (_controller.ActivityId == uint.MaxValue)
        {
            if (VIP_DATA.VipRewardInfo.flag != 0)
            {
                Debug.LogError("data is error!");
                return;
            }

            TipsUtils.ShowWaitWin("ActivityRecieve", string.Empty);

            cs_common_draw_vip_reward req = new cs_common_draw_vip_reward();
            // The request carries the current VipRewardInfo.id.
            req.id = VIP_DATA.VipRewardInfo.id;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_COMMON_DRAW_VIP_REWARD, req, HideWaiting);
        }
        else if (_controller.ActivityId == 100000000)
        {
            if (VIP_DATA.RechargeEventInfo.status != 1)
            {
                Debug.LogError("data is error!");
                return;
            }

            TipsUtils.ShowWaitWin("ActivityRecieve", string.Empty);

            cs_draw_recharge_activity_rewards_req req = new cs_draw_recharge_activity_rewards_req();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_RECHARGE_ACTIVITY_REWARDS_REQ, req, HideWaiting);
        }
        else if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId) || VIP_DATA.WonderfulEventInfos1.ContainsKey(_controller.ActivityId))
        {
            wonderful_activity_info info;
            if (VIP_DATA.WonderfulEventInfos.ContainsKey(_controller.ActivityId))
            {
                info = VIP_DATA.WonderfulEventInfos[_controller.ActivityId];
            }
            else
            {
                info = VIP_DATA.WonderfulEventInfos1[_controller.ActivityId];
            }
            // Quota activities first ask the player to confirm, showing the first condition
            // parameter as the cost; QuotaBuy then sends the request.
            if (info.condition_type == "quota")
            {
                TipsUtils.ShowSelectTips(string.Format("是否花费{0}钻石购买？", info.achieve_condition_param1s[0]), QuotaBuy, "确定", "取消");
            }
            else
            {
                cs_draw_wonderful_activity_info_req req = new cs_draw_wonderful_activity_info_req();
                req.activity_id = _controller.ActivityId;
                TipsUtils.ShowWaitWin("ActivityRecieve", string.Empty);
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_WONDERFUL_ACTIVITY_INFO_REQ, req, HideWaiting);
            }
        }
        else
        {
            // The festival branch sends its request without checking status.
            festival_recharge_activity_info info = VIP_DATA.FestivalEventInfos[_controller.ActivityId];

            cs_draw_festival_recharge_activity_info_req req = new cs_draw_festival_recharge_activity_info_req();
            req.activity_id = info.activity_id;

            TipsUtils.ShowWaitWin("ActivityRecieve", string.Empty);


            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REQ, req, HideWaiting);
        }
    }

    protected void HideWaiting()
    {
        TipsUtils.HideWaitWin("ActivityRecieve");
    }

    protected void QuotaBuy(bool result)
    {
        // Cancelling, which passes false, sends nothing. Confirming sends the same request as a
        // non-quota wonderful claim.
        if (result)
        {
            cs_draw_wonderful_activity_info_req req = new cs_draw_wonderful_activity_info_req();
            req.activity_id = _controller.ActivityId;
            TipsUtils.ShowWaitWin("ActivityRecieve", string.Empty);
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_WONDERFUL_ACTIVITY_INFO_REQ, req, HideWaiting);
        }
    }

    /// <summary>
    /// 充值
    /// </summary>
    private void OnRecharge()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        WindowManager.GetInstance().OpenWindow("RechargeWin", null);
    }

    /// <summary>
    /// 点击箭头按钮
    /// </summary>
    private void OnClickArrow(GameObject button)
    {
        if (button.name == "ArrowTop")
        {
            // The top arrow moves the list by one 94-unit row toward y = 234 and stops at that
            // limit.
            if (_scrollView.transform.localPosition.y > 234)
            {
                _scrollView.MoveRelative(new Vector3(0, -94));
            }
        }
        else
        {
            // The bottom limit is 234 plus 94 for each entry beyond five. For example, 8 entries
            // give 234 + 3 × 94 = 516, or three steps at most. With five or fewer entries the
            // limit stays 234.
            if (_scrollView.transform.localPosition.y < 234 + Math.Max(0, _menuItems.Count - 5) * 94)
            {
                _scrollView.MoveRelative(new Vector3(0, 94));
            }
        }
        // Ends any press state on the scroll view after the manual move.
        _scrollView.Press(false);
    }

    public void OnClose()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);

        // Closing goes through WindowManager; the camera and scene cleanup happens in OnDestroy.
        WindowManager.GetInstance().CloseWindow("FirstRechargeWin");
    }

    public void OnDestroy()
    {
        if (_mainScene != null)
        {
            // Runs only if Awake created the scene: turns off the 3D camera, restores the angle
            // saved in Awake, and destroys the separate scene root.
            CameraUtils.Disable3DCamera();
            CameraUtils.AdjustUIModleCamera(_thisAngle);
            Destroy(_mainScene);
        }
    }

    /// <summary>
    /// Must be assigned before Start runs, because UpdateGridList uses the controller immediately.
    /// </summary>
    public FirstRechargeController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
