/*
 * Forging window view that only drives the screen. Awake finds the hierarchy nodes, sends the six
 * furnace icons to OnCompoundItemClick and every other button to OnCtrl, which tells them apart by
 * object name. Start sets the title from the controller's type and then asks the controller to
 * load data, fill the furnace and build the item list. From then on the controller pushes state in
 * through the public setters such as SetCompoundIcon, SetText, AddItem, SetResult and
 * SetResultItem. ShowEffect reports back to the controller two seconds later, and SetResult stores
 * a callback that runs when the result overlay is dismissed.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Forging window: six furnace slots, an item list, result and rules overlays. Logic lives in the
/// controller.
/// </summary>
public class MiraculousCompoundWin : MonoBehaviour
{
    /// <summary>
    /// Signature of the callback that SetResult stores and OnBackFromResult invokes when the player
    /// taps the result mask.
    /// </summary>
    public delegate void ShowResultBack();

    /// <summary>
    /// Assigned only through the Controller setter, and Start reads it without checking, so it must
    /// be set first.
    /// </summary>
    private MiraculousCompoundController _controller;

    private UISprite _title;
    private UIGrid _gridList;
    private GameObject _itemIcon;
    private ParticleSystem _effect;
    private UILabel _textGold;
    private UILabel _textRate;
    private GameObject _btnFushion;
    private GameObject _result;
    private UISprite _resultTitle;
    private GameObject _resultItem;
    private GameObject _resultFailText;
    private GameObject _rule;
    private GameObject _forbiddenMask;

    /// <summary>
    /// Filled in Awake in Icon0 to Icon5 order, so list position equals the furnace index parsed
    /// from the icon name.
    /// </summary>
    private List<MiraculousCompoundIcon> _compoundIconList;

    /// <summary>
    /// Replaced on every SetResult call and may be null, in which case leaving the result overlay
    /// runs nothing.
    /// </summary>
    private ShowResultBack _showResultback;

    /// <summary>
    /// Set by SetResultItem, read by OnShowItem and reset to null when the result overlay closes.
    /// </summary>
    private MiraculousEquip _item;

    void Awake()
    {
        _itemIcon = transform.Find("ItemIcon").gameObject;
        Transform spriteRight = transform.Find("SpriteRight");
        _gridList = spriteRight.Find("Background/PagesPanel/GridList").GetComponent<UIGrid>();
        UIEventListener.Get(spriteRight.Find("ButtonPanel/ButtonClose").gameObject).onClick = OnCtrl;

        Transform spriteLeft = transform.Find("SpriteLeft");
        _title = spriteLeft.Find("Background/TitleBar/Text").GetComponent<UISprite>();
        _textGold = spriteLeft.Find("Background/GoldBar/Gold").GetComponent<UILabel>();
        _textRate = spriteLeft.Find("Background/Furnace/Rate/Text").GetComponent<UILabel>();
        _effect = spriteLeft.Find("Background/Furnace/Effect/big glow").GetComponent<ParticleSystem>();
        // Stopped at load so the glow shows only when ShowEffect plays it.
        _effect.Stop();

        _compoundIconList = new List<MiraculousCompoundIcon>();

        //神装熔炉
        for (int i = 0; i < 6; i++)
        {
            // The furnace children must be named Icon0 to Icon5, because the same names are parsed
            // back into indices on click.
            GameObject iconObj = spriteLeft.Find("Background/Furnace/Icon" + i).gameObject;
            _compoundIconList.Add(iconObj.AddComponent<MiraculousCompoundIcon>());
            // All six slots share one handler, and the slot is recovered from the clicked object's
            // name.
            UIEventListener.Get(iconObj).onClick = OnCompoundItemClick;
        }

        _btnFushion = spriteLeft.Find("ButtonBar/ButtonFusion").gameObject;
        // Fusion and rule buttons both route through OnCtrl and are distinguished by their object
        // names.
        UIEventListener.Get(_btnFushion).onClick = OnCtrl;
        UIEventListener.Get(spriteLeft.Find("ButtonBar/ButtonRule").gameObject).onClick = OnCtrl;

        _result = transform.Find("Result").gameObject;
        _resultTitle = _result.transform.Find("Background/Title").GetComponent<UISprite>();
        _resultItem = _result.transform.Find("Background/NewItem").gameObject;
        _resultFailText = _result.transform.Find("Background/TextFail").gameObject;
        UIEventListener.Get(_result.transform.Find("ResultMask").gameObject).onClick = OnCtrl;
        // Tapping the forged item opens the ShowEquip detail panel through the NewItem case.
        UIEventListener.Get(_resultItem).onClick = OnCtrl;

        //查看神装面板
        UIEventListener.Get(_result.transform.Find("ShowEquip/ShowMask").gameObject).onClick = OnCtrl;
        // This ButtonCtrl lives in the ShowEquip panel and leads to the miraculous equipment
        // window.
        UIEventListener.Get(_result.transform.Find("ShowEquip/AttributePanel/ButtonBar/ButtonCtrl").gameObject).onClick = OnCtrl;

        _rule = transform.Find("Rule").gameObject;
        UIEventListener.Get(_rule.transform.Find("RuleMask").gameObject).onClick = OnCtrl;

        _forbiddenMask = transform.Find("ForbiddenMask").gameObject;
    }

    void Start()
    {
        // The controller must be assigned before Start, since it is read here without a null
        // check.
        _title.spriteName = _controller.NowType == MiraculousCompoundController.CompoundType.Normal ? "ForgingText" : "SeniorForgingText";
        // Data must be initialised before the furnace and item list are drawn from it.
        _controller.InitData();
        _controller.UpdateFurnace();
        _controller.UpdateItemList();
    }

    /// <summary>
    /// 设置某个神装熔炉格子中的内容
    /// </summary>
    /// <param name="index"></param>
    /// <param name="icon"></param>
    /// <param name="type"></param>
    /// <param name="star"></param>
    public void SetCompoundIcon(int index, string icon, int type, int star)
    {
        // Index must be 0 to 5; the list holds exactly the six slots built in Awake.
        _compoundIconList[index].SetInfo(icon, type, star);
    }

    /// <summary>
    /// 设置文本显示
    /// </summary>
    /// <param name="rate"></param>
    /// <param name="gold"></param>
    public void SetText(string rate, string gold)
    {
        _textRate.text = rate;
        _textGold.text = gold;
    }

    /// <summary>
    /// 添加一个物品图标到列表
    /// </summary>
    /// <returns></returns>
    public CompoundItem AddItem(string name)
    {
        // Clones the hidden ItemIcon template under the grid, and the caller's name becomes the
        // new object's name.
        GameObject go = NGUITools.AddChild(_gridList.gameObject, _itemIcon);
        go.name = name;
        return go.AddComponent<CompoundItem>();
    }

    /// <summary>
    /// 清除图标列表
    /// </summary>
    public void ClearItems()
    {
        _gridList.transform.RemoveChildren();
    }

    /// <summary>
    /// 重新排列图标
    /// </summary>
    public void RepositionItemList()
    {
        // NGUI repositions on its next update rather than immediately.
        _gridList.repositionNow = true;
    }

    /// <summary>
    /// 移动到最上方
    /// </summary>
    public void BackToTop()
    {
        Vector3 oldPos = _gridList.transform.parent.localPosition;
        // 219 is the list parent's top position; it is written only when it differs.
        if (oldPos.y != 219)
        {
            _gridList.transform.parent.localPosition = new Vector3(oldPos.x, 219, oldPos.z);
        }
    }

    /// <summary>
    /// 设置合成按钮可用性
    /// </summary>
    /// <param name="usable"></param>
    public void SetFushionUsability(bool usable)
    {
        // Disabling the UIButton both blocks clicks and shows its disabled look.
        _btnFushion.GetComponent<UIButton>().isEnabled = usable;
    }

    /// <summary>
    /// 设置结果
    /// </summary>
    /// <param name="isSuccessful"></param>
    public void SetResult(bool isSuccessful, ShowResultBack callBack)
    {
        // The success and failure sprites are chosen here, and the new-item view and the failure
        // text are shown exclusively of each other.
        _resultTitle.spriteName = isSuccessful ? "ForgingSuccess" : "ForgingFailure";
        _resultItem.SetActive(isSuccessful);
        _resultFailText.SetActive(!isSuccessful);
        _result.SetActive(true);
        // Stored only after the overlay is visible, so it applies to this result until the next
        // SetResult.
        _showResultback = callBack;
    }

    public void SetResultItem(MiraculousEquip item)
    {
        // Kept so that a later tap on NewItem can show this item's full details.
        _item = item;
        IconUtils.SetIcon(_resultItem.transform.Find("Item/Icon").GetComponent<UISprite>(), item.Icon, false);
        // Star is 1-based against ItemColors; out-of-range stars leave the border color unchanged
        // and log.
        if (ColorUtils.ItemColors.Length >= item.Star && item.Star > 0)
            _resultItem.transform.Find("Item/Border").GetComponent<UISprite>().color = ColorUtils.ItemColors[item.Star-1];
        else
            Debug.LogError("error?"+item.Star);
        _resultItem.transform.Find("TextName").GetComponent<UILabel>().text = item.Name;
        // Star sprite follows the strengthen level; for example, strengthen 3 selects "Star3".
        _resultItem.transform.Find("Item/Star").GetComponent<UISprite>().spriteName = "Star" + item.Strengthen;
        GameUtils.SetItemBorder(_resultItem.transform.Find("Item/TypeBorder").GetComponent<UISprite>(), item.Type, item.Star);
    }

    /// <summary>
    /// 设置成强制显示框
    /// </summary>
    /// <param name="isForbidden"></param>
    public void SetForbidden(bool isForbidden)
    {
        _forbiddenMask.SetActive(isForbidden);
    }

  
    /// <summary>
    /// 神装熔炉格子点击事件
    /// </summary>
    /// <param name="icon"></param>
    private void OnCompoundItemClick(GameObject icon)
    {
        // Strips the "Icon" prefix, so "Icon3" gives index 3.
        int index = int.Parse(icon.name.Substring(4));
        _controller.OnFurnaceItemClick(index);
    }

    /// <summary>
    /// Dispatches on the clicked object's name, so these hierarchy names must stay unique across
    /// the window.
    /// </summary>
    private void OnCtrl(GameObject btn)
    {
        // Names are compared exactly, so renaming a button in the hierarchy silently stops its
        // click from doing anything.
        switch (btn.name)
        {
            case "ButtonFusion":
                OnFusion();
                break;
            case "ResultMask":
                OnBackFromResult();
                break;
            case "ShowMask":
                OnBackFromShowItem();
                break;
            case "NewItem":
                OnShowItem();
                break;
            case "ButtonCtrl":
                OnGoToMiraculous();
                break;
            case "ButtonRule":
                OnRule();
                break;
            case "RuleMask":
                OnBackFromRule();
                break;
            case "ButtonClose":
                OnClose();
                break;
        }
    }

    /// <summary>
    /// 合成
    /// </summary>
    private void OnFusion()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Whether forging can proceed and what it costs is decided by the controller.
        _controller.OnFushion();
    }

    /// <summary>
    /// 点击屏蔽层回到打造神装主界面
    /// </summary>
    private void OnBackFromResult()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        _result.SetActive(false);
        // Cleared so a later OnShowItem cannot display a stale result.
        _item = null;
        if (_showResultback != null)
        {
            _showResultback();
        }
    }

    public void OnBackFromShowItem()
    {
        // Only the detail panel is hidden; the result overlay beneath it stays open.
        _result.transform.Find("ShowEquip").gameObject.SetActive(false);
    }

    public void OnShowItem()
    {
        // Only logs; a null item still throws below.
        if (_item == null)
        {
            Debug.LogError("神装不能为空");
        }
        _result.transform.Find("ShowEquip").gameObject.SetActive(true);
        Transform contentTransform = _result.transform.Find("ShowEquip/AttributePanel/Content");

        // Reuses the ItemIcon component on the object, adding it only the first time.
        GameObject itemIconObj = contentTransform.Find("ItemIcon").gameObject;
        // The detail panel can be opened many times, so the component is looked up before adding
        // another.
        ItemIcon itemIcon = itemIconObj.GetComponent<ItemIcon>();
        if (itemIcon == null)
        {
            itemIcon = itemIconObj.AddComponent<ItemIcon>();
        }
        itemIcon.SetInfo(_item.Id, _item.Strengthen);
        contentTransform.Find("TextName").GetComponent<UILabel>().text = _item.Name;//神装名字
        string typeName = string.Empty;
        // Types 111 to 114 map to the four names; any other type leaves the label empty instead of
        // throwing.
        switch (_item.Type-111)
        { 
            case 0:
                typeName = "武器";
                break;
            case 1:
                typeName = "饰品";
                break;
            case 2:
                typeName = "防具";
                break;
            case 3:
                typeName = "鞋子";
                break;

        }
        contentTransform.Find("TextType").GetComponent<UILabel>().text = "[f5d892]装备类型：[-][fff8da]" + typeName + "[-]";//神装类别
        // A freshly forged item has no owner yet, so "none" is shown directly.
        contentTransform.Find("TextHero").GetComponent<UILabel>().text = "[f5d892]使用者：[-][fff8da]无[-]";//使用者

        string attributeText = string.Empty;
        int strengthen = _item.Strengthen;
        // The strengthen level indexes the table directly, so the item's level needs an entry
        // there.
        _unit_of_miraculous_strengthen miraculousStrengthn = GameConfig.miraculous_strengthen[strengthen];

        foreach (KeyValuePair<string, float> kv in _item.Attributes)
        {
            string key = StringUtils.ConvertAttributes(kv.Key);
            int value = Mathf.RoundToInt(kv.Value);
            // Bonus is the rounded base times (grow - 1); for example, a base of 200 with grow 1.5
            // shows "(+100)".
            string add = "[a6e542](+" + Mathf.RoundToInt(value * (miraculousStrengthn.grow - 1f)) + ")[-]\n";
            attributeText += "[fff9d5]" + key + " " + value.ToString() + "[-]" + add;
        }
        contentTransform.Find("AttributeBar/TextAttribute").GetComponent<UILabel>().text = attributeText;
        contentTransform.Find("TextDesc").GetComponent<UILabel>().text = _item.Desc;
    }

    private void OnGoToMiraculous()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // This window is closed before the equipment window opens, so the two never stay open
        // together.
        WindowManager.GetInstance().CloseWindow("MiraculousCompoundWin");
        WindowManager.GetInstance().OpenWindow("MiraculousWin", null);
    }

    private void OnRule()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        _rule.SetActive(true);
    }

    private void OnBackFromRule()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        // Hiding the rules overlay returns the player to the furnace view underneath it.
        _rule.SetActive(false);
    }

    public void OnClose()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        // Closing is blocked while forging is in progress, although the close sound still plays.
        if (_controller.IsFushioning)
        {
            return;
        }
        WindowManager.GetInstance().CloseWindow("MiraculousCompoundWin");
    }

    #region ...Getter & Setter...

    public MiraculousCompoundController Controller
    {
        set { _controller = value; }
    }

    #endregion

    public void ShowEffect()
    {
        _effect.Play();
        SoundManager.GetInstance().PlaySound("CSSound/Other/hero-lvlup.mp3", false);
        // The controller finishes after 2 seconds, matching the particle effect's display.
        Invoke("FinishShowEffect", 2);
    }

    private void FinishShowEffect()
    {
        // Hands control back so the controller can continue the forging sequence after the effect.
        _controller.FinishShowEffect();
    }
}
