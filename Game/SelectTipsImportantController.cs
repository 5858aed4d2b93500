/*
 * Shows important prompts one at a time. The setters write the base fields, and Create snapshots
 * them into a queue entry. The getters always read the head of the queue, so the open window shows
 * the oldest pending prompt. Dispose drops the head and calls Create again when more entries wait.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
//重要的选择提示，一次只能有一个，会排队
public class SelectTipsImportantController : SelectTipsController
{
    private Queue<ImportantTipsUnit> _tipsQueue;
    public SelectTipsImportantController()
    {
        _waitType = 0;
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/SelectTipsImportant.prefab",
        };
        _tipsQueue = new Queue<ImportantTipsUnit>();
    }
    public override bool Create()
    {
        bool created = base.Create();
        bool containFlag = false;
        // Duplicates are matched on prompt text alone with ==. A second prompt with the same text
        // but a different callback is dropped, and the queued entry keeps its own callback.
        foreach (ImportantTipsUnit i in _tipsQueue)
        {
            if (i._tips == _tips)
            {
                containFlag = true;
                break;
            }
        }
        if (!containFlag)
        {
            _tipsQueue.Enqueue(new ImportantTipsUnit(_tips, _textTrue, _textFalse, _tipsCallBack));
        }
        return created;
    }
    public override void Dispose()
    {
        // Returning early keeps a repeated Dispose from dequeuing a second entry.
        if (_disposed)
            return;
        base.Dispose();
        // Precondition: Create must have enqueued an entry, since Dequeue on an empty queue
        // throws.
        _tipsQueue.Dequeue();
        if (_tipsQueue.Count > 0)
            Create();
    }
    public override string Tips
    {
        get { return _tipsQueue.Peek()._tips; }
        set { base.Tips = value; }
    }

    public override string TextTrue
    {
        get { return _tipsQueue.Peek()._textTrue; }
        set { base.TextTrue = value; }
    }
    public override string TextFalse
    {
        get { return _tipsQueue.Peek()._textFalse; }
        set { base.TextFalse = value; }
    }

    public override GameEvent.TipsCallBack TipsCallBack
    {
        get { return _tipsQueue.Peek()._tipsCallBack; }
        set { base.TipsCallBack = value; }
    }
}
/// <summary>
/// A plain snapshot of one queued prompt's four values.
/// </summary>
public class ImportantTipsUnit
{
    public string _tips;
    public string _textTrue;
    public string _textFalse;
    public GameEvent.TipsCallBack _tipsCallBack;
    public ImportantTipsUnit(string tips, string textTrue, string textFalse, GameEvent.TipsCallBack tipsCallBack)
    {
        _tips = tips;
        _textTrue = textTrue;
        _textFalse = textFalse;
        _tipsCallBack = tipsCallBack;
    }
}
