/*
 * Shows and edits the current guild's icon, notice and join-review setting, taken from
 * GameData.MY_GUILD. Awake wires the icon grid, whose children must be named GuildIcon1 to
 * GuildIconN. Start loads the current values and uses privilege codes 1, 2 and 8 in PrivilegeList
 * to decide which controls can be used. Edits stay local in _selectIcon, _textNotice and
 * _examineIndex until OnSaveChange, which sends one modify request only when the player holds a
 * privilege and something differs, then closes the window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 公会修改窗口
/// </summary>
public class GuildInfoWin : MonoBehaviour
{
    private UILabel _textName;
    private UISprite _guildIcon;
    private Transform _grid;
    private UIInput _textNotice;
    private UILabel _textExamine;
    private UILabel _textSave;

    private GuildInfoController _controller;

    // 图标选项框列表
    private List<GameObject> _selectList;

    // 审核类型
    private int _examineIndex;
    /// <summary>
    /// Indexed by _examineIndex, which comes from MonitorialType and must be 0 or 1.
    /// </summary>
    private string[] _examineType = { "任何人可加入", "审核后可加入" };

    // 选中的图标名称
    private string _selectIcon;

    #region 初始化
    private void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _textName = content.Find("TextName").GetComponent<UILabel>();
        _guildIcon = content.Find("GuildIcon/Icon").GetComponent<UISprite>();
        _grid = content.Find("SubPanel/GridList");
        _textNotice = content.Find("NoticePanel").GetComponent<UIInput>();
        _textExamine = content.Find("TextExamine").GetComponent<UILabel>();

        _selectList = new List<GameObject>();
        
        // Children are found by numbered name, not by position, so childCount must match the
        // names. Child i gets sprite G(i+1); for example, GuildIcon3 shows G3.
        for (int i = 0; i < _grid.childCount; i++)
        {
            UIEventListener.Get(_grid.Find("GuildIcon" + (i + 1)).gameObject).onClick = OnIconClick;
            _grid.Find("GuildIcon" + (i + 1) + "/Icon").GetComponent<UISprite>().spriteName = "G" + (i + 1).ToString();
            _selectList.Add(_grid.Find("GuildIcon" + (i + 1) + "/Select").gameObject);
        }

        UIEventListener.Get(content.Find("ToggleLeft").gameObject).onClick = OnChangeExamine;
        UIEventListener.Get(content.Find("ToggleRight").gameObject).onClick = OnChangeExamine;

        UIEventListener.Get(content.Find("ButtonSave").gameObject).onClick = OnSaveChange;
        _textSave = content.Find("ButtonSave/Button/Text").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    private void Start()
    {
        _textName.text = GameData.MY_GUILD.Name;
        _guildIcon.spriteName = GameData.MY_GUILD.Icon;
        _textNotice.value = GameData.MY_GUILD.Notice;
        _examineIndex = (int)GameData.MY_GUILD.MonitorialType;
        _textExamine.text = _examineType[_examineIndex];

        // 设置选中框
        _selectIcon = GameData.MY_GUILD.Icon;
        foreach (GameObject item in _selectList)
        {
            item.SetActive(false);
        }
        // Icon names are G followed by a number: G3 parses to 3 and selects _selectList[2].
        int index = Int32.Parse(_selectIcon.Substring(1));
        _selectList[index - 1].SetActive(true);

        // 设置按钮状态
        _guildIcon.transform.parent.gameObject.SetActive(!GameData.MY_GUILD.PrivilegeList.Contains(8));
        _grid.parent.gameObject.SetActive(GameData.MY_GUILD.PrivilegeList.Contains(8));

        // Typing in the notice is allowed by turning on its collider, and only with privilege 2.
        _textNotice.GetComponent<BoxCollider>().enabled = GameData.MY_GUILD.PrivilegeList.Contains(2);

        List<int> privilegeList = GameData.MY_GUILD.PrivilegeList;
        // Any of the three edit privileges labels the button as a save. Otherwise it only closes
        // the window, because OnSaveChange then sends nothing.
        if (privilegeList.Contains(1) || privilegeList.Contains(2) || privilegeList.Contains(8))
        {
            _textSave.text = "保存修改";
        }
        else
        {
            _textSave.text = "关闭";
        }
    }
    #endregion

    #region 回调函数

    private void OnChangeExamine(GameObject button)
    {
        // Only privilege 1 may toggle. Both toggles call this handler, so either one flips the
        // setting.
        if (GameData.MY_GUILD.PrivilegeList.Contains(1))
        {
            // Maps 0 to 1 and 1 to 0.
            _examineIndex = _examineIndex * -1 + 1;
            _textExamine.text = _examineType[_examineIndex];
        }
        else
        {
            TipsUtils.ShowTextTips("权限不足");
        }
    }

    /// <summary>
    /// 保存修改
    /// </summary>
    /// <param name="button"></param>
    public void OnSaveChange(GameObject button)
    {
        MyGuild myGuild = GameData.MY_GUILD;
        List<int> privilegeList = myGuild.PrivilegeList;
        if (privilegeList.Contains(1) || privilegeList.Contains(2) || privilegeList.Contains(8))
        {
            // Comparing with the cached guild avoids a request when nothing changed. All three
            // fields are sent together even if only one of them changed.
            if (_selectIcon != myGuild.Icon || _textNotice.value != myGuild.Notice ||
                _examineIndex != (int)myGuild.MonitorialType)
            {
                network.cs_guild_base_info_modify prop = new network.cs_guild_base_info_modify();
                prop.id = myGuild.GuildId;
                prop.icon = _selectIcon;
				prop.announcement = _textNotice.value.Trim();
                prop.monitorial_type = (uint)_examineIndex;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_BASE_INFO_MODIFY, prop);
            }
        }

        // 关闭界面
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // The window closes whether or not a request was sent.
        WindowManager.GetInstance().CloseWindow("GuildInfoWin");
    }

    private void OnIconClick(GameObject button)
    {
        // 关闭显示
        foreach (GameObject item in _selectList)
        {
            item.SetActive(false);
        }

        // Skips the 9 characters of GuildIcon: GuildIcon12 yields 12, which selects
        // _selectList[11] and icon G12.
        int cIndex = Int32.Parse(button.name.Substring(9));
        _selectList[cIndex - 1].SetActive(true);

        _selectIcon = "G" + cIndex.ToString();
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="button"></param>
    public void OnClose(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");

        WindowManager.GetInstance().CloseWindow("GuildInfoWin");
    }
    #endregion

    #region 属性
    /// <summary>
    /// 窗口控制器
    /// </summary>
    public GuildInfoController Controller
    {
        set { _controller = value; }
    }
    #endregion
}
