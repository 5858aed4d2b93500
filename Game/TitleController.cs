/*
 * Attaches TitleWin and subscribes to the title list and chosen-title events. Each event triggers
 * the matching window refresh. Dispose unsubscribes after the base disposal.
 */
using UnityEngine;

public class TitleController : ControllerBase
{
    private TitleWin _win;
    private DataItem _item;
    public TitleController()
    {
        _windowPath = new string[]//必须指出
        {
            "Windows/TitleWin.prefab",
        };
    }

    public override int Layer
    {
        get
        {
            return 2;
        }
    }
    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<TitleWin>();
        GameData.PLAYER_DATA.TITLE_DATA.TitleFunc += UpdateTitles;
        GameData.PLAYER_DATA.TITLE_DATA.TitleChosenFunc += UpdateChosen;
    }

    public override void Dispose()
    {
        base.Dispose();
        // Unsubscribing is skipped when PLAYER_DATA is gone, since TITLE_DATA cannot be reached
        // then.
        if (GameData.PLAYER_DATA != null)
        {
            GameData.PLAYER_DATA.TITLE_DATA.TitleFunc -= UpdateTitles;
            GameData.PLAYER_DATA.TITLE_DATA.TitleChosenFunc -= UpdateChosen;
        }
    }

    protected void UpdateTitles()
    {
        // Events raised before Init assigns _win are ignored.
        if (_win != null)
        {
            _win.UpdateTitles(false);
        }
    }

    protected void UpdateChosen()
    {
        if(_win != null)
        {
            _win.UpdateChosen();
        }
    }
}
