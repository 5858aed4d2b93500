/// <summary>
/// Step counter shared by guides. SetGuideId starts at step 1, each NextGuide advances one step and
/// calls PlayGuide, and passing _total_step disposes the guide; with a total of 3, steps 1 to 3
/// play and the fourth NextGuide disposes. Leaving step 1 of a guide with a positive id reports
/// progress through GuideManager. Dispose runs once, sets _disposed so later NextGuide and
/// UpdateGuide calls do nothing, and raises GuideComplete.
/// </summary>
class GuideBase
{
    public GameEvent.GuideComplete GuideComplete;

    protected int _guide_id;
    protected int _current_step;
    protected int _total_step;

    protected bool _disposed;

    protected GuideBase()
    {
    }

    protected virtual void Init()
    {
    }

    virtual protected void PlayGuide()
    {
    }

    public void SetGuideId(int id)
    {
        _guide_id = id;
        _current_step = 0;
        NextGuide();
    }

    public void NextGuide()
    {
        if (_disposed)
        {
            return;
        }
        if (_current_step == 1 && _guide_id > 0)
            GuideManager.Instance.SendGuideIds();
        _current_step++;
        if (_current_step <= _total_step)
        {
            PlayGuide();
        }
        else
        {
            Dispose();
        }
    }

    public void GotoGuide(int step)
    {
        if (step <= _total_step)
        {
            _current_step = step;
            PlayGuide();
        }
        else
        {
            Dispose();
        }
    }

    public int CurrentStep
    {
        get
        {
            return _current_step;
        }
    }

    public void UpdateGuide()
    {
        if (_disposed) return;
        PlayGuide();
    }

    virtual public void Dispose(bool destroyWin = true)
    {
        if (_disposed)
        {
            return;
        }
        _disposed = true;
        if (GuideComplete != null)
        {
            GuideComplete();
        }
    }
}
