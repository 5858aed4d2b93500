/*
 * Keeps only the grid items near the visible clip area of a scrolled panel enabled, by switching
 * their sprites, colliders, labels and buttons on or off. Awake records the starting local Y and
 * works out how many items fit in view plus one row. Callers register items with AddItem into four
 * parallel lists that stay aligned by index. LateUpdate reruns the window calculation whenever
 * local Y moves. UpdateEnabled turns the Y offset into a row count, builds an item range with one
 * row of margin, disables items that dropped off the side it moved away from, and enables the
 * range.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnabledUtils : MonoBehaviour {

    //记录原始Y值
    private float OriginalY;
    //记录改变后的Y值
    private float NowY;
    //偏移量
    private float OffsetY;
    //记录Start值
    private int StartN;
    //记录End值
    private int EndN;

    private UIGrid _uiGrid;

    //_totalCount为可见行数乘以_maxPerLine
    private int _totalCount;
    private int _maxPerLine;

    private Transform _myTransform;

    /// <summary>
    /// Starts at -1 so the first computed row count never matches and the window is always built
    /// once.
    /// </summary>
    private int lsCount=-1;

    //UIGird下挂在物体
    private List<UISprite[]> EnabledItems = new List<UISprite[]>();
    //UIGird下启用，挂在物体
    private List<BoxCollider[]> ColliderItems = new List<BoxCollider[]>();

    private List<UIButton[]> ButtonItems = new List<UIButton[]>();

    private List<UILabel[]> LabelItems = new List<UILabel[]>();  

	private void  Awake()
	{
        _myTransform = transform;
        OriginalY = _myTransform.localPosition.y;
		
		_uiGrid=GetComponentInChildren<UIGrid>();
		
		//panel裁剪区的高度除以 GridviewItem的高度得到游戏中实际显示的item行数,整行就好比_uiGrid的maxPerLine
		UIPanel panel=GetComponent<UIPanel>();
		// For example a clip height of 400 and cell height of 100 gives ceil(4) + 1 = 5 rows. A
		// maxPerLine of 0 is treated here as one item per row.
		int _num = Mathf.CeilToInt(panel.baseClipRegion.w/_uiGrid.cellHeight)+1;
        _maxPerLine = Mathf.Max(_uiGrid.maxPerLine, 1);
        _totalCount = _num * _maxPerLine;
	}

    void LateUpdate()
    {
        // NowY is only updated inside UpdateEnabled, so movement is measured against the last
        // processed position.
        if (NowY != _myTransform.localPosition.y)
        {
            UpdateEnabled(false);
        }
    }

    //清除索引
    public void Clear()
    {
        // StartN, EndN and lsCount survive a Clear, but the next range is clamped to the new list
        // count.
        EnabledItems.Clear();
        ColliderItems.Clear();
        ButtonItems.Clear();
        LabelItems.Clear();
    }

    /// <summary>
    /// UpdateEnabled treats list position as grid position (row times _maxPerLine), so items are
    /// expected in layout order.
    /// </summary>
    public void AddItem(GameObject item)
    {
        EnabledItems.Add(item.GetComponentsInChildren<UISprite>());
        ColliderItems.Add(item.GetComponentsInChildren<BoxCollider>());
        ButtonItems.Add(item.GetComponentsInChildren<UIButton>());
        LabelItems.Add(item.GetComponentsInChildren<UILabel>());
    }

    public void RemoveItem(int index)
    {
        // All four lists must drop the same index to stay aligned.
        EnabledItems.RemoveAt(index);
        ColliderItems.RemoveAt(index);
        ButtonItems.RemoveAt(index);
        LabelItems.RemoveAt(index);
    }

    /// <summary>
    /// 外部直接调用，更新批显示Item
    /// </summary>
    public void UpdateEnabled()
    {
        UpdateEnabled(true);
    }

    /// <summary>
    /// 计算批显示Item
    /// 
    /// 重写的方法
    /// 
    /// 解决问题，当退出界面缓冲快滚动时，再进入，isEnabled替换的问题
    /// </summary>
    /// <param name="show"></param>
    private void UpdateEnabled(bool show)
    {
        NowY = _myTransform.localPosition.y;

        //求Y偏移量
        OffsetY = NowY - OriginalY;

        //求偏移物体数量
        int _nowCount;
        //Y偏移量应该为新 创建后的坐标，
        //减去旧的坐标(NowY - OriginalY)
        if (OffsetY > 0)
        {
            // Rounding goes away from zero. With a cell height of 100, an offset of 250 gives 3
            // and an offset of -250 gives -3.
            _nowCount = Mathf.CeilToInt(OffsetY / _uiGrid.cellHeight);
        }
        else
        {
            _nowCount = Mathf.FloorToInt(OffsetY / _uiGrid.cellHeight);
        }

        // An unchanged row count skips the work unless the public overload forced it.
        if (lsCount == _nowCount&&!show)
        {
            return;
        }

        //求Start 和 End
        int _startN = Mathf.Max((_nowCount - 1) * _maxPerLine, 0);
        _startN = Mathf.Min(_startN, EnabledItems.Count);

        int _endN = Mathf.Min((_nowCount + 1) * _maxPerLine + _totalCount, EnabledItems.Count);
        _endN = Mathf.Max(_endN, 0);

        // When the row count shrank, the tail from the new end to the old end is switched off.
        // Otherwise the head from the old start to the new start is. Min with Count guards against
        // items removed since.
        if (lsCount > _nowCount)
        {
            for (int i = _endN; i < Mathf.Min(EndN, EnabledItems.Count); i++)
            {
                EnabledToUISprite(EnabledItems[i], false);
                EnabledToCollider(ColliderItems[i], false);
                EnabledToUILabel(LabelItems[i], false);
                EnabledToUIButton(ButtonItems[i], false);
            }
        }
        else
        {
            for (int i = StartN; i < _startN; i++)
            {
                EnabledToUISprite(EnabledItems[i], false);
                EnabledToCollider(ColliderItems[i], false);
                EnabledToUILabel(LabelItems[i], false);
                EnabledToUIButton(ButtonItems[i], false);
            }
        }

        lsCount = _nowCount;
        EndN = _endN;
        StartN = _startN;

        // The whole new window is re-enabled, including items that were already on.
        for (int i = StartN; i < EndN; i++)
        {
            EnabledToUISprite(EnabledItems[i], true);
            EnabledToCollider(ColliderItems[i], true);
            EnabledToUILabel(LabelItems[i], true);
            EnabledToUIButton(ButtonItems[i], true);
        }
    }

    /// <summary>
    /// 碰撞器开启关闭
    /// </summary>
    private void EnabledToCollider(BoxCollider[] components, bool isEnabled)
    {
        foreach (BoxCollider b in components)
        {
            b.enabled = isEnabled;
        }
    }

    /// <summary>
    /// 控件开启关闭
    /// </summary>
    /// <param name="components">挂在组件</param>
    /// <param name="isEnabled">是启用还是废弃</param>
    private void EnabledToUISprite(UISprite[] components, bool isEnabled)
    {
        foreach (UISprite s in components)
        {
            s.enabled = isEnabled;
        }
    }

    /// <summary>
    /// Lable开启关闭
    /// </summary>
    private void EnabledToUILabel(UILabel[] components, bool isEnabled)
    {
        foreach (UILabel s in components)
        {
            s.enabled = isEnabled;
        }
    }

    /// <summary>
    /// UIButton开启关闭
    /// </summary>
    private void EnabledToUIButton(UIButton[] components, bool isEnabled)
    {
        foreach (UIButton s in components)
        {
            s.enabled = isEnabled;
        }
    }
}
