/*
 * Shows guide steps (a highlighted target with text, or a mask) and reports step completion
 * through GuideComplete. ShowTip and ShowMask may be called before the window has loaded. In that
 * case their arguments are kept in fields and _init_flag is set. Init then clears the window,
 * replays any pending mask request and tip, and resets what it stored.
 */
using network;
using static GameConfig;
using UnityEngine;

public class GuideController : ControllerBase {
    /// <summary>
    /// Called by NextStep and cleared in Dispose, so handlers do not carry over to a later opening.
    /// </summary>
    public GameEvent.GuideComplete GuideComplete;

    private GameObject _target;
    private string _word;
    private int _position;
    private bool _wordMask;
    private bool _showMask;
    private Camera _targetCamera;
    private int _tipType;
    private bool _mask;
    /// <summary>
    /// Set when a tip or mask request arrived before the window component existed.
    /// </summary>
    private bool _init_flag;

    private GuideWin _mono;

    public GuideController()
        : base() {
        _windowPath = new string[] {
			"Windows/Guide/GuideWin.prefab",
		};
    }

    protected override void LoadResourceComplete() {
        // Delays the base completion through a zero-delay Timer instead of calling it directly.
        new Timer(0.0f, base.LoadResourceComplete, 0, true);
    }

    protected override void Init() {
        base.Init();
        _mono = _mono_object.AddComponent<GuideWin>();

        // The new window is cleared before any buffered request is replayed.
        Clear();
        if (_init_flag) {
            _init_flag = false;
            if (_mask) {
                // Any buffered mask request is replayed as ShowMask(false).
                ShowMask(false);
                _mask = false;
            }
            // A buffered tip is replayed if either the target or the text was given, and then its
            // references are cleared.
            if (_target != null || _word != null) {
                ShowTip(_target, _word, _position, _wordMask, _showMask, _targetCamera, _tipType);
                _target = null;
                _word = null;
                _targetCamera = null;
            }
        }
    }

    public override void Dispose() {
        base.Dispose();
        GuideComplete = null;
    }

    public void ShowTip(GameObject target, string word, int position, bool wordMask = true, bool showMask = true, Camera targetCamera = null, int tipType = (int)GuideTipType.WAN) {
        if (_mono != null) {
            _mono.ShowTip(target, word, position, wordMask, showMask, targetCamera, tipType);
        } else {
            _target = target;
            _word = word;
            _position = position;
            _wordMask = wordMask;
            _showMask = showMask;
            _targetCamera = targetCamera;
            _init_flag = true;
            _tipType = tipType;
        }
    }

    public void ShowMask(bool mask) {
        if (_mono != null) {
            _mono.ShowMask(mask);
        } else {
            // Only the fact that a mask request came is stored here, not the value of mask.
            _mask = true;
            _init_flag = true;
        }
    }

    public void Clear() {
        if (_mono != null) {
            _mono.Clear();
        }
    }

    /// <summary>
    /// Does nothing when no handler is attached.
    /// </summary>
    public void NextStep() {
        if (GuideComplete != null) {
            GuideComplete();
        }
    }
}
