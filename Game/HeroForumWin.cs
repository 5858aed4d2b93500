/*
 * Shows the forum window for one hero category: the hero's icon, name, heat and four skill icons,
 * then a vertical list of player comments fetched from the server in pages. Awake caches widgets
 * and subscribes to the list-update and single-update messages; OnDestroy removes those
 * subscriptions. Start needs Controller to be set first, because it reads the category from it and
 * then requests the first page. UpdateForumList rebuilds the whole list with optional "more"
 * buttons above and below. UpdateSingleForum either refreshes a block in place or inserts a new
 * one and moves the blocks beneath it down.
 */
using UnityEngine;
using System.Collections.Generic;

using network;
using NetWork;

public class HeroForumWin : MonoBehaviour
{
    /// <summary>
    /// Vertical gap in pixels between stacked entries; it is added after each comment block's own
    /// height.
    /// </summary>
    const int OFFSET = 3;
    /// <summary>
    /// Height reserved for a "more" button when stacking entries downward from y = 0.
    /// </summary>
    const int MORE_HEIGHT = 43;
    const int COMMENT_HEIGHT = 93;

    HeroForumController _controller;

    UISprite _icon;
    UILabel _name;
    UILabel _heat;
    List<UISprite> _skillIconList;
    /// <summary>
    /// Skill ids for the category. OnSkillTips indexes into this array using the number in the
    /// pressed icon's parent name.
    /// </summary>
    int[] _heroSkillList;

    GameObject _comment;
    GameObject _more;

    GameObject _subPanel;
    List<CommentBlock> _comments;

    UIInput _lbInput;
    string _defaultMsg;

    /// <summary>
    /// Ids of the first and last comment on the current page, or 0 when the page is empty. OnMore
    /// sends them as the paging anchor.
    /// </summary>
    uint _firstId;
    uint _lastId;

    void Awake()
    {
        Transform t = transform.Find("Background");

        _icon = t.Find("InfoPanel/HeroIcon/Icon").GetComponent<UISprite>();
        _name = t.Find("InfoPanel/HeroName").GetComponent<UILabel>();
        _heat = t.Find("InfoPanel/HeroHeat/Heat").GetComponent<UILabel>();

        _skillIconList = new List<UISprite>();
        // Widget paths are Skill1 to Skill4. OnSkillTips parses the parent object's name, so these
        // names must stay in that form.
        for (int i = 1; i <= 4; i++)
        {
            GameObject b = t.Find("InfoPanel/Skill" + i + "/Icon").gameObject;
            UIEventListener.Get(b).onPress = OnSkillTips;
            _skillIconList.Add(b.GetComponent<UISprite>());
        }

        _comment = t.Find("Comment").gameObject;
        _more = t.Find("More").gameObject;

        _subPanel = t.Find("Content/SubPanel").gameObject;

        _lbInput = t.Find("Input").GetComponent<UIInput>();

        EventDelegate.Add(t.Find("ButtonSend").GetComponent<UIButton>().onClick, OnSend);
        EventDelegate.Add(t.Find("ButtonClose").GetComponent<UIButton>().onClick, OnClose);


        // These subscriptions are registered in Awake and removed in OnDestroy, so each open
        // window listens only while it exists.
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_FORUM_LIST_UPDATE, UpdateForumList);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_FORUM_UPDATE, UpdateSingleForum);
        GameData.HERO_FORUM.UpdateForumBaseCallback += UpdateForumBase;
    }

    void Start()
    {
        _comments = new List<CommentBlock>();

        // Placeholder prompt text. OnSend refuses to send input that equals this string.
        _defaultMsg = "点击此处留下您对该英雄的评价。（最多200字）";
        _lbInput.value = string.Empty;


        // The hero config key is built from the category. For example, category 12 gives key 1206.
        _unit_of_heroes heroInfo = GameConfig.heroes[_controller.HeroCategory * 100 + 6];

        IconUtils.SetIcon(_icon, heroInfo.icon);
        _name.text = heroInfo.name;

        _heroSkillList = GameConfig.hero_category[_controller.HeroCategory].skill_list;
        // Reads the first four entries of the category's skill list, one for each icon found in
        // Awake.
        for (int i = 0; i < 4; i++)
        {
            IconUtils.SetIcon(_skillIconList[i], GameConfig.skills[_heroSkillList[i]].icon);
        }
        UpdateForumBase();

        // Id 0 with the default flag asks for the first page. The reply arrives through
        // UpdateForumList.
        SendRequest(0);
    }

    void OnDestroy()
    {
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_HERO_FORUM_LIST_UPDATE, UpdateForumList);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_HERO_FORUM_UPDATE, UpdateSingleForum);

        // HERO_FORUM is checked for null here only, because the window can be destroyed after that
        // data is gone.
        if (GameData.HERO_FORUM != null)
        {
            GameData.HERO_FORUM.UpdateForumBaseCallback -= UpdateForumBase;
        }
    }

    /// <summary>
    /// Flag 1 pages backward from id and flag 0 pages forward, as OnMore uses them. A wait window
    /// is shown here and hidden by the send callback.
    /// </summary>
    void SendRequest(uint id, uint flag = 0)
    {
        cs_hero_forum_list_query proto = new cs_hero_forum_list_query();
        proto.type_id = (uint)_controller.HeroCategory;
        proto.id_start = id;
        proto.flag = flag;

        TipsUtils.ShowWaitWin("HeroForum");
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_FORUM_LIST_QUERY, proto, HideWaitWin);
    }

    void HideWaitWin()
    {
        TipsUtils.HideWaitWin("HeroForum");
    }

    void UpdateForumBase()
    {
        _heat.text = GameData.HERO_FORUM.GetHeat((uint)_controller.HeroCategory).ToString();
    }

    /// <summary>
    /// Discards every existing block and child, then lays out the page from y = 0 downward. For
    /// example, with a previous-page button and 93-pixel comments, the button sits at 0, the first
    /// comment at -43 and the second at -139.
    /// </summary>
    void UpdateForumList(object proto)
    {
        sc_hero_forum_list_update msg = proto as sc_hero_forum_list_update;

        // The list and the child objects are cleared together, so _comments always mirrors the
        // blocks that are on screen.
        _comments.Clear();
        _subPanel.transform.RemoveChildren();

        GameObject go;
        int positionY = 0;

        // Adds a previous-page button only when the server says this page is not the top.
        if (!msg.is_top)
        {
            go = NGUITools.AddChild(_subPanel, _more);
            go.name = "MorePrev";
            go.transform.localPosition = new Vector3(0, positionY);
            UIEventListener.Get(go.transform.Find("Text").gameObject).onClick = OnMore;

            positionY -= MORE_HEIGHT;
        }

        int index = 0;
        foreach (pb_hero_forum_info info in msg.list)
        {
            go = NGUITools.AddChild(_subPanel, _comment);
            go.name = string.Format("Comment{0:00}", index);
            go.transform.localPosition = new Vector3(0, positionY);

            CommentBlock block = go.AddComponent<CommentBlock>();
            block.SetInfo(info, index, (uint)_controller.HeroCategory);
            _comments.Add(block);

            // Each block's own height is used, so comments of different lengths stack without
            // overlapping.
            positionY -= block._self.height + OFFSET;

            index++;
        }

        // The paging anchors are taken from the list order, which is the server's order.
        if (_comments.Count > 0)
        {
            _firstId = _comments[0].Id;
            _lastId = _comments[_comments.Count - 1].Id;
        }
        else
        {
            _firstId = 0;
            _lastId = 0;
        }

        // Adds a next-page button only when the server says this page is not the bottom. It goes
        // after the last comment.
        if (!msg.is_bottom)
        {
            go = NGUITools.AddChild(_subPanel, _more);
            go.name = "MoreNext";
            go.transform.localPosition = new Vector3(0, positionY);
            UIEventListener.Get(go.transform.Find("Text").gameObject).onClick = OnMore;

            positionY -= MORE_HEIGHT;
        }
    }

    /// <summary>
    /// An update for a comment already shown is applied in place with its old index. Otherwise a
    /// new block is inserted after the leading run of blocks whose _flag is enabled, and every
    /// later block and the next button are moved down.
    /// </summary>
    void UpdateSingleForum(object proto)
    {
        sc_hero_forum_update msg = proto as sc_hero_forum_update;

        foreach (CommentBlock block in _comments)
        {
            if (block.Id == msg.info.id)
            {
                block.SetInfo(msg.info, block.Index, (uint)_controller.HeroCategory);
                return;
            }
        }

        int positionY = 0;

        // Starts below the previous-page button when it exists, matching where UpdateForumList
        // placed the first comment.
        if (_subPanel.transform.Find("MorePrev"))
        {
            positionY -= MORE_HEIGHT;
        }

        // j ends at the first block whose flag is disabled, or at the end of the list. That
        // position is where the new block goes.
        int j = 0;
        for (; j < _comments.Count; j++)
        {
            if (!_comments[j]._flag.enabled)
            {
                break;
            }
            // This step adds OFFSET, like the layout in UpdateForumList.
            positionY -= _comments[j]._self.height + OFFSET;
        }

        int insertAt = j;
        GameObject go = NGUITools.AddChild(_subPanel, _comment);
        // The new block is always named Comment00, whatever position it takes.
        go.name = string.Format("Comment{0:00}", 0);
        go.transform.localPosition = new Vector3(0, positionY);
        CommentBlock cb = go.AddComponent<CommentBlock>();
        cb.SetInfo(msg.info, j, (uint)_controller.HeroCategory);

        positionY -= cb._self.height + OFFSET;

        // 往后偏移
        for (; j < _comments.Count; j++)
        {
            // Each later block's index goes up by one, because the new block now sits before it.
            _comments[j].SetInfo(j + 1);
            _comments[j].transform.localPosition = new Vector3(0, positionY);

            positionY -= _comments[j]._self.height + OFFSET;
        }

        // 如果有下一页则也要移下一页按钮
        Transform nextButtonTransform = _subPanel.transform.Find("MoreNext");
        if (nextButtonTransform != null)
        {
            nextButtonTransform.transform.localPosition = new Vector3(0, positionY);

            positionY -= MORE_HEIGHT;
        }

        // Inserted at the same place in the list as on screen, so list order and screen order
        // match.
        _comments.Insert(insertAt, cb);
    }

    /// <summary>
    /// The index comes from the parent's name after its five-letter prefix. For example, "Skill3"
    /// gives index 2. Pressing shows the skill's tips, but only when the index fits the skill list,
    /// and releasing hides them.
    /// </summary>
    void OnSkillTips(GameObject button, bool isPressed)
    {
        string name = button.transform.parent.name;
        int index = int.Parse(name.Substring(5, name.Length - 5)) - 1;

        if (isPressed)
        {
            if (index < _heroSkillList.Length)
            {
                TipsUtils.ShowSkillTips(new DataSkill((uint)_heroSkillList[index], 0), Vector3.zero, false, 0);
            }
        }
        else
        {
            TipsUtils.HideSkillTips();
        }
    }

    void OnMore(GameObject btn)
    {
        // The previous button pages backward from the first shown id. The next button pages
        // forward from the last shown id.
        if (btn.transform.parent.name == "MorePrev")
        {
            SendRequest(_firstId, 1);
        }
        else
        {
            SendRequest(_lastId, 0);
        }
    }

    void OnSend()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        // Commenting requires player level 25 or more and owning a hero of this category.
        if (GameData.PLAYER_DATA.Level < 25 || GameData.MY_ROLE_DATA.GetRoleByCategory(_controller.HeroCategory) == null)
        {
            TipsUtils.ShowTextTips("军团等级达到25且拥有此英雄才能进行点评");
            return;
        }

        // Empty input and the untouched placeholder are both ignored without a message.
        if (!_defaultMsg.Equals(_lbInput.value) && _lbInput.value.Length > 0)
        {
            // The limit is checked on the byte count from TextUtils.GetBytes, with 600 bytes as
            // the cap for the 200-character limit.
            if (TextUtils.GetBytes(_lbInput.value).Length > 600)
            {
                TipsUtils.ShowTextTips("字数不能超过200个");
            }
            else
            {
                cs_hero_forum_comment proto = new cs_hero_forum_comment();
                proto.type_id = (uint)_controller.HeroCategory;
                proto.content = _lbInput.value;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_FORUM_COMMENT, proto);

                // The input is cleared right after sending. No reply is awaited here.
                _lbInput.value = string.Empty;
            }
        }
    }

    void OnClose()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("HeroForumWin");
    }


    /// <summary>
    /// Must be assigned before Start runs, because Start and every request read HeroCategory from
    /// it.
    /// </summary>
    public HeroForumController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
