/// <summary>
/// 主线任务状态机
/// </summary>
public enum MissionState
{
    GOTO,
    COMPLETE,
    RECEIVE
}

/// <summary>
/// Handler type that takes a ulong id and a MissionState value.
/// </summary>
public delegate void MissionOpretor(ulong id, MissionState state);
