/// <summary>
/// cs_expedition_end.flag: 1 ends the run where it stands (score is the distance), 2 is a full
/// clear.
/// </summary>
public enum ExpeditionResultFlag
{
    EXPEDITION_FAILED = 1,
}
