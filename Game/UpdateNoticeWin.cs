/*
 * Builds the update notice window from an XML string held by the controller. Start passes that
 * string to ParseXml. ParseXml creates one menu entry for each child of root and shows the first
 * entry's title and content on the right. Selecting an entry recolours the menu and resets the
 * text scroll. Closing the window calls LoginSDK, then removes or closes it according to the
 * controller's VectorTag.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

public class UpdateNoticeWin : MonoBehaviour
{
    private UpdateNoticeController _controller;

    private UIGrid _menuGrid;
    private GameObject _menuItem;
    private UILabel _textTitle;
    private UILabel _textContent;
    private List<UISprite> _menuList;
    private UIScrollView _textScroll;

    private void Awake()
    {
        Transform bg = transform.Find("Background");
        UIEventListener.Get(bg.Find("ButtonBar/ButtonMakeSure").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        _menuGrid = bg.Find("SpriteLeft/SubPanel/GridList").GetComponent<UIGrid>();
        _menuItem = transform.Find("MenuItem").gameObject;        
        _textTitle = bg.Find("SpriteRight/SubPanel/TextTitle").GetComponent<UILabel>();
        _textContent = bg.Find("SpriteRight/SubPanel/TextContent").GetComponent<UILabel>();
        _textScroll = bg.Find("SpriteRight/SubPanel").GetComponent<UIScrollView>();
    }

    private void Start()
    {
        ParseXml(_controller.Www);
    }

    public void ParseXml(string www)
    {
        _menuGrid.transform.RemoveChildren();
        _menuList = new List<UISprite>();
        XmlDocument doc = new XmlDocument();
        // With no resolver, loading does not fetch external DTDs or entities referenced by the
        // XML.
        doc.XmlResolver = null;
        doc.LoadXml(www);
        XmlNodeList nodeList = doc.SelectSingleNode("root").ChildNodes;
        int index = 0;
        // Each child of root must be an element with a numeric type attribute. Other node kinds
        // fail the cast, and a missing or non-numeric type makes int.Parse throw.
        foreach (XmlElement xe in nodeList)
        {
            int type = int.Parse(xe.GetAttribute("type"));
            string menu = xe.GetAttribute("menu");
            string title = xe.GetAttribute("title");
            string content = xe.InnerText;
            GameObject item = NGUITools.AddChild(_menuGrid.gameObject, _menuItem);
            _menuList.Add(item.GetComponent<UISprite>());
            item.AddComponent<NoticeMenuItem>().SetInfo(index, type, menu, title, content, OnSelectMenu);
            // The first entry is selected as soon as it is created, so the content pane is never
            // blank after parsing.
            if (index == 0) OnSelectMenu(index, title, content);    
            index++;
        }
        _menuGrid.Reposition();
    }

    private void OnSelectMenu(int index, string title, string content)
    {
        foreach(UISprite s in _menuList)
        {
            s.color = Color.white;
        }
        // Every entry is reset to white first, so only the chosen one keeps the highlight colour.
        _menuList[index].color = new Color32(227, 202, 138, 255);
        _textTitle.text = "[e1a640]" + title + "[-]";
        _textContent.text = "[dabb7f]" + content + "[-]";
        // Scrolls back to the top, so a long text read earlier does not leave the new text
        // part-way down.
        _textScroll.ResetPosition();
    }

    public void OnClose(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        EngineManager.GetInstance().LoginSDK();
        // A VectorTag of 0 removes the window and 1 closes it. Any other value leaves the window
        // open, although LoginSDK has already been called.
        switch (_controller.VectorTag)
        {
            case 0:
                WindowManager.GetInstance().RemoveWindow("UpdateNoticeWin");
                break;
            case 1:
                WindowManager.GetInstance().CloseWindow("UpdateNoticeWin");
			    break;
        }
    }

    /// <summary>
    /// Matches the signature of OnSelectMenu, which is what ParseXml passes to each menu item.
    /// </summary>
    public delegate void UpdateNoticeContent(int index, string title, string content);

    public UpdateNoticeController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
