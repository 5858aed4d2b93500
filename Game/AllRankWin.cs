/*
 * Runs the ranking window: six tabs, each with its own button, grid and row template. A tab is
 * filled from GameData.RANK_DATA the first time it is opened. A tab click parses the tab number
 * from the button name into _index and _type and calls the matching Update*View, which
 * instantiates one row per entry and passes the data to that row's unit component. The expedition
 * and Infinite tabs have sub-buttons that clear the current grid and rebuild it for another query
 * argument. Start shows the Power list first.
 */
using UnityEngine;
using System.Collections.Generic;

public class AllRankWin : MonoBehaviour
{
    private UIDragScrollView _dragPanel;
    private List<UIToggle> _toggleList;
    private List<UIGrid> _gridList;
    private List<GameObject> _rankList;

    /// <summary>
    /// Set together by OnButtonClick. _index picks the grid and row template that the Update*View
    /// methods use.
    /// </summary>
    private MyAllRank.Type _type;
    private int _index;

    /// <summary>
    /// Holds the player level limits from every base_expedition config entry, sorted ascending.
    /// _nowCrusadeIndex holds one of these values, not a position in the list.
    /// </summary>
    private List<int> _crusadeLevelList = new List<int>();
    private int _nowCrusadeIndex;

    /// <summary>
    /// Passed as it is to GetInfiniteRankInfo: 1 at start, then 1 to 4 from the sub-buttons.
    /// </summary>
    private int _nowInfiniteIndex;

    private void Awake()
    {
        Transform tf = transform.Find("ButtonPanel");
        _dragPanel = transform.Find("Background/Content").GetComponent<UIDragScrollView>();
        _toggleList = new List<UIToggle>();
        _gridList = new List<UIGrid>();

        _rankList = new List<GameObject>();

        // Tab i uses Button i, SubPanel i/UIGrid and RankItem/Item i, so the three lists share
        // indices 0 to 5.
        for (int i = 0; i < 6; ++i)
        {
            GameObject go = tf.Find("Button" + i).gameObject;
            UIEventListener.Get(go).onClick = OnButtonClick;
            _toggleList.Add(go.GetComponent<UIToggle>());

            _gridList.Add(_dragPanel.transform.Find("SubPanel" + i + "/UIGrid").GetComponent<UIGrid>());
            _rankList.Add(transform.Find("RankItem/Item" + i).gameObject);
        }

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        for (int i = 1; i <= 3; ++i)
        {
            UIEventListener.Get(_dragPanel.transform.Find("SubPanel3/ButtonBar/Button" + i).gameObject).onClick = OnCrusadeChange;
        }

        for (int i = 1; i <= 4; ++i)
        {
            UIEventListener.Get(_dragPanel.transform.Find("SubPanel4/ButtonBar/Button" + i).gameObject).onClick = OnInfiniteChange;
        }

        // Queries the server for guild info when the player has no guild (GuildId 0) and is level
        // 30 or above.
        if (GameData.MY_GUILD.GuildId == 0 && GameData.PLAYER_DATA.Level >= 30)
        {
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_INFO_QUERY, new network.cs_guild_info_query());
        }
    }

    private void Start()
    {
        foreach (_unit_of_base_expedition temp in GameConfig.base_expedition.Values)
        {
            _crusadeLevelList.Add(temp.player_level_limit);
        }
        // Ascending order maps sub-button 1 to the lowest level limit, button 2 to the next, and
        // so on.
        _crusadeLevelList.Sort();

        _type = MyAllRank.Type.Power;
        _toggleList[0].value = true;

        // Needs at least one expedition config entry, because an empty list throws here.
        _nowCrusadeIndex = _crusadeLevelList[0];
        _nowInfiniteIndex = 1;

        // _index is still 0, so the Power rows go into grid 0 using template Item0.
        UpdatePowerView();
    }

    private void OnButtonClick(GameObject go)
    {
        // Substring(6) drops the "Button" prefix, so Button3 gives 3. Enum.Parse also accepts the
        // numeric string, so tab i maps to enum value i, and the tab order must follow the enum's
        // values.
        _index = int.Parse(go.name.Substring(6));
        _type = (MyAllRank.Type)System.Enum.Parse(typeof(MyAllRank.Type), go.name.Substring(6), true);

        // The drag area is pointed at the new tab's scroll view before the early return. Returning
        // to a tab that is already filled therefore still scrolls the right list.
        _dragPanel.scrollView = _dragPanel.transform.Find("SubPanel" + _index).GetComponent<UIScrollView>();
        // A grid that already has rows is left as it is, so each tab is built once. Only the
        // sub-buttons rebuild a grid.
        if (_gridList[_index].transform.childCount > 0) return;

        switch (_type)
        {
            case MyAllRank.Type.Power:
                UpdatePowerView();
                break;
            case MyAllRank.Type.AsynchPvp:
                UpdateAsynchPvpView();
                break;
            case MyAllRank.Type.Guild:
                UpdateGuildView();
                break;
            case MyAllRank.Type.Crusade:
                UpdateCrusadeView();
                break;
            case MyAllRank.Type.Infinite:
                UpdateInfiniteView();
                break;
            case MyAllRank.Type.Mining:
                UpdateMiningView();
                break;
        }
    }

    private void OnCrusadeChange(GameObject go)
    {
        // Button1 to Button3 map to list positions 0 to 2; for example, Button2 selects the
        // second-lowest level limit. Button3 needs at least three config entries.
        int index = int.Parse(go.name.Substring(6));
        if (_nowCrusadeIndex == _crusadeLevelList[index - 1]) return;

        _nowCrusadeIndex = _crusadeLevelList[--index];
        // Clears the current tab's grid before refilling it; otherwise the old rows would stay
        // beside the new ones.
        _gridList[_index].transform.RemoveChildren();
        UpdateCrusadeView();
    }

    private void OnInfiniteChange(GameObject go)
    {
        int index = int.Parse(go.name.Substring(6));
        // Pressing the button that is already selected does nothing, so the grid is not rebuilt.
        if (_nowInfiniteIndex == index) return;

        _nowInfiniteIndex = index;
        _gridList[_index].transform.RemoveChildren();
        UpdateInfiniteView();
    }

    public void UpdatePowerView()
    {
        // Each view returns early unless its kind is the current _type, because it writes into the
        // grid and template at _index.
        if (_type != MyAllRank.Type.Power) return;

        foreach (AllRankPower temp in GameData.RANK_DATA.GetPowerRankInfo(1).Values)
        {
            GameObject go = NGUITools.AddChild(_gridList[_index].gameObject, _rankList[_index]);
            // Ranks below 10 get a leading zero, as in Power07, so names for ranks up to 99
            // compare in rank order as strings.
            go.name = "Power" + (temp.Rank < 10 ? "0" + temp.Rank : temp.Rank.ToString());
            go.AddComponent<AllRankPowerUnit>().SetInfo(temp);
        }
        // Asks the grid to lay out its new children again.
        _gridList[_index].repositionNow = true;
    }

    public void UpdateAsynchPvpView()
    {
        if (_type != MyAllRank.Type.AsynchPvp) return;

        foreach (AllRankAsynchPvp temp in GameData.RANK_DATA.GetAsynchPvpRankInfo(1).Values)
        {
            GameObject go = NGUITools.AddChild(_gridList[_index].gameObject, _rankList[_index]);
            go.name = "AsynchPvp" + (temp.Rank < 10 ? "0" + temp.Rank : temp.Rank.ToString());
            go.AddComponent<AllRankAsynchPvpUnit>().SetInfo(temp);
        }
        _gridList[_index].repositionNow = true;
    }

    public void UpdateGuildView()
    {
        if (_type != MyAllRank.Type.Guild) return;

        foreach (AllRankGuild temp in GameData.RANK_DATA.GetGuildRankInfo(1).Values)
        {
            GameObject go = NGUITools.AddChild(_gridList[_index].gameObject, _rankList[_index]);
            go.name = "Guild" + (temp.Rank < 10 ? "0" + temp.Rank : temp.Rank.ToString());
            go.AddComponent<AllRankGuildUnit>().SetInfo(temp);
        }
        _gridList[_index].repositionNow = true;
    }

    public void UpdateCrusadeView()
    {
        if (_type != MyAllRank.Type.Crusade) return;

        // The selected level limit, not a list position, is the query argument.
        foreach (AllRankCrusade temp in GameData.RANK_DATA.GetCrusadeRankInfo(_nowCrusadeIndex).Values)
        {
            GameObject go = NGUITools.AddChild(_gridList[_index].gameObject, _rankList[_index]);
            go.name = "Crusade" + (temp.Rank < 10 ? "0" + temp.Rank : temp.Rank.ToString());
            go.AddComponent<AllRankCrusadeUnit>().SetInfo(temp);
        }
        _gridList[_index].repositionNow = true;
    }

    public void UpdateInfiniteView()
    {
        if (_type != MyAllRank.Type.Infinite) return;

        foreach (AllRankInfinite temp in GameData.RANK_DATA.GetInfiniteRankInfo(_nowInfiniteIndex).Values)
        {
            GameObject go = NGUITools.AddChild(_gridList[_index].gameObject, _rankList[_index]);
            go.name = "Infinite" + (temp.Rank < 10 ? "0" + temp.Rank : temp.Rank.ToString());
            go.AddComponent<AllRankInfiniteUnit>().SetInfo(temp);
        }
        _gridList[_index].repositionNow = true;
    }

    public void UpdateMiningView()
    {
        if (_type != MyAllRank.Type.Mining) return;

        foreach (AllRankMining temp in GameData.RANK_DATA.GetMiningRankInfo(1).Values)
        {
            GameObject go = NGUITools.AddChild(_gridList[_index].gameObject, _rankList[_index]);
            go.name = "Mining" + (temp.Rank < 10 ? "0" + temp.Rank : temp.Rank.ToString());
            go.AddComponent<AllRankMiningUnit>().SetInfo(temp);
        }
        _gridList[_index].repositionNow = true;
    }

    private void OnClose(GameObject go)
    {
        // Closes the window by this class's name, so the window must be registered under that
        // name.
        WindowManager.GetInstance().CloseWindow(this.GetType().Name);
    }
}
