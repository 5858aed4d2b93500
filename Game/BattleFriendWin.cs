/*
 * Shows a pick list of friends who can help in an expedition battle and sends an invite for the
 * one chosen. Awake adapts the shared friend window: it hides two bar buttons, relabels and moves
 * the add button so it acts as the confirm button, and caches the row template and the hero icon
 * prefab. Start runs after Awake and builds one row for each friend from GameData who has not been
 * invited yet and who has an entry in the controller's FriendHeroes. _buttonToUuid links each row
 * button to a uuid. OnPlayerClick keeps at most one button in _pickUp, and OnMakeSure turns that
 * button into a SendFriendInvite call.
 */
using UnityEngine;
using System.Collections.Generic;

using network;

public class BattleFriendWin : MonoBehaviour
{

    private BattleFriendController _controller;

    private UIGrid _freindGrid;
    private GameObject _addLbl;
    private GameObject _friendAddUnit;
    private GameObject _heroIconUnit;

    /// <summary>
    /// Maps each row's invite button to that friend's player_uuid. Start fills it, and both click
    /// handlers read it, so every clickable row button has an entry.
    /// </summary>
    private Dictionary<GameObject, string> _buttonToUuid = new Dictionary<GameObject, string>();

    /// <summary>
    /// The currently selected row button, or null when nothing is chosen. At most one row shows the
    /// alternate label at a time.
    /// </summary>
    private GameObject _pickUp;

    void Awake()
    {
        _controller = ControlerManager.GetControler("BattleFriendWin") as BattleFriendController;

        transform.Find("Background/ButtonBar/ButtonList").gameObject.SetActive(false);
        transform.Find("Background/ButtonBar/ButtonRequest").gameObject.SetActive(false);
        GameObject btn = transform.Find("Background/ButtonBar/ButtonAdd").gameObject;
        btn.transform.Find("Text").GetComponent<UILabel>().text = "确定";
        btn.GetComponent<UISprite>().width = 120;
        btn.transform.localPosition = new Vector3(210, 1, 0);
        UIEventListener.Get(btn).onClick = OnMakeSure;

        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;

        _freindGrid = transform.Find("Background/Content/SubPanel/GridList").GetComponent<UIGrid>();
        _addLbl = transform.Find("Background/Content/SubPanel/AddLable").gameObject;
        _addLbl.GetComponent<UILabel>().text = "当前没有可以协助作战的好友，快去添加更多的好友吧";
        _addLbl.SetActive(false);
        _friendAddUnit = transform.Find("Background/FriendAddItem").gameObject;
        _friendAddUnit.transform.Find("ButtonAdd/Button/Text").GetComponent<UILabel>().text = "邀请";

        _heroIconUnit = MyResourceManager.GetInstance().GetResource("Windows/Unit/SmallHeroIcon.prefab") as GameObject;

    }

    void Start()
    {
        bool hasData = false;
        HashSet<string> inviteList = GameData.EXPEDITION_DATA.Invited;
        // Sorts a copy, so the friend list in GameData keeps its own order.
        var fs = new List<pb_friend_info>(GameData.FRIEND_DATA.FriendList);
        fs.Sort(CompareFriends);

        // Indexes the controller's heroes by uuid for the lookups below. If two entries share a
        // uuid, the later one wins.
        Dictionary<string, pb_expedition_friend_info> heros = new Dictionary<string, pb_expedition_friend_info>();
        foreach (var h in _controller.FriendHeroes)
        {
            heros[h.player_uuid] = h;
        }

        // Friends who are already invited, or who have no hero entry, get no row.
        foreach (pb_friend_info friendInfo in fs)
        {
            if (inviteList.Contains(friendInfo.player_uuid))
            {
                continue;
            }
            if (!heros.ContainsKey(friendInfo.player_uuid))
            {
                continue;
            }
            GameObject playerObj = NGUITools.AddChild(_freindGrid.gameObject, _friendAddUnit);
            SetPlayerInfo(playerObj, friendInfo, heros[friendInfo.player_uuid]);

            GameObject btn = playerObj.transform.Find("ButtonAdd").gameObject;

            _buttonToUuid[btn] = friendInfo.player_uuid;
            UIEventListener.Get(btn).onClick = OnPlayerClick;
            hasData = true;
        }

        // With no rows, the hint label appears in place of the empty list.
        if (!hasData)
        {
            _addLbl.SetActive(true);
        }
        _freindGrid.repositionNow = true;
    }

    /// <summary>
    /// Orders friends by ascending offline_pvp_rank and puts rank 0 after every ranked friend. For
    /// example, ranks 0, 5, 2 sort to 2, 5, 0. Two friends with rank 0 compare equal.
    /// </summary>
    int CompareFriends(pb_friend_info a, pb_friend_info b)
    {
        if (a.offline_pvp_rank == 0)
        {
            if (b.offline_pvp_rank == 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        else
        {
            if (b.offline_pvp_rank == 0)
            {
                return -1;
            }
            else
            {
                return a.offline_pvp_rank.CompareTo(b.offline_pvp_rank);
            }
        }
    }

    /// <summary>
    /// Places a HeroIcon at the position of the row's HeroIcon placeholder, hides the placeholder,
    /// then fills the name, level and rank labels. Rank 0 gets fixed text instead of a number.
    /// </summary>
    void SetPlayerInfo(GameObject gameObject, pb_friend_info friendInfo, pb_expedition_friend_info hero)
    {
        HeroIcon icon = NGUITools.AddChild(gameObject, _heroIconUnit).AddComponent<HeroIcon>();
        Transform pointTrans = gameObject.transform.Find("HeroIcon");
        icon.transform.localPosition = pointTrans.localPosition;
        icon.SetInfo(hero.hero_icon, hero.hero_phase, hero.hero_level, hero.hero_star, hero.hero_level_trengthen);
        pointTrans.gameObject.SetActive(false);

        gameObject.transform.Find("InfoBar/TextName").GetComponent<UILabel>().text = StringUtils.toUtf8(friendInfo.player_name);
        gameObject.transform.Find("InfoBar/TextLevel").GetComponent<UILabel>().text = string.Format("等级：{0}", friendInfo.player_level);
        if (friendInfo.offline_pvp_rank != 0)
        {
            gameObject.transform.Find("InfoBar/TextRank").GetComponent<UILabel>().text = string.Format("竞技场排名：{0}", friendInfo.offline_pvp_rank);
        }
        else
        {
            gameObject.transform.Find("InfoBar/TextRank").GetComponent<UILabel>().text = "竞技场排名：未进榜";
        }
    }

    /// <summary>
    /// Toggles a single selection. Clicking A selects it. Clicking B then resets A's label and
    /// selects B. Clicking B again resets it and leaves nothing selected.
    /// </summary>
    private void OnPlayerClick(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        string uuid = _buttonToUuid[btn];
        if (_pickUp != null)
        {
            _pickUp.transform.Find("Button/Text").GetComponent<UILabel>().text = "邀请";
            if (_pickUp == btn)
            {
                _pickUp = null;
                return;
            }
        }

        _pickUp = btn;
        _pickUp.transform.Find("Button/Text").GetComponent<UILabel>().text = "取消";

    }

    /// <summary>
    /// With nothing picked, this acts like closing: it calls OnCloseButton and removes the window.
    /// Otherwise it sends the invite for the picked uuid and removes the window without calling
    /// OnCloseButton.
    /// </summary>
    private void OnMakeSure(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_pickUp == null)
        {
            _controller.OnCloseButton();
            WindowManager.GetInstance().RemoveWindow("BattleFriendWin");
            return;
        }

        _controller.SendFriendInvite(_buttonToUuid[_pickUp]);
        WindowManager.GetInstance().RemoveWindow("BattleFriendWin");
    }

    public void OnClose(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        _controller.OnCloseButton();
        WindowManager.GetInstance().RemoveWindow("BattleFriendWin");
    }

}
