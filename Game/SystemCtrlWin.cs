/*
 * Runs the settings window: two volume sliders, four game-option toggles, an account section and a
 * three-button bar. Awake looks up every widget and wires its handler. Start then fills the
 * widgets from the controller, so the Controller property must be set before the first frame.
 * Slider moves go straight to SoundManager. Toggle states are cached in private fields that the
 * public properties read and write. OnToggleChange keeps joystick mode and auto counter-attack
 * from both being on, and it refuses a joystick change during battle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SystemCtrlWin : MonoBehaviour
{
    /// <summary>
    /// Set only through the write-only Controller property and dereferenced in Start, so it must be
    /// assigned before Start runs or Start throws.
    /// </summary>
    private SystemCtrlController _controller;
//--声音--
    private UISlider _soundSlider;                      //＜技能音效控制
    private UISlider _musicSlider;                      //＜背景音乐控制

    /// <summary>
    /// Mirrors of the slider positions. They are seeded in Start and refreshed on every slider
    /// change, and SoundValue and MusicValue expose them.
    /// </summary>
    private float _soundValue;                          //＜技能音效值
    private float _musicValue;                          //＜背景音乐值
    private UIToggle _boxNotice;                    	//＜接受系统通知
    private UIToggle _boxAddFriend;                     //＜自动拒绝好友请求
    private UIToggle _boxBeatBack;                      //＜自动反击
    private UIToggle _boxJoystick;                      //＜摇杆
    /// <summary>
    /// Cached toggle states. OnToggleChange keeps _beatBack and _joystick from being true together.
    /// </summary>
    private bool _notice;                          		//＜接受系统通知
    private bool _addFriend;                            //＜自动拒绝好友请求
    private bool _beatBack;                             //＜自动反击
    private bool _joystick;                             //＜摇杆

    /// <summary>
    /// The Button1..Button3 toggles from the button bar. List index 0..2 matches the controller's
    /// 1-based Index 1..3.
    /// </summary>
    private List<UIToggle> _buttonList;                 //＜按钮列表

//--用户--
    //－界面
    private GameObject _buttonLink;             	    //＜账号绑定
    private UILabel _textLink;             	    		//＜账号绑定
    private GameObject _buttonExit;             	    //＜退出游戏
    private GameObject _buttonBind;             	    //＜暂时玩家绑定
    //－绑定界面
    private GameObject _userBackground;                 //＜用户选项界面
    private GameObject _userBinding;             	    //＜绑定界面
    private UIInput _userName;                          //＜用户名
    private UIInput _password;                          //＜密码
    private UIInput _rePassword;                        //＜二次密码

    void Awake()
    {
//-- 关闭 -- 
        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
        // Both the close button and the mask behind the window close it.
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

//-- 面板 --
        Transform contentTransform = transform.Find("Background/Content");

//-- 语音 --  
        //-- 技能音量滑动条 --
        _soundSlider = contentTransform.Find("Voice/Sound/VoiceCtrl").GetComponent<UISlider>();
        EventDelegate.Add(_soundSlider.onChange, OnSoundChange);
        //-- 背景音量滑动条 --
        _musicSlider = contentTransform.Find("Voice/Music/VoiceCtrl").GetComponent<UISlider>();
        EventDelegate.Add(_musicSlider.onChange, OnMusicChange);

//-- 游戏设置 --
        //-- 接受系统通知 --
        _boxNotice = contentTransform.Find("Game/Notice").GetComponent<UIToggle>();
        // All four toggles share OnToggleChange, which tells them apart by GameObject name.
        // Renaming "Notice", "AddFriend", "BeatBack" or "Joystick" in the scene would make clicks
        // fall through to the default case.
        UIEventListener.Get(_boxNotice.gameObject).onClick = OnToggleChange;
        //-- 自动拒绝好友请求 --
        _boxAddFriend = contentTransform.Find("Game/AddFriend").GetComponent<UIToggle>();
        UIEventListener.Get(_boxAddFriend.gameObject).onClick = OnToggleChange;
        //-- 自动反击 --
        _boxBeatBack = contentTransform.Find("Game/BeatBack").GetComponent<UIToggle>();
        UIEventListener.Get(_boxBeatBack.gameObject).onClick = OnToggleChange;
        //-- 摇杆 --
        _boxJoystick = contentTransform.Find("Game/Joystick").GetComponent<UIToggle>();
        UIEventListener.Get(_boxJoystick.gameObject).onClick = OnToggleChange;

//-- 用户 --
        //－界面
        //-- 账号绑定 --
        _buttonLink = contentTransform.Find("User/Background/ButtonLink").gameObject;
        _textLink = _buttonLink.transform.Find("Button/Text").GetComponent<UILabel>();
        UIEventListener.Get(_buttonLink).onClick = OnLinkClick;
        //-- 退出游戏 --
        _buttonExit = contentTransform.Find("User/Background/ButtonExit").gameObject;
        UIEventListener.Get(_buttonExit).onClick = OnReboot;
        //-- 暂时玩家绑定 --
        _buttonBind = contentTransform.Find("User/Background/ButtonBinding").gameObject;
        //－绑定界面
        _userBackground = contentTransform.Find("User/Background").gameObject;
        _userBinding = contentTransform.Find("User/Binding").gameObject;

        // The window always opens on the options panel. Start may switch it to the binding form.
        _userBackground.SetActive(true);
        _userBinding.SetActive(false);
        
        // Only temporary players get the binding-form inputs and handlers. For everyone else
        // _userName, _password and _rePassword stay null and the form's buttons get no handler.
        if (GameData.PLAYER_DATA.IsTempPlayer)
        {
            UIEventListener.Get(_buttonBind).onClick = OnBind;
            _userName = _userBinding.transform.Find("TextAccount").GetComponent<UIInput>();
            _password = _userBinding.transform.Find("TextPassword").GetComponent<UIInput>();
            _rePassword = _userBinding.transform.Find("TextRePassword").GetComponent<UIInput>();
            UIEventListener.Get(_userBinding.transform.Find("ButtonBinding").gameObject).onClick = OnMakeSureBind;
            UIEventListener.Get(_userBinding.transform.Find("ButtonCancel").gameObject).onClick = OnCancelBind;
        }
        else
        {
            _buttonBind.SetActive(false);
            // With the bind button hidden, the exit button is moved to the world origin. Start may
            // then overwrite this with a local position.
            _buttonExit.transform.position = new Vector3(0F, 0F);
        }

        _buttonList = new List<UIToggle>();

        // The tab buttons' own click handler only plays a click sound.
        for (int i = 1; i <= 3; ++i)
        {
            UIToggle button = transform.Find("Background/ButtonBar/Button" + i).GetComponent<UIToggle>();
            UIEventListener.Get(button.gameObject).onClick = OnButtonClick;
            _buttonList.Add(button);
        }
    }

    private void OnLinkClick(GameObject button)
    {
        EngineManager.GetInstance().ShowUserCenter();
    }

    private void OnButtonClick(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
    }

    void Start()
    {
        // The link button stays hidden unless the engine reports a user center.
        _buttonLink.gameObject.SetActive(false);

        if (EngineManager.GetInstance().GetUserCenter())
        {
            _buttonLink.gameObject.SetActive(true);
            // When the link button is shown, exit moves 100 units right in local space. For a
            // non-temporary player without a user center it is centred at local zero instead.
            _buttonExit.transform.localPosition = new Vector3(100F, 0F, 0F);
            _textLink.text = "用户中心";
        }
        else if (!GameData.PLAYER_DATA.IsTempPlayer)
        {
            _buttonExit.transform.localPosition = new Vector3(0F, 0F, 0F);
        }
        
        // Index is 1-based: Index 1 selects _buttonList[0]. A value of 0 or above 3 throws
        // ArgumentOutOfRangeException.
        _buttonList[_controller.Index - 1].value = true;

//-- 滑动条 --
        _soundSlider.value = _soundValue = _controller.SoundEffect;
        _musicSlider.value = _musicValue = _controller.Music;

        _boxNotice.value = _notice = _controller.Notice;
        _boxAddFriend.value = _addFriend = _controller.AddFriend;
        _boxBeatBack.value = _beatBack = _controller._beatBack;
        _boxJoystick.value = _joystick = _controller._joystick;

        // Index 2 with Index2 equal to 1 opens directly on the binding form, replacing the options
        // panel that Awake activated.
        if (_controller.Index == 2 && _controller.Index2 == 1)
        {
            _userBackground.SetActive(false);
            _userBinding.SetActive(true);
        }
    }

    private void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("SystemCtrlWin");
    }

    private void OnSoundChange()
    {
        // Volume is applied live while dragging: sound effects go to ClipVolume and music to
        // MainVolume.
        _soundValue = _soundSlider.value;
        SoundManager.GetInstance().ClipVolume = _soundValue;
    }

    private void OnMusicChange()
    {
        _musicValue = _musicSlider.value;
        SoundManager.GetInstance().MainVolume = _musicValue;
    }

    private void OnToggleChange(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
        switch (button.name)
        {
            case "Notice":
                _notice = _boxNotice.value;
                break;

            case "AddFriend":
                _addFriend = _boxAddFriend.value;
                break;
            
            case "BeatBack":
                // Auto counter-attack cannot be turned on in joystick mode. The box is forced back
                // to false before being read, so with _joystick true, ticking BeatBack shows a tip
                // and leaves _beatBack false.
                if (_joystick)
                {
                    TipsUtils.ShowTextTips("摇杆操作模式下，不能启用自动反击", null, "关闭");
                    _boxBeatBack.value = false;
                }
                _beatBack = _boxBeatBack.value;
                break;
            
            case "Joystick":
                // 在战斗中不能切换操作模式
                if (MyScene.GetInstance().NowBattleScene != null)
                {
                    TipsUtils.ShowTextTips("在战斗中不能切换操作方式", null, "关闭");
                    _boxJoystick.value = _joystick;
                    return;
                }
                _joystick = _boxJoystick.value;
                // Turning on joystick mode clears auto counter-attack in both the field and the
                // box, which keeps the two options exclusive.
                if (_joystick && _beatBack)
                {
                    _beatBack = false;
                    _boxBeatBack.value = false;
                }
                break;

            default:
                break;
        }
    }

    private void OnReboot(GameObject button)
    {
        // SDK builds where IsComplex is false log out through the engine. All other builds log out
        // through SocketClient with true.
        if (EngineManager.GetInstance().GetHasSDK() && !GameUtils.IsComplex())
        {
            EngineManager.GetInstance().Logout();
        }
        else
        {
            SocketClient.Logout(true);
        }
    }

    //－ 绑定账号
    private void OnBind(GameObject button)
    {
        // OnBind and OnCancelBind only swap which of the two user panels is active.
        _userBackground.SetActive(false);
        _userBinding.SetActive(true);
    }
    private void OnCancelBind(GameObject button)
    {
        _userBackground.SetActive(true);
        _userBinding.SetActive(false);
    }
    private void OnMakeSureBind(GameObject button)
    {
        // The checks run in order: empty account, empty password, then mismatched passwords. The
        // first failure shows a tip 15 units below centre for 2.5 seconds and stops. Only input
        // that passes all three reaches BindUser, and the form stays open afterwards.
        if (_userName.value.Length == 0)
        {
            TipsUtils.ShowEventTips("账号不能为空", new Vector3(0F, -15F), 2.5F);
            return;
        }
        if (_password.value.Length == 0)
        {
            TipsUtils.ShowEventTips("密码不能为空", new Vector3(0F, -15F), 2.5F);
            return;
        }
        if (_password.value != _rePassword.value)
        {
            TipsUtils.ShowEventTips("两次输入的密码不一样", new Vector3(0F, -15F), 2.5F);
            return;
        }
        GameData.PLAYER_DATA.BindUser(_userName.value, _password.value);
    }
//------------------------------------------------------------------
// 获取or设置
//------------------------------------------------------------------
    public float SoundValue
    {
        get
        {
            return _soundValue;
        }
        set
        {
            _soundValue = value;
        }
    }

    public float MusicValue
    {
        get
        {
            return _musicValue;
        }
        set
        {
            _musicValue = value;
        }
    }

    public bool Notice
    {
        get
        {
            return _notice;
        }
        set
        {
            _notice = value;
        }
    }

    public bool AddFriend
    {
        get
        {
            return _addFriend;
        }
        set
        {
            _addFriend = value;
        }
    }

    public bool BeatBack
    {
        get
        {
            return _beatBack;
        }
        set
        {
            _beatBack = value;
        }
    }

    public bool Joystick
    {
        get
        {
            return _joystick;
        }
        set
        {
            _joystick = value;
        }
    }

    /// <summary>
    /// Write-only. It must be set before Start, which reads every initial value from it.
    /// </summary>
    public SystemCtrlController Controller
    {
        set
        {
            _controller = value;
        }
    }
}
