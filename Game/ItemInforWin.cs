/*
 * Shows details for the item in the controller. Items of type 101 to 299 get two lists: the items
 * they compound from, and the scenes or features that drop them. Every other type gets only its
 * tips text. Start decides which and calls InitMerge before InitOutput, because InitMerge moves
 * the output section down to fit the compound rows.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemInforWin : MonoBehaviour
{
    #region field

    #region UI field
    private ItemInforController _controller;
    private UIGrid _gridMerge;
    private UIGrid _gridOutput;
    private GameObject _unitMerge;
    private GameObject _unitOutput;
    private GameObject _gainTitle;
    private GameObject _synthTitel;
    private UILabel _textTips;
    #endregion

    #region
    private List<ItemMergeUnit> _mergeList;
    private List<ItemOutputUnit> _outputList;
    #endregion

    #endregion

    private void Awake()
    {
        var container = transform.Find("Background");
        var subPanel = container.Find("Content/SubPanel");
        _gridOutput = subPanel.Find("GetList").GetComponent<UIGrid>();
        _gridMerge = subPanel.Find("CompoundList").GetComponent<UIGrid>();
        _gainTitle = subPanel.Find("GetTitle").gameObject;
        _synthTitel = subPanel.Find("CompoundTitle").gameObject;
        _unitMerge = transform.Find("CompoundItem").gameObject;
        _unitOutput = transform.Find("GetItem").gameObject;
        UIEventListener.Get(container.Find("ButtonClose").gameObject).onClick = OnClose;
        _mergeList = new List<ItemMergeUnit>();
        _outputList = new List<ItemOutputUnit>();
        _textTips = subPanel.Find("TextTips").GetComponent<UILabel>();
    }

    // Use this for initialization
    private void Start()
    {
        // Types up to 100 and from 300 up show only tips; this reads _controller, so Controller
        // must be set before Start runs.
        if (_controller.Item.Type <= 100 || _controller.Item.Type >= 300)
        {
            _synthTitel.SetActive(false);
            _gainTitle.SetActive(false);
            _textTips.gameObject.SetActive(true);
            _textTips.text = _controller.Item.Tips;
        }
        else
        {
            _synthTitel.SetActive(true);
            _gainTitle.SetActive(true);
            _textTips.gameObject.SetActive(false);
            InitMerge();
            InitOutput();
        }
    }

    ///<summary>初始化合成栏</summary>
    private void InitMerge()
    {
        // Each row of compound items is 108 high; 55 is the extra space taken by the compound
        // section.
        int outputY = 108;
        int mergeY = 55;
        if (GameConfig.item_compound_opposite.ContainsKey(_controller.Item.Id))
        {
            _mergeList.Clear();
            // With a recipe, the gain section moves down by 163; each row after the first adds 108
            // more.
            _gainTitle.transform.localPosition += new Vector3(0, -mergeY - outputY);
            _gridOutput.transform.localPosition += new Vector3(0, -mergeY - outputY);
            int mergCount = GameConfig.item_compound_opposite[_controller.Item.Id].compound_items.Length;
            // Two compound items fit per row. For example, 5 items give 3 rows, adding 216 for a
            // total shift of 379; 1 or 2 items give only the base 163.
            int y = (int)Mathf.Ceil(mergCount / 2f);
            if (Mathf.Ceil(mergCount / 2f) > 1)
            {
                _gainTitle.transform.localPosition += new Vector3(0, -(y - 1) * outputY);
                _gridOutput.transform.localPosition += new Vector3(0, -(y - 1) * outputY);
            }
            for (int i = 0; i < mergCount; i++)
            {
                DataItem dataItem = new DataItem(GameConfig.item_compound_opposite[_controller.Item.Id].compound_items[i]);
                var unit = NGUITools.AddChild(_gridMerge.gameObject, _unitMerge);
                var merge = unit.AddComponent<ItemMergeUnit>();
                merge.SetInfor(dataItem);
                _mergeList.Add(merge);
            }

            _gridMerge.repositionNow = true;
        }
        else
        {
            _synthTitel.SetActive(false);
        }
    }

    ///<summary>初始化输出栏</summary>
    private void InitOutput()
    {
        if (GameConfig.items_in_scenes.ContainsKey(_controller.Item.Id))
        {
            _outputList.Clear();
            var len = GameConfig.items_in_scenes[_controller.Item.Id].scene_ids.Length;
            for (int i = 0; i < len; i++)
            {
                // Each scene id leads to its base_tuitu entry; that entry's boss id gives the
                // monster icon, and its name labels the row.
                var bossId = GameConfig.base_tuitu[GameConfig.items_in_scenes[_controller.Item.Id].scene_ids[i]].boss_id;
                var iconName = GameConfig.monsters[bossId].icon;
                var sceneName = GameConfig.base_tuitu[GameConfig.items_in_scenes[_controller.Item.Id].scene_ids[i]].name;

                var output = CreateOutputUnit(iconName, sceneName);
                _outputList.Add(output);
            }

            _gridOutput.repositionNow = true;
        }
        else if (_controller.Item.Type == 201)
        {
            CreateOutputUnit("Treasure", "夺宝");
        }
        else if (_controller.Item.Type == 1204)
        {
            CreateOutputUnit("AsynchPvp", "竞技场");
        }
        else
        {
            _gainTitle.SetActive(false);
        }
    }

    /// <summary>
    /// Clones the output template under the output grid and fills it.
    /// </summary>
    private ItemOutputUnit CreateOutputUnit(string icon, string name)
    {
        var unit = NGUITools.AddChild(_gridOutput.gameObject, _unitOutput);
        var output = unit.AddComponent<ItemOutputUnit>();
        output.SetInfor(icon, name);
        return output;
    }

    private void OnClose(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("ItemInforWin");
    }

    public ItemInforController Controller
    {
        set { _controller = value; }
    }
}
