/*
 * Lists the player's titles in a scrolling grid, showing either all titles or only those whose
 * flag is 1. UpdateTitles copies and sorts the title data, builds one TitleUnit per title found in
 * config, and indexes them by id in _titles. UpdateChosen then marks the chosen title. Clicking an
 * entry's check marks it and sends a choose request, clicking its sprite shows config text, and
 * the tab buttons switch _showAll and rebuild the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

class TitleWin : MonoBehaviour
{
    protected GameObject _grid;
    protected UILabel _attributeLabel;
    protected UILabel _getLabel;
    protected UILabel _name;

    protected Dictionary<uint, TitleUnit> _titles;
    protected GameObject _unit;
    /// <summary>
    /// Starts false, so the first build in Awake shows only flag-1 titles.
    /// </summary>
    protected bool _showAll;

    void Awake()
    {
        _unit = transform.Find("TitleItem").gameObject;
        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonAll").gameObject).onClick = OnClickTab;
        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonHave").gameObject).onClick = OnClickTab;

        Transform _tfConMain = transform.Find("Background/Content");
        _grid = _tfConMain.Find("SubPanel/UIGrid").gameObject;
        _attributeLabel = _tfConMain.Find("AttributeLabel").GetComponent<UILabel>();
        _getLabel = _tfConMain.Find("GetLabel").GetComponent<UILabel>();
        _name = _tfConMain.Find("TitleName/Label").GetComponent<UILabel>();
        _attributeLabel.text = string.Empty;
        _getLabel.text = string.Empty;
        _name.text = string.Empty;

        _titles = new Dictionary<uint, TitleUnit>();
        UpdateTitles(true);
    }

    /// <summary>
    /// Sorts by flag descending, then by id descending. For example, a flag-1 title comes before a
    /// flag-0 title, and two flag-1 titles with ids 5 and 3 come out as 5, then 3.
    /// </summary>
    protected int CompareTitle(System.Object a, System.Object b)
    {
        int result = (b as pb_player_title).flag.CompareTo((a as pb_player_title).flag);
        if(result == 0)
        {
            return (b as pb_player_title).id.CompareTo((a as pb_player_title).id);
        }
        return result;
    }

    public void UpdateTitles(bool reposition = false)
    {
        _titles.Clear();
        _grid.transform.RemoveChildren();
        // Works on a copy, so filtering and sorting do not reorder the player's stored list.
        List<pb_player_title> list = new List<pb_player_title>(GameData.PLAYER_DATA.TITLE_DATA.TitleAll);
        if(!_showAll)
        {
            List<pb_player_title> listTmp = new List<pb_player_title>();
            foreach(pb_player_title title in list)
            {
                if(title.flag == 1)
                {
                    listTmp.Add(title);
                }
            }
            list = listTmp;
            Mathematic.QSort(list, CompareTitle);
        }
        else
        {
            Mathematic.QSort(list, CompareTitle);
        }
        GameObject go;
        TitleUnit tmpTitle;
        Dictionary<object, _unit_of_title> dataTitles = GameConfig.title;
        for(int i = 0; i < list.Count; i++)
        {
            // Titles missing from config are skipped, so their ids never enter _titles and cannot
            // be marked or clicked.
            if(!dataTitles.ContainsKey((int)list[i].id))
            {
                continue;
            }
            go = NGUITools.AddChild(_grid, _unit);
            // Names are zero-padded list positions (7 becomes "007"), so they sort in the same
            // order as the list.
            go.name = string.Format("{0:000}", i);
            tmpTitle = go.AddComponent<TitleUnit>();
            tmpTitle.SetInfo(list[i], OnClickCheck, OnClickTitleSprite);
            _titles[list[i].id] = tmpTitle;
        }
        UpdateChosen();
        // Asks the grid to lay out its new children; passing reposition also scrolls the view back
        // to its start.
        _grid.GetComponent<UIGrid>().repositionNow = true;
        if(reposition)
        {
            _grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        }
    }

    /// <summary>
    /// If no title is chosen (null or id 0), every unit's mark is cleared.
    /// </summary>
    public void UpdateChosen()
    {
        if(GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle != null && GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id != 0)
        {
            // Nothing is marked if the chosen title is not in the current list, e.g. filtered out or
            // missing from config.
            TitleUnit chosen;
            if(_titles.TryGetValue(GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id, out chosen))
            {
                chosen.ChooseIt(true);
            }
        }
        else
        {
            foreach(KeyValuePair<uint, TitleUnit> kvp in _titles)
            {
                kvp.Value.ChooseIt(false);
            }
        }
    }

    protected void OnClickCheck(uint id)
    {
        // Marks the title locally before sending the request; the send is given an empty
        // completion callback.
        _titles[id].ChooseIt(true);
        cs_player_title_choose c = new cs_player_title_choose();
        c.id = id;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_TITLE_CHOOSE, c, HideWait);
    }

    protected void HideWait()
    {
    }

    protected void OnClickTitleSprite(uint id)
    {
        // Config is keyed by int, so the uint id is cast before lookup.
        _unit_of_title data = GameConfig.title[(int)id];
        _name.text = data.name;
        _attributeLabel.text = data.desc_attribute;
        _getLabel.text = data.desc_requi;
    }

    protected void OnClickClose(GameObject btn)
    {
        WindowManager.GetInstance().CloseWindow("TitleWin");
    }

    protected void OnClickTab(GameObject btn)
    {
        // Any button other than ButtonAll switches to the owned-only view.
        if(btn.name == "ButtonAll")
        {
            _showAll = true;
            UpdateTitles(true);
        }
        else
        {
            _showAll = false;
            UpdateTitles(true);
        }
    }
}
