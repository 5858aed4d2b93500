/*
 * Rotating announcement bar fed from the controller's notice queue. Start shows the front notice,
 * and each shown notice starts a 4-second Timer. When the timer fires, closeWin shows the next
 * notice or removes the window once the queue is empty. Controller must be assigned before Start
 * runs.
 */
using UnityEngine;
using static DataEvent;

public class SystemAnnounce : MonoBehaviour
{

    private SystemAnnounceController _controller;

    private UILabel _text_info;

    private Timer _closeTimer;
    

    void Awake()
    {
        _text_info = transform.Find("TextInfo").GetComponent<UILabel>();
    }
    // Use this for initialization
    void Start()
    {
        UpdateAnnouceInfo();
    }

    void OnDestroy()
    {
        // Clears the pending timer's _active flag and drops the reference when the bar is
        // destroyed.
        if(_closeTimer != null)
        {
            _closeTimer._active = false;
            _closeTimer = null;
        }
    }

    public void UpdateAnnouceInfo()
    {
        loopNotice();
    }

    private void loopNotice()
    {
        // PopFront takes the notice out of the queue, so each notice is shown once.
        _text_info.text = _controller._notices.PopFront();
        SystemCtrlController systemCtrl = ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController;
        // When notices are switched off the text is hidden, but the queue still drains every 4
        // seconds.
        _text_info.gameObject.SetActive(systemCtrl.Notice);
        // A fresh timer is created for every notice and replaces the previous reference.
        _closeTimer = new Timer(4.0f, closeWin, 0, true);
    }

    private void closeWin()
    {
        if (_controller._notices.Count > 0)
        {
            loopNotice();
        }
        else
        {
            WindowManager.GetInstance().RemoveWindow("SystemAnnounce");
        }
    }

    public void OnMakeNameFun(string name)
    {

    }
    /// <summary>
    /// Gets or sets the controller.
    /// </summary>
    /// <value>The controller.</value>
    public SystemAnnounceController Controller
    {
        get
        {
            return _controller;
        }
        set
        {
            _controller = value;
        }
    }
}
