/*
 * Shows a hero's soul stone item, how many the player holds against how many are needed, and a
 * scrolling list of the places the stone can be obtained. Clicking a place opens that feature's
 * window and removes this one. Start reads the role from the controller assigned through
 * Controller. UpdateOutput names each grid child by its index and appends the matching entry to
 * _mapList. onMapClick reads that index back from the clicked child's name to find the entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class OutputWin : MonoBehaviour {
    ItemIcon _icon;
    UILabel _textName;
    UILabel _textNum;

    GameObject _mapItem;
    UIGrid _gridList;

    /// <summary>
    /// Each entry is a config string array. Element 0 is the kind, and for Normal and Elite,
    /// element 1 is the map id as text.
    /// </summary>
    List<string[]> _mapList;
    OutputController _controller;

    static Dictionary<string, int> mapPrior;
    static Dictionary<string, int> handlePrior;

    void Awake() {
        Transform _output = transform;

        _icon = _output.Find("Source/Output/ItemIcon").gameObject.AddComponent<ItemIcon>();
        _textName = _output.Find("Source/Output/TextName").GetComponent<UILabel>();
        _gridList = _output.Find("Source/Output/SubPanel/GridList").GetComponent<UIGrid>();
        _mapItem = _output.Find("Source/Output/Map").gameObject;
        _mapList = new List<string[]>();

        UIEventListener.Get(_output.Find("Source/Output/ButtonBar/ButtonReturn").gameObject).onClick = OnClose;
        UIEventListener.Get(_output.Find("Mask").gameObject).onClick = OnClose;

        // TextNum is optional in the prefab. When it is absent, _textNum stays null and
        // UpdateOutput skips the count display entirely.
        Transform textNum = _output.Find("Source/Output/TextNum");
        if (textNum != null)
            _textNum = textNum.GetComponent<UILabel>();
    }
	void Start () {
        // Controller must be assigned before Start runs, because its Role is read here.
        UpdateOutput(_controller.Role);
	}



    /// <summary>
    /// Closes at once with a tip when the hero's category lists no soul stone sources.
    /// </summary>
    public void UpdateOutput(DataRole role) {
        _unit_of_hero_category category = GameConfig.hero_category[role.Category];
        if (category.soul_stone_output.Length == 0) {
            WindowManager.GetInstance().RemoveWindow("OutputWin");
            TipsUtils.ShowTextTips("此英雄似乎被大妖王拐走了，暂未登入祭坛",null,"关闭");
            return;
        }
        // The same soul_stone id serves as the key into the item config and into the bag count
        // lookup below.
        _unit_of_items items = GameConfig.items[category.soul_stone];
        _icon.SetInfo(items.id);
        _textName.text = items.name;
        if (_textNum != null) {
            // For example, holding 12 stones with a need of 30 renders the colored text "（12/30）".
            int num = GameData.BAG_DATA.OtherBag.GetCountById(category.soul_stone);
            // Star-cost rows are keyed by the hero's star. Unstarred heroes use the category cost
            // instead.
            _unit_of_hero_upgrade_star star = role.Star > 0 ? GameConfig.hero_upgrade_star[role.Star] : null;
            int need = role.Star > 0 ? star.soul_stone_cost : GameConfig.hero_category[role.Category].soul_stone_cost;
            // A need of 0 means no more stones are needed, shown as Max.
            if (need != 0)
                _textNum.text = string.Format("[ffeba7]（[-][fff8da]{0}[-][ffeba7]/{1}）[-]", num, need);
            else {
                _textNum.text = "[ffeba7]Max[-]";
            }
            _textNum.gameObject.SetActive(true);
        }


        // Old grid children are destroyed here, but _mapList is only appended to below.
        _gridList.transform.RemoveChildren();
        for (int i = 0; i < category.soul_stone_output.Length; i++) {
            GameObject item = NGUITools.AddChild(_gridList.gameObject, _mapItem);
            // The "Map" prefix of exactly 3 characters is stripped in onMapClick to recover the
            // index, so the two must change together.
            item.name = "Map" + i;
            // The drag target is the UIScrollView on the template's grandparent, so dragging any
            // entry scrolls the whole list.
            item.AddComponent<UIDragScrollView>().scrollView = _mapItem.transform.parent.parent.GetComponent<UIScrollView>();
            OutputMapItem map = item.AddComponent<OutputMapItem>();
            // Normal and Elite carry a map id in element 1; the other kinds are feature entries
            // whose name label is shifted to fill the space.
            switch (category.soul_stone_output[i][0]) {
                case "Normal":
                case "Elite":
                    int mapId = int.Parse(category.soul_stone_output[i][1]);
                    _unit_of_base_tuitu tuitu = GameConfig.base_tuitu[mapId];
                    map.SetInfo(tuitu, onMapClick);
                    break;
                case "AsynchPvp":
                    map.SetInfo("AsynchPvp", "竞技场", onMapClick);
                    // The offset is added to the position cloned from the template, so it shifts
                    // each instance once from the prefab layout.
                    item.transform.Find("TextName").localPosition += new Vector3(50, 16, 0);
                    break;
                case "Infinite":
                    map.SetInfo("Infinite", "战歌峡谷", onMapClick);
                    item.transform.Find("TextName").localPosition += new Vector3(50, 16, 0);
                    break;
                case "Crusade":
                    map.SetInfo("Crusade", "远征", onMapClick);
                    item.transform.Find("TextName").localPosition += new Vector3(50, 16, 0);
                    break;
                case "Shop":
                    map.SetInfo("Shop", "商城", onMapClick);
                    item.transform.Find("TextName").localPosition += new Vector3(50, 16, 0);
                    break;
                case "SignIn":
                    map.SetInfo("SignIn", "签到", onMapClick);
                    item.transform.Find("TextName").localPosition += new Vector3(50, 16, 0);
                    break;
                default:
                    break;
            }
            // Every entry is recorded, unknown kinds included, so the list index matches the child
            // name index.
            _mapList.Add(category.soul_stone_output[i]);
        }
        // Reposition lays the grid out immediately in this call, rather than waiting for a later
        // update.
        _gridList.Reposition();
    }
    private void onMapClick(GameObject map) {
        // This reverses the naming done in UpdateOutput: a child named "Map7" yields Substring(3)
        // = "7", so index 7 is used.
        int index = int.Parse(map.name.Substring(3));
        string win = string.Empty;
        // infos is set only for an enterable Normal or Elite map. Every other matched kind opens
        // its window without arguments.
        object[] infos = null;
        switch (_mapList[index][0]) {
            case "Normal":
            case "Elite":
                int mapId = int.Parse(_mapList[index][1]);
                _unit_of_base_tuitu tuitu = GameConfig.base_tuitu[mapId];
                // 0 means enterable; 1, 2 and 3 each show the reason entry is blocked and keep
                // this window open.
                switch (GameData.BATTLE_DATA.CanEnterBattle(mapId)) {
                    case 1:
                        TipsUtils.ShowTextTips("副本未开啟", null, "关闭");
                        return;
                    case 2:
                        // The message shows the required player level taken from the map's
                        // requires table.
                        TipsUtils.ShowTextTips(string.Format("军团等级达到[ff0000]{0}[-]开啟", tuitu.requires["player_level"]), null, "关闭");
                        return;
                    case 3:
                        // The required map id is looked up again so that its display name, not its
                        // id, appears in the message.
                        TipsUtils.ShowTextTips(string.Format("必须先通关普通副本[ff0000]{0}[-]", GameConfig.base_tuitu[tuitu.requires["pass_tuitu_id"]].name), null, "关闭");
                        return;
                    case 0:
                        win = "FightingInfoWin";
                        // FightingInfoWin receives both the map id and its config row.
                        infos = new object[]{mapId,tuitu};
                        break;
                    default:
                        break;
                }
                break;
            case "AsynchPvp":
                win = "AsynchMainWin";
                break;
            case "Infinite":
                win = "InfiniteMainWin";
                break;
            case "Crusade":
                win = "CrusadeMainWin";
                break;
            case "Shop":
                win = "ShopWin";
                break;
            case "SignIn":
                win = "SignInWin";
                break;
            default:
                break;
        }
        // Both branches open the target window first and then remove this one. They differ only in
        // whether the arguments are passed.
        if (infos != null) {
            WindowManager.GetInstance().OpenWindow(win, infos);
            WindowManager.GetInstance().RemoveWindow("OutputWin");
        } else {
            WindowManager.GetInstance().OpenWindow(win, null);
            WindowManager.GetInstance().RemoveWindow("OutputWin");
        }
    }


    private void OnClose(GameObject go) {
		// Only the return button plays the close sound; the mask closes silently.
		if ("ButtonReturn".Equals(go.name)) {
			SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		}
        WindowManager.GetInstance().RemoveWindow("OutputWin");
    }
	/// <summary>
	/// The setter must be called before Start, and the getter returns whatever controller was
	/// assigned.
	/// </summary>
	public OutputController Controller {
		get { return _controller; }set { _controller = value; }
	}
}
