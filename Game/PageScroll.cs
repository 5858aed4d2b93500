/*
 * Vertical pager that reuses three sets of child objects for the previous, current and next page.
 * Awake sorts children named PrevN, NowN and NextN into three lists and hooks drag and press on
 * every collider beneath them. Initialize adds a component to each unit and stores the page
 * callbacks; it must run before Start, because RefreshAll calls those delegates. After a drag is
 * released, the speed decays and snaps to a whole page. Reaching an offset of -1 or +1 rotates the
 * three lists, renames their objects, moves the freed set three page heights and shifts _beginY by
 * one page.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

// 翻页组件
//
// 初始化后再添加子节点，Prev[n]  Now[n]  Next[n], n从1开始， Now[] 必须
// Now[1] Prev[1] Next[1] 的 localPosition 必须都是  (0, 0, 对应对象的localPositionZ)
// 类名: PageScroll

public class PageScroll : MonoBehaviour
{
    /// <summary>
    /// Page height in local units, used to convert between _nowPos (measured in pages) and the
    /// container's y position.
    /// </summary>
    public int PageSize = 398;

    public List<GameObject> _prevUnits = new List<GameObject>();
    public List<GameObject> _nowUnits = new List<GameObject>();
    public List<GameObject> _nextUnits = new List<GameObject>();

    private Transform mTrans;

    public float smooth = 2.5f; // 平滑度
    public float dragSpeedRate = 2f; // 移动速度
    public float minSpeed = 4.5f; // 最小移动速度（碎屏特效）
    public float subEdge = 0.3f; // 最小移动速度（碎屏特效）

    private bool isDragging; // 是否拖动中
    /// <summary>
    /// The current page is 1-based, and _maxPage is its upper bound.
    /// </summary>
    protected int _nowPage;
    protected int _maxPage;
	
    protected GameEvent.SetPageIndex SetPageIndex;
    protected GameEvent.UpdatePage UpdatePage;
    protected bool HasPrevPage = false;
    protected bool HasNextPage = false;

    private float axis; // 上次的x方向力
    /// <summary>
    /// _nowPos is the scroll offset in pages: 0 rests on the current page, -1 reaches the next page
    /// and +1 the previous page. _beginY is the container y at offset 0.
    /// </summary>
    private float _nowPos;
    private float _beginY;

    /// <summary>
    /// Setting the page directly after or before the current one runs the same rotation as a
    /// finished swipe. Any other value jumps straight to it and reloads all three sets.
    /// </summary>
    public int NowPage
    {
        get { return _nowPage; }
        set
        {
            if (_nowPage + 1 == value)
            {
                ChangeToNextPage();
            }
            else if (_nowPage - 1 == value)
            {
                ChangeToPrevPage();
            }
            else
            {
                _nowPage = value;
                RefreshAll();
            }
        }
    }
    /// <summary>
    /// Re-checks the current page against the new maximum. A maximum of 0 is treated as one page
    /// and reloads all sets at page 1. A current page above the maximum is pulled down and
    /// reloaded, and one equal to the maximum only refreshes the next set, which hides it. The page
    /// index is reported afterwards.
    /// </summary>
    public int MaxPage
    {
        get { return _maxPage; }
        set
        {
            _maxPage = value;

            if (_maxPage == 0)
            {
                _maxPage = 1;
                _nowPage = 1;

                HasPrevPage = InitPrevPage();
                UpdatePage(_nowUnits, _nowPage);
                HasNextPage = InitNextPage();
            }

            if (_nowPage > _maxPage)
            {
                _nowPage = _maxPage;

                HasPrevPage = InitPrevPage();
                UpdatePage(_nowUnits, _nowPage);
                HasNextPage = InitNextPage();
            }
            else if (_nowPage == _maxPage)
            {
                HasNextPage = InitNextPage();
            }

            SetPageIndex(_nowPage);
        }
    }

    private Quaternion nextRotation; // 角度
    private Quaternion nextSubSceneRotation; // 角度

    private bool _lockDrag = false;

    void Awake()
    {
        mTrans = transform;

        // Children are grouped by the number after their prefix. int.Parse throws on a name such
        // as "PrevA", and a repeated number throws on Add.
        Dictionary<int, GameObject> prev = new Dictionary<int, GameObject>();
        Dictionary<int, GameObject> now = new Dictionary<int, GameObject>();
        Dictionary<int, GameObject> next = new Dictionary<int, GameObject>();

        int count = mTrans.childCount;

        for (int i = 0; i < count; i++)
        {
            GameObject go = mTrans.GetChild(i).gameObject;
            if (go.name.StartsWith("Prev"))
            {
                prev.Add(int.Parse(go.name.Substring(4)), go);
                go.SetActive(false);
            }
            else if (go.name.StartsWith("Now"))
            {
                now.Add(int.Parse(go.name.Substring(3)), go);
                go.SetActive(false);
            }
            else if (go.name.StartsWith("Next"))
            {
                next.Add(int.Parse(go.name.Substring(4)), go);
                go.SetActive(false);
            }

            CheckColliderAddDrag(go.transform);
        }

        // Sets are collected from 1 upward while a PrevN exists. Each needs a matching NowN and
        // NextN or the lookup throws, and numbering must have no gaps, because the loop stops at
        // the first missing number.
        count = 1;
        while (prev.ContainsKey(count))
        {
            _prevUnits.Add(prev[count]);
            _nowUnits.Add(now[count]);
            _nextUnits.Add(next[count]);
            count++;
        }

        HasNextPage = HasPrevPage = false;


        isDragging = false;

        _beginY = mTrans.localPosition.y;
        _nowPos = 0;
    }

    /// <summary>
    /// Recursively subscribes every collider in the subtree, so dragging on page content scrolls
    /// the pager.
    /// </summary>
    private void CheckColliderAddDrag(Transform father)
    {
        if (father.GetComponent<Collider>() != null)
        {
            UIEventListener.Get(father.gameObject).onDrag += OnDrag;
            UIEventListener.Get(father.gameObject).onPress += OnPress;
        }

        int count = father.childCount;
        for (int i = 0; i < count; i++)
        {
            CheckColliderAddDrag(father.GetChild(i));
        }
    }

    /// <summary>
    /// Adds one T component to every unit object, then stores the page state and callbacks. nowPage
    /// is not clamped here, but RefreshAll in Start clamps it.
    /// </summary>
    public void Initialize<T>(int nowPage, int pageSize, int maxPage, GameEvent.SetPageIndex setPageIndex,
                              GameEvent.UpdatePage updatePage) where T : MonoBehaviour
    {
        foreach (GameObject go in _prevUnits)
            go.AddComponent<T>();

        foreach (GameObject go in _nowUnits)
            go.AddComponent<T>();

        foreach (GameObject go in _nextUnits)
            go.AddComponent<T>();

        _nowPage = nowPage;
        PageSize = pageSize;
        _maxPage = maxPage;

        SetPageIndex = setPageIndex;
        UpdatePage = updatePage;
    }

    void Start()
    {
        RefreshAll();
    }

    /// <summary>
    /// Clamps the page into 1..MaxPage, so a MaxPage of 0 still yields page 1. It then reports the
    /// page and refills the previous, current and next sets, hiding any set that has no page.
    /// </summary>
    public void RefreshAll(int page = -1)
    {
        if (page != -1)
            _nowPage = page;

        if (_nowPage > MaxPage)
            _nowPage = MaxPage;

        if (_nowPage <= 1)
            _nowPage = 1;

        SetPageIndex(_nowPage);
        HasPrevPage = InitPrevPage();
        UpdatePage(_nowUnits, _nowPage);
        HasNextPage = InitNextPage();
    }

    /// <summary>
    /// 停止/开启 拖动
    /// </summary>
    public void OnPress(GameObject button, bool isDown)
    {
        OnPress(isDown);
    }

    public void OnPress(bool isDown)
    {
        if (_lockDrag)
            return;

        if (!isDown)
        {
            isDragging = false;
        }
    }

    /// <summary>
    /// 拖动旋转
    /// </summary>
    public void OnDrag(GameObject button, Vector2 delta)
    {
        OnDrag(delta);
    }

    public void OnDrag(Vector2 delta)
    {
        if (_lockDrag)
            return;

        isDragging = true;
        // Converts a vertical drag into pages per second: with the defaults, a 10-pixel drag gives
        // -2*10/398*30 ≈ -1.51. A positive delta.y gives a negative axis, toward the next page.
        axis = -1*dragSpeedRate*delta.y/ PageSize*30;
    }

    void Update()
    {
        if (isDragging)
        {
            _nowPos += axis*Time.deltaTime;
        }
        else
        {
            float newSpeed = GetAvgSpeedAndSlowDown(ref axis, Time.deltaTime);

            if (Math.Abs(axis) <= minSpeed + 0.01f)
            // 当速度小于最小速度时，满足刚刚好一格的要求后归零
            {
                // Snaps when this step crosses an integer or the offset is already whole. It
                // rounds, stops, and at -1 or +1 rotates to the next or previous page; at 0 it
                // just rests. Example: _nowPos -0.98 with step -0.05 crosses -1, rounds to -1 and
                // calls ChangeToNextPage.
                if (Math.Floor(_nowPos) != Math.Floor(_nowPos + newSpeed) || Math.Floor(_nowPos) == _nowPos)
                {
                    _nowPos = (float) Math.Round(_nowPos + newSpeed);
                    axis = 0;

                    if (_nowPos < 0)
                    {
                        ChangeToNextPage();
                    }
                    else if (_nowPos > 0)
                    {
                        ChangeToPrevPage();
                    }

                }
                else
                {
                    _nowPos += newSpeed;
                }
            }
            else
            {
                _nowPos += newSpeed;
            }
        }

        // Limits the offset to one page where a neighbouring page exists, or to subEdge otherwise,
        // which allows 0.3 page of overdrag at the first or last page. Reaching a limit stops the
        // motion.
        float nextEdge = HasPrevPage ? 1 : subEdge;
        float preEdge = HasNextPage ? -1 : -subEdge;

        if (_nowPos < preEdge)
        {
            _nowPos = preEdge;
            axis = 0;
        }
        else if (_nowPos > nextEdge)
        {
            _nowPos = nextEdge;
            axis = 0;
        }

        // Converts the offset to y: a _nowPos of -0.5 with PageSize 398 puts the container 199
        // above _beginY.
        mTrans.localPosition = new Vector3(mTrans.localPosition.x, -_nowPos*PageSize + _beginY);
    }

    /// <summary>
    /// Only sets a speed (-8 with the defaults). Update's coasting and snapping then carry the view
    /// to the neighbouring page.
    /// </summary>
    public void GotoNextPage()
    {
        axis = -dragSpeedRate*4;
    }

    public void GotoPrevPage()
    {
        axis = dragSpeedRate*4;
    }

    /// <summary>
    /// Rotates the sets, previous taking current and current taking next, and the old previous set
    /// becomes the new next after moving down three page heights in local space. Names are
    /// rewritten so each object's prefix matches its new role. The new next set is refilled, or
    /// hidden when the current page is the last. _beginY grows by one page and the offset resets to
    /// 0.
    /// </summary>
    protected void ChangeToNextPage()
    {
        List<GameObject> temp = _prevUnits;

        _prevUnits = _nowUnits;
        foreach (GameObject obj in _prevUnits)
        {
            obj.name = obj.name.Replace("Now", "Prev");
        }

        _nowUnits = _nextUnits;
        foreach (GameObject obj in _nowUnits)
        {
            obj.name = obj.name.Replace("Next", "Now");
        }

        _nextUnits = temp;
        foreach (GameObject go in _nextUnits)
        {
            go.name = go.name.Replace("Prev", "Next");
            go.transform.localPosition -= new Vector3(0, PageSize*3);
        }

        HasPrevPage = true;
        SetPageIndex(++_nowPage);

        if (InitNextPage())
        {
            HasNextPage = true;
        }
        else
        {
            HasNextPage = false;

            foreach (GameObject go in _nextUnits)
            {
                go.SetActive(false);
            }
        }

        _beginY += PageSize;
        _nowPos = 0;
        mTrans.localPosition = new Vector3(mTrans.localPosition.x, _beginY);
    }

    /// <summary>
    /// Mirror of ChangeToNextPage: the old next set becomes the previous set and moves up three
    /// page heights. The new previous set is refilled or hidden, and _beginY drops by one page.
    /// </summary>
    protected void ChangeToPrevPage()
    {
        List<GameObject> temp = _nextUnits;

        _nextUnits = _nowUnits;

        foreach (GameObject obj in _nextUnits)
        {
            obj.name = obj.name.Replace("Now", "Next");
        }

        _nowUnits = _prevUnits;

        foreach (GameObject obj in _nowUnits)
        {
            obj.name = obj.name.Replace("Prev", "Now");
        }

        _prevUnits = temp;

        foreach (GameObject go in _prevUnits)
        {
            go.name = go.name.Replace("Next", "Prev");
            go.transform.localPosition += new Vector3(0, PageSize*3);
        }

        HasNextPage = true;
        SetPageIndex(--_nowPage);

        if (InitPrevPage())
        {
            HasPrevPage = true;
        }
        else
        {
            HasPrevPage = false;

            foreach (GameObject go in _prevUnits)
            {
                go.SetActive(false);
            }
        }

        _beginY -= PageSize;
        _nowPos = 0;
        mTrans.localPosition = new Vector3(mTrans.localPosition.x, _beginY);
    }

    /// <summary>
    /// Clears the speed at the end of each dragged frame, so only drag events in the next frame
    /// move the content.
    /// </summary>
    void LateUpdate()
    {
        if (isDragging)
        {
            axis = 0;
        }
    }

    /// <summary>
    /// 计算小于0系数的移动速度
    /// </summary>
    private float GetAvgSpeedAndSlowDown(ref float x, float deltaTime)
    {
        // Brakes the speed linearly by deltaTime*smooth toward 0. A whole offset (within 0.001 of
        // its truncated value) returns with no nudge. Otherwise a slow speed is pushed toward the
        // nearer integer, capped at minSpeed: upward past the halfway point and downward below it,
        // unless it already moves that way. Example: at _nowPos 0.7 with speed 0, the speed rises
        // by minSpeed*deltaTime. The return value is this frame's step, speed times deltaTime.
        float oldX = x;
        float delta = deltaTime*smooth;

        if (x < 0)
        {
            if (x < -delta)
            {
                x = x + delta;
            }
            else
            {
                x = 0;
            }
        }
        else if (x > delta)
        {
            x = x - delta;
        }
        else
        {
            x = 0;
        }


        if (Math.Abs(((int) (_nowPos) - _nowPos)) < 0.001f)
        {
            return x*deltaTime;
        }

        if (Math.Round(_nowPos) != Math.Floor(_nowPos))
        {
            if (x < 0)
            {
            }
            else if (x < minSpeed)
            {
                x = x + minSpeed*deltaTime;
                x = Math.Min(x, minSpeed);
            }
        }
        else
        {
            if (x > 0)
            {
            }
            else if (x > -minSpeed)
            {
                x = x - minSpeed*deltaTime;
                x = Math.Max(x, -minSpeed);
            }
        }

        return x*deltaTime;
    }

    /// <summary>
    /// Fills the previous set with page _nowPage-1 and returns true, or on page 1 hides the set and
    /// returns false.
    /// </summary>
    private bool InitPrevPage()
    {
        if (_nowPage > 1)
        {
            UpdatePage(_prevUnits, _nowPage - 1);
            return true;
        }

        foreach (GameObject go in _prevUnits)
        {
            go.SetActive(false);
        }

        return false;
    }

    /// <summary>
    /// Fills the next set with page _nowPage+1 and returns true, or at the last page hides the set
    /// and returns false.
    /// </summary>
    private bool InitNextPage()
    {
        if (_nowPage < MaxPage)
        {
            UpdatePage(_nextUnits, _nowPage + 1);
            return true;
        }

        foreach (GameObject go in _nextUnits)
        {
            go.SetActive(false);
        }

        return false;
    }
}
