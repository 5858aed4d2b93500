/*
 * Shows another player's level, name, icon and up to five heroes, decoding Controller.Msg by the
 * numeric Controller.Type. Start casts the message to the matching network type, and a cast to the
 * wrong type throws. The matching SetData overload fills the labels. The enum value decides which
 * rank or power line is shown. Heroes are copied into RankerData before the icons are set.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class LineupTipsWin : MonoBehaviour {
    public LineupTipsController Controller;

    private UILabel _textLabel;
    private UILabel _textLevel;
    private UILabel _textName;
    private UILabel _textRank;
    private GameObject _rank;

    private UISprite _playerIcon;
    
    private List<HeroIcon> _heroList;

    private Transform _myTransform;
    private enum Type
    {
        TUITU = 0,
		OFFLINE_PVP,
        MINE,
        POWER
    }
    void Awake()
    {
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        _myTransform = transform.Find("Background");
        _textLabel = _myTransform.Find("Label").GetComponent<UILabel>();
        _textLevel = _myTransform.Find("TextLevel").GetComponent<UILabel>();
        _textName = _myTransform.Find("TextName").GetComponent<UILabel>();
        _textRank = _myTransform.Find("TextRank").GetComponent<UILabel>();
        _playerIcon = _myTransform.Find("PlayerIcon/Icon").GetComponent<UISprite>();
        _rank = _myTransform.Find("Rank").gameObject;

        _heroList = new List<HeroIcon>();
        Transform heroListGo = _myTransform.Find("HeroList");
        // Icons are named HeroIcon1 to HeroIcon5, so the list holds five slots.
        for (int i = 1; i < 6; ++i)
        {
            HeroIcon heroIcon = heroListGo.Find("HeroIcon" + i).gameObject.AddComponent<HeroIcon>();
            _heroList.Add(heroIcon);
        }

    }

    void Start()
    {
        object msg = Controller.Msg;
        switch (Controller.Type)
        {
            // Types 1, 2, 3 and 5 share the same message type and differ only in labels; 4 carries
            // a mine-rob guard message.
            case 1://offline_pvp_challenge_lineup
            case 2://offline_pvp_challenge_rank
                SetData((sc_offline_pvp_object_hero_update)msg,Type.OFFLINE_PVP);
                break;
            case 3://推图查看队伍
                SetData((sc_offline_pvp_object_hero_update)msg, Type.TUITU);
                break;
            case 4://查看掠夺玩家
                SetData((pb_mine_rob_enemy_single_guard)msg, Type.MINE);
                break;
            case 5://查看英雄属性
                SetData((sc_offline_pvp_object_hero_update)msg, Type.POWER);
                break;
        }
    }

    private void SetData(sc_offline_pvp_object_hero_update data , Type type)
    {
        _textLevel.text = data.player_level.ToString();
        _textName.text = StringUtils.toUtf8(data.player_name);
        switch(type)
        {
            case Type.OFFLINE_PVP:
                // A rank of 0 is treated as unranked, and both the rank text and its icon are
                // hidden.
                if (data.rank > 0)
                {
                    _textRank.text = data.rank.ToString();
                }
                else
                {
                    _textRank.gameObject.SetActive(false);
                    _rank.SetActive(false);
                }
                break;
            case Type.TUITU:
                _textLabel.text = "出击阵容：";
                _textRank.gameObject.SetActive(false);
                _rank.SetActive(false);
                break;
            case Type.POWER:
                _textLabel.text = "拥有英雄：";
                _textRank.gameObject.SetActive(false);
                _rank.SetActive(false);
                break;
        }

        IconUtils.SetIcon(_playerIcon, data.player_icon);
        // Only as many icons as there are heroes are switched on; the rest keep their prefab
        // state.
        for (int i = 0; i < data.list.Count; ++i)
        {
            HeroIcon heroIcon = _heroList[i];
            heroIcon.gameObject.SetActive(true);
            RankerData info = new RankerData();
            info.Write(data.list[i]);
            heroIcon.SetInfo(info);
        }
    }

    private void SetData(pb_mine_rob_enemy_single_guard data, Type type)
    {
        _textLevel.text = data.player_level.ToString();
        _textName.text = StringUtils.toUtf8(data.player_name);
        switch (type)
        {
            case Type.MINE:
                // In mine mode the rank widgets are reused to show total combat power, summed as
                // uint over all listed heroes.
                _rank.GetComponent<UILabel>().text = "战斗力：";
                uint fight = 0;
                foreach (pb_offline_pvp_object_hero hero in data.list)
                {
                    fight += hero.fighting;
                }
                _textRank.text = fight.ToString();
                break;
        }

        IconUtils.SetIcon(_playerIcon, data.player_icon);
        for (int i = 0; i < data.list.Count; ++i)
        {
            HeroIcon heroIcon = _heroList[i];
            heroIcon.gameObject.SetActive(true);
            RankerData info = new RankerData();
            info.Write(data.list[i]);
            heroIcon.SetInfo(info);
        }
    }
            
    void OnClose(GameObject button)
    {
        Controller.Dispose();
    }
}

/// <summary>
/// Plain copy of one hero's fields from the network message, in the shape HeroIcon.SetInfo takes.
/// </summary>
public class RankerData
{
    public string Uuid;
    public uint BaseId;
    public uint Star;
    public uint Level;
    public uint StrenthLevel;
    public string Icon;
    public uint Phase;

    public void Write(pb_offline_pvp_object_hero data)
    {
        this.Uuid = data.hero_uuid;
        this.BaseId = data.hero_base_id;
        this.Star = data.star;
        this.Level = data.level;
        this.StrenthLevel = data.level_trengthen;
        this.Icon = data.icon;
        this.Phase = data.phase;
    }
}
