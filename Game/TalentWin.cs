/*
 * Lets the player pick, equip and remove a hero's talent. Talent items come in three grids, item
 * types 1301 to 1303. Awake builds one cell per configured item with counts zeroed, and
 * UpdataTalentList merges bag counts in and orders owned items first. Clicking a cell sets
 * ChooseId and ChooseCount, whose setters refresh the tips panel and the confirm sprite.
 * Confirming or unequipping asks through a select tip, sends a request to the server and refreshes
 * the list when the reply arrives. Controller must be set before Start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TalentWin : MonoBehaviour
{
    private TalentController _controller;
    
    private UISprite _talentIcon;
    private List<UIGrid> _gridList;
    private List<List<DataItem>> _dataList;
    private List<List<DataItem>> _tmpList;
    private List<List<TalentIcon>> _talentList;
    private UISprite _makeSure;

    /// <summary>
    /// 0 means nothing is selected. Both values are written through the ChooseId and ChooseCount
    /// properties, whose setters update the UI.
    /// </summary>
    private int _chooseId;
    private int _chooseCount;
    /// <summary>
    /// A clone of _selectMask parented under the selected cell, removed by DestroyChooseIcon.
    /// </summary>
    private GameObject _chooseIcon;
    private UILabel _textName;
    private UILabel _textType;
    private UILabel _textDesc;

    private GameObject _skillItem;
    private GameObject _selectMask;

    void Awake()
    {
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;

        Transform contentTransform = transform.Find("Background/Content");

        // Grid order is Buff, Probability, Attribute. Index i pairs with item type 1301 + i in
        // every loop here.
        _gridList = new List<UIGrid> 
        {
            contentTransform.Find("Buff/Content/SubPanel/TalentList").GetComponent<UIGrid>(),
            contentTransform.Find("Probability/Content/SubPanel/TalentList").GetComponent<UIGrid>(),
            contentTransform.Find("Attribute/Content/SubPanel/TalentList").GetComponent<UIGrid>(),
        };

        UIEventListener.Get(contentTransform.Find("ButtonMakeSure").gameObject).onClick = OnMakeSure;
        _makeSure = contentTransform.Find("ButtonMakeSure/Text").GetComponent<UISprite>(); 

        _talentIcon = contentTransform.Find("TalentSkill/Icon").GetComponent<UISprite>();
        UIEventListener.Get(contentTransform.Find("TalentSkill").gameObject).onClick = OnTruceIconClick;

        Transform tipsTransform = contentTransform.Find("TipsPanel");
        _textName = tipsTransform.Find("NameBar/Text").GetComponent<UILabel>();
        _textType = tipsTransform.Find("TextType").GetComponent<UILabel>();
        _textDesc = tipsTransform.Find("DescBar/Text").GetComponent<UILabel>();

        _skillItem = transform.Find("SkillItem").gameObject;
        _selectMask = transform.Find("SelectMask").gameObject;
        _dataList = new List < List <DataItem>> 
        { 
            new List<DataItem>(),
            new List<DataItem>(),
            new List<DataItem>(),
        };

        _talentList = new List<List<TalentIcon>> 
        { 
            new List<TalentIcon>(),
            new List<TalentIcon>(),
            new List<TalentIcon>(),
        };

        for (int i = 0; i < 3; ++i)
        {
            List<DataItem> list = new List <DataItem>(GameUtils.GetItemListByType(1301 + i));
            //初始化数量为0
            foreach (DataItem dataItem in list)
            {
                dataItem.Count = 0;
                _dataList[i].Add(dataItem);
                // One cell per configured item, so _talentList[i][j] lines up with _tmpList[i][j].
                // UpdataTalentList relies on this pairing.
                GameObject go = NGUITools.AddChild(_gridList[i].gameObject, _skillItem);
                go.SetActive(true);
                TalentIcon talentIcon = go.AddComponent<TalentIcon>();
                _talentList[i].Add(talentIcon);
            }
            // Asks the grid to lay out the newly added cells.
            _gridList[i].repositionNow = true;
        }
    }

    void Start()
    {   
        UpdataTalentList();
        UpdataHero();
    }
    //--武将信息
    public void UpdataHero()
    {
        // The hero's first talent entry is treated as the equipped one. When there is none, the
        // slot icon is cleared and the selection reset to 0.
        if (_controller.Role.TalentList.Count > 0)
        {
            IconUtils.SetIcon(_talentIcon, _controller.Role.TalentList[0].Icon, false);
            ChooseId = _controller.Role.TalentList[0].Id;
        }
        else
        {
            _talentIcon.atlas = null; 
            ChooseId = 0;
        }
        // A count of 0 shows the blank confirm sprite, and OnMakeSure ignores a zero count.
        ChooseCount = 0;
    }
    //--技能列表
    public void UpdataTalentList()
    {
        //复制一份
        _tmpList = new List<List <DataItem>>(_dataList);
        for (int i = 0; i < 3; ++i)
        {
            // Each bag item copies its UUId and Count onto the configured entry with the same Id.
            // Entries with no bag match keep whatever count they already had.
            foreach (DataItem dataItem in GameData.BAG_DATA.GetItemListByType(MyBagData.Bag.OtherBag, 1301+i))
            {
                foreach(DataItem temp in _tmpList[i])
                {
                    //相等时，部分数据结构不变，剩下数据更新
                    if (temp.Id == dataItem.Id)
                    {
                        temp.UUId = dataItem.UUId;
                        temp.Count = dataItem.Count;
                        break;
                    }
                }
            }
            // Owned items (count above 0) are placed before unowned ones, each group sorted by
            // DataItem's default comparison. For counts [0, 2, 0, 1], the two owned items come
            // first.
            List<DataItem> countList = new List<DataItem>();
            List<DataItem> blankList = new List<DataItem>();
            foreach (DataItem dataItem in _tmpList[i])
            {
                if (dataItem.Count > 0)
                {
                    countList.Add(dataItem);
                }
                else
                {
                    blankList.Add(dataItem);
                }
            }
            countList.Sort();
            blankList.Sort();
            _tmpList[i].Clear();
            _tmpList[i].AddRange(countList);
            _tmpList[i].AddRange(blankList);
        }

        // Cells are reassigned by position, so after reordering, cell j shows the j-th item and
        // reports clicks to OnIconClick.
        for (int i = 0; i < 3; ++i)
        {
            for (int j = 0; j < _tmpList[i].Count; ++j)
            {   
                _talentList[i][j].SetInfo(_tmpList[i][j], OnIconClick);
            }
        }
    }

    /// <summary>
    /// Adds one to the first entry with a matching Id in each grid, then sorts each whole list. It
    /// neither splits owned from unowned nor calls SetInfo.
    /// </summary>
    public void AddItem(DataItem item)
    {
        for (int i = 0; i < 3; ++i)
        {
            foreach (DataItem dataItem in _tmpList[i])
            {
                if (dataItem.Id == item.Id)
                {
                    dataItem.Count += 1;
                    break;
                }
            }
            _tmpList[i].Sort();
        }
    }

    /// <summary>
    /// Sets the count to 0 for the entry holding this UUId, then sorts each list.
    /// </summary>
    public void DeleteItem(string uuid)
    {
        for (int i = 0; i < 3; ++i)
        {
            foreach (DataItem dataItem in _tmpList[i])
            {
                if (dataItem.UUId == uuid)
                {
                    dataItem.Count = 0;
                    break;
                }
            }
            _tmpList[i].Sort();
        }
    }

    //－点击天赋技能
    private void OnIconClick(GameObject button, DataItem item)
    {
        //如果已是当前选择，无效点击
        if(ChooseId == item.Id)
        {
            return;
        }
        DestroyChooseIcon();//销毁前图标
        // The mask becomes a child of the clicked cell, so it follows that cell.
        _chooseIcon = NGUITools.AddChild(button, _selectMask);
        _chooseIcon.SetActive(true);

        IconUtils.SetIcon(_talentIcon, item.Icon, item.Count == 0);
        ChooseId = item.Id;
        // Carrying the owned count lets OnMakeSure reject talents the player does not hold.
        ChooseCount = (int)item.Count;
    }
    //--点击卸下
    private void OnTruceIconClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Three cases. If the equipped talent is selected, ask to confirm removal. If another
        // talent is selected, reset the selection to the equipped one. If nothing is equipped,
        // clear everything.
        if (_controller.Role.TalentList.Count > 0)
        {
            if (_controller.Role.TalentList[0].Id == ChooseId)
            {
                TipsUtils.ShowSelectTips(string.Format("[ffeba7]是否确定要卸下[fef6dc]{0}[-]的[fef6dc]{1}？[-][-]", _controller.Role.Name, GameUtils.GetItemByID(ChooseId).name), OnTruceCallBack, "确定", "取消");
            }
            else
            {
                IconUtils.SetIcon(_talentIcon, _controller.Role.TalentList[0].Icon, false);
                ChooseId = _controller.Role.TalentList[0].Id;
                ChooseCount = 0;
                DestroyChooseIcon();
            }
        }
        else
        {
            _talentIcon.atlas = null;
            ChooseId = 0;
            ChooseCount = 0;
            DestroyChooseIcon();
        }
    }

    /// <summary>
    /// The null check lets every path call this freely, even when no mask exists.
    /// </summary>
    private void DestroyChooseIcon()
    {
        if (_chooseIcon != null)
        {
            NGUITools.Destroy(_chooseIcon);
            _chooseIcon = null;
        }
    }

    private void OnTruceCallBack(bool bol)
    {
        if (bol)
        {
            // The waiting icon shown here is hidden in OnTruceResult. The request carries the
            // hero's Uuid and ChooseId cast to uint.
            _controller.ShowWaitingIcon();
            network.cs_truce_hero_talent_request req = new network.cs_truce_hero_talent_request();
            req.hero_id = _controller.Role.Uuid;
            req.skill_id = (uint)ChooseId;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TRUCE_HERO_TALENT_REQUEST, req, OnTruceResult);
        }
    }

    private void OnTruceResult()
    {
        _controller.HideWaitingIcon();
        // After removal nothing is selected and the slot is cleared.
        _talentIcon.atlas = null;
        // After removal nothing is selected and the list is rebuilt from the bag.
        ChooseId = 0;
        ChooseCount = 0;
        DestroyChooseIcon();
        UpdataTalentList();
    }

    private void OnMakeSure(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Confirm needs a selection, at least one owned copy, and a talent different from the
        // equipped one. The last two checks fail silently.
        if (ChooseId > 0)
        {
            if (ChooseCount == 0)
            {
                return;
            }
			if (_controller.Role.TalentList.Count > 0 && ChooseId == _controller.Role.TalentList[0].Id)
			{
				return;
			}
            TipsUtils.ShowSelectTips(string.Format("[ffeba7]是否确定要为[fef6dc]{0}[-]选择[fef6dc]{1}？[-][-]", _controller.Role.Name, GameUtils.GetItemByID(ChooseId).name), OnChooseCallBack, "确定", "取消");
        }
        else
        {
            TipsUtils.ShowTextTips("请先选择天赋技能", null, "关闭");
        }
    }

    private void OnChooseCallBack(bool bol)
    {
        if (bol)
        {
            _controller.ShowWaitingIcon();
            network.cs_choose_hero_talent_request req = new network.cs_choose_hero_talent_request();
            req.hero_id = _controller.Role.Uuid;
            req.skill_id = (uint)ChooseId;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHOOSE_HERO_TALENT_REQUEST, req, OnChooseResult);
        }
    }

    private void OnChooseResult()
    {
        // Unlike OnTruceResult, ChooseId and ChooseCount are kept, so the tips panel still shows
        // the chosen talent.
        _controller.HideWaitingIcon();
        UpdataTalentList();
        DestroyChooseIcon();
    }

    private void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("TalentWin");
    }

    public TalentController Controller
    {
        get
        {
            return _controller;
        }
        set
        {
            _controller = value;
        }
    }

    public int ChooseId
    {
        get
        {
            return _chooseId;
        }

        set
        {
            _chooseId = value;
            // The name bar, type label and description bar are shown only for a positive id.
            _textName.transform.parent.gameObject.SetActive(_chooseId > 0);
            _textType.gameObject.SetActive(_chooseId > 0);
            _textDesc.transform.parent.gameObject.SetActive(_chooseId > 0);
            //如果有效展示内容
            if (_chooseId > 0)
            {
                // Uses the first skill listed on the item's config. Skill id 42, for example,
                // builds DataSkill with 42000.
                int id = GameConfig.items[_chooseId].skills[0];
                DataSkill skillItem = new DataSkill((uint)id * 1000, 0);
                _textName.text = skillItem.Name;
                _textType.text = string.Format("（{0}天赋）", skillItem.Active ? "主动" : "被动");
                _textDesc.text = skillItem.Desc;
            }
        }
    }

    public int ChooseCount
    {

        get
        {
            return _chooseCount;
        }

        set
        {
            _chooseCount = value;
            // Gives "MakeSure" when the count is above 0 and "BlankMakeSure" otherwise.
            _makeSure.spriteName = (_chooseCount > 0 ? string.Empty : "Blank") + "MakeSure";
        }
    }
}
