/*
 * Runs the guild list window: Awake finds the widgets and wires the create, search and close
 * buttons, and Start requests the controller's current page of guilds and sets the button labels.
 * UpdateGuildList rebuilds the grid from GameData.MY_GUILD.GuildInfo, adding one row per guild and
 * a page tool at the bottom. The page tool calls back into UpdatePage, which stores the page on
 * the controller and requests that page again. UpdateBaseInfo relabels the create button and any
 * existing rows from the controller's guild id. The Controller setter must run before Start, since
 * Start and every callback read the controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 公会列表窗口
/// </summary>
public class GuildListWin : MonoBehaviour
{
    /// <summary>
    /// Holds the current page number and the player's guild id, both read and written by this
    /// window.
    /// </summary>
    private GuildListController _controller;

    private UILabel _textCreate;
    private UIInput _textSearch;

    private GameObject _guildListItem;
    private GameObject _pageTool;

    private UIGrid _gridList;

    /// <summary>
    /// Stays null until the first UpdateGuildList, which is why UpdateBaseInfo checks it before
    /// relabelling rows.
    /// </summary>
    private List<GuildListItem> _itemList;

    #region 初始化

    private void Awake()
    {
        Transform content = transform.Find("Background/Content");

        UIEventListener.Get(content.Find("ButtonCreate").gameObject).onClick = OnGuildCreate;
        UIEventListener.Get(content.Find("ButtonSearch").gameObject).onClick = OnGuildSearch;

        _textCreate = content.Find("ButtonCreate/Button/Text").GetComponent<UILabel>();
        _textSearch = content.Find("SearchBar").GetComponent<UIInput>();
        _gridList = content.Find("SubPanel/GridList").GetComponent<UIGrid>();

        // 添加关闭监听
        UIEventListener.Get(transform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        _guildListItem = transform.Find("GuildListItem").gameObject;
        _pageTool = transform.Find("PageTool").gameObject;
    }

    private void Start()
    {
        // 请求公会列表
        GameData.MY_GUILD.GetGuildList(_controller.NowPage);

        // 按钮文字
        UpdateBaseInfo();
    }

    #endregion

    #region 公会列表

    public void UpdateGuildList()
    {
        // A new list each time, so UpdateBaseInfo only relabels rows that currently exist.
        _itemList = new List<GuildListItem>();
        ExtensionMethod.RemoveChildren(_gridList.transform);

        // 添加数据
        int i = 0;
        foreach (network.pb_guild_info prop in GameData.MY_GUILD.GuildInfo)
        {
            i++;
            GameObject child = NGUITools.AddChild(_gridList.gameObject, _guildListItem);
            // Row names count from 1, giving GuildList1, GuildList2 and so on.
            child.name = "GuildList" + i;
            GuildListItem item = child.AddComponent<GuildListItem>();
            item.SetInfo(prop);
            _itemList.Add(item);
        }

        // 底部按键
        GameObject page = NGUITools.AddChild(_gridList.gameObject, _pageTool);
        // The page tool is a child of the same grid, so the RemoveChildren call above also removes
        // it on each rebuild and exactly one is present.
        page.AddComponent<PageTool>().SetInfo(_controller.NowPage, (uint)GameData.MY_GUILD.MaxPage, UpdatePage);

        // 直接重置再定位几次，防止第一次没有调用到
        _gridList.repositionNow = true;
    }

    /// <summary>
    /// 换页
    /// </summary>
    /// <param name="page"></param>
    private void UpdatePage(uint page)
    {
        // Stores the page first so a later rebuild passes the right current page to PageTool.
        _controller.NowPage = page;
        GameData.MY_GUILD.GetGuildList(page);
    }

    #endregion

    #region 基本信息

    /// <summary>
    /// 设置公会信息
    /// </summary>
    public void UpdateBaseInfo()
    {
        // A GuildId of 0 is read as having no guild, matching OnGuildCreate, which opens
        // GuildMainWin only for a positive id.
        if (_controller.GuildId == 0)
        {
            _textCreate.text = "创建公会";
        }
        else
        {
            _textCreate.text = "我的公会";
        }

        if (null != _itemList)
        {
            foreach (GuildListItem item in _itemList)
            {
                item.SetButtonText();
            }
        }
    }
    #endregion

    #region 回调函数
    /// <summary>
    /// 创建公会
    /// </summary>
    /// <param name="button"></param>
    public void OnGuildCreate(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        WindowManager.GetInstance().OpenWindow(_controller.GuildId > 0 ? "GuildMainWin" : "GuildCreateWin");
    }

    /// <summary>
    /// 搜索公会
    /// </summary>
    /// <param name="button"></param>
    public void OnGuildSearch(GameObject button)
    {
        // An empty search goes back to page 1 of the full list, without the click sound.
        if (_textSearch.value.Trim() == string.Empty)
        {
            _controller.NowPage = 1;
            GameData.MY_GUILD.GetGuildList(1);
            return;
        }
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        network.cs_search_guild prop = new network.cs_search_guild();
        prop.name = _textSearch.value.Trim();
        // Sent with no callback; the trimmed text is the search query.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SEARCH_GUILD, prop);
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="button"></param>
    public void OnClose(GameObject button)
    {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");

        WindowManager.GetInstance().CloseWindow("GuildListWin");
    }
    #endregion

    #region 属性
    /// <summary>
    /// 窗口控制器
    /// </summary>
    public GuildListController Controller
    {
        set { _controller = value; }
    }
    #endregion
}
