/*
 * Drives the task window. It lists GameData.MISSION_DATA.TaskMissionList as general task rows,
 * shows the NoTask label when the list is empty, and turns row clicks into pathfinding or a
 * draw-mission request. Add and update notifications rebuild the whole grid from GameData, while a
 * delete notification removes one row in place. Only GOTO and COMPLETE are handled; any other
 * state a row reports is ignored.
 */
using System;
using network;
using UnityEngine;
using System.Collections.Generic;
using static DataEvent;

public class TaskWin : MonoBehaviour
{
    private GameObject _taskUnit;
    private UIGrid _taskGrid;
    private GameObject _textNoTask;

    private List<TaskGeneralUnit> _taskList;
    /// <summary>
    /// Offset added to each row's name index; after a non-empty build it holds the number of rows
    /// just made.
    /// </summary>
    private int _taskIndex;

    void Awake()
    {
        _taskList = new List<TaskGeneralUnit>();

        Transform trans = transform;
        
        _taskUnit = trans.Find("TaskItem").gameObject;
        _taskGrid = trans.Find("Background/Content/SubPanel/GridList").GetComponent<UIGrid>();
        _textNoTask = trans.Find("Background/Content/NoTask").gameObject;

        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    void Start()
    {
        InitGrid();
    }

    #region 任务信息

    private void InitGrid()
    {
        // 清除已添加的孩子节点
        _taskGrid.transform.RemoveChildren();

        // Cleared because RemoveChildren above has already dropped the rows these components
        // belonged to.
        _taskList.Clear();
        List<MissionData> list = GameData.MISSION_DATA.TaskMissionList;
        // Sorts the shared list in place with the same order as DailyWin: State 0 missions after
        // the rest, then by Id.
        list.Sort(MissionSort);

        int count = list.Count;
        if (count > 0)
        {
            int i;
            for (i = 0; i < count; ++i)
            {
                GameObject obj = NGUITools.AddChild(_taskGrid.gameObject, _taskUnit);
                TaskGeneralUnit comp = obj.AddComponent<TaskGeneralUnit>();
                comp.SetInfor(list[i]);
                comp.Opretor = OnGeneralOperator;
                _taskList.Add(comp);
                // Names use i plus the current _taskIndex with two-digit padding. For example,
                // with _taskIndex 3, row 0 is named TaskItem03 and row 7 is named TaskItem10.
                obj.name = "TaskItem" + (i + _taskIndex < 10 ? "0" + (i + _taskIndex) : (i + _taskIndex).ToString());
            }
            // Only assigned when rows exist, so an empty rebuild keeps the previous value.
            _taskIndex = i;
        }

        AfterGridUpdate();
    }

    protected void AfterGridUpdate()
    {
        // repositionNow is only requested when rows exist; with none, only the NoTask label is
        // shown.
        if (_taskList.Count > 0)
        {
            _textNoTask.SetActive(false);
            _taskGrid.repositionNow = true;
        }
        else
        {
            _textNoTask.SetActive(true);
        }
    }

    private int MissionSort(MissionData data1, MissionData data2)
    {
        if (data1.State == data2.State)
        {
            return data1.Id.CompareTo(data2.Id);
        }
        if (data1.State == 0)
        {
            return 1;
        }
        if (data2.State == 0)
        {
            return -1;
        }
        return data1.Id.CompareTo(data2.Id);
    }

    private void OnGeneralOperator(ulong id, MissionState state)
    {
        switch (state)
        {
            case MissionState.GOTO:
                // The lookup searches _taskList, so the id must belong to a row from the latest
                // build.
                TaskPath.GotoPathfinding(_taskList.Find(p => p.Data.Id == id).Data);
                break;
            case MissionState.COMPLETE:
                OnComplete(id);
                break;
        }
    }

    private void OnComplete(ulong id)
    {
        cs_draw_mission_request request = new cs_draw_mission_request();
        request.id = id;
        // The wait window is keyed by the request name, and RequestCallBack hides it with the same
        // key.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_MISSION_REQUEST, request, RequestCallBack);
        TipsUtils.ShowWaitWin("cs_draw_mission_request");
    }

    private void RequestCallBack()
    {
        TipsUtils.HideWaitWin("cs_draw_mission_request");
    }

    public void TaskMissionAdd(MissionData mfru)
    {
        InitGrid();
    }

    public void TaskMissionDel(MissionData mfru)
    {
        TaskGeneralUnit comp = _taskList.Find(p => p.Data.Id == mfru.Id);
        if (comp != null)
        {
            _taskList.Remove(comp);
            comp.gameObject.SetActive(false);
            Destroy(comp.gameObject);
            // AfterGridUpdate repositions the rows, or shows NoTask when the last row is removed.
            AfterGridUpdate();
        }
    }

    public void TaskMissionUpdate(MissionData mfru)
    {
        InitGrid();
    }
    #endregion

    private void OnClose(GameObject btn)
    {
        // Closes by the literal name TaskWin, which must match the name the window was opened
        // with.
        WindowManager.GetInstance().CloseWindow("TaskWin");
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
    }
}
