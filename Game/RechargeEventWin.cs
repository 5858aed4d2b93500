/*
 * Shows a recharge event window that combines NGUI labels with a separately instantiated 3D scene
 * holding a hero model. Awake saves the current UI model camera angle, switches to another angle
 * and creates the scene. OnDestroy puts the saved angle back. Start needs the Controller property
 * to be set already, because it reads the controller's event info to choose the layout and then
 * calls UpdateUI. UpdateUI rebuilds the labels, the reward row and the model from that info. The
 * action button either opens the recharge window or asks the controller to claim the reward,
 * depending on the event status.
 */
using static GameConfig;
using System;
using UnityEngine;

public class RechargeEventWin : MonoBehaviour
{
    private UILabel _textStage;
    private UILabel _textAmount;
    private UILabel _textProgress;
    private UISprite _mainText;
    private GameObject _itemIcon;
    private GameObject _rewardList;
    private UILabel _buttonText;

    private Camera _uiCamera;
    private float[] _thisAngle;
    private GameObject _mainScene;
    private GameObject _role;
    private HeroModelShow _heroModel;
    private RechargeEventController _controller;

    private void Awake()
    {
        Transform c = transform.Find("Content");
        _itemIcon = transform.Find("ItemIcon").gameObject;
        _rewardList = c.Find("RewardList").gameObject;
        _buttonText = c.Find("ButtonRecharge/Button/Text").GetComponent<UILabel>();
        _textStage = c.Find("TextStage").GetComponent<UILabel>();
        _textAmount = c.Find("TextAmount").GetComponent<UILabel>();
        _textProgress = c.Find("TextProgress").GetComponent<UILabel>();
        _mainText = c.Find("Text1").GetComponent<UISprite>();
        UIEventListener.Get(c.Find("ButtonBack").gameObject).onClick = OnItemButton;
        UIEventListener.Get(c.Find("ButtonRecharge").gameObject).onClick = OnItemButton;

        _uiCamera = transform.Find("Camera").GetComponent<Camera>();
        // Keeps the angle that was active before this window opened, so OnDestroy can restore it
        // after the window switches to ANGLE2.
        _thisAngle = CameraUtils.ThisAngle;
        CameraUtils.AdjustUIModleCamera(CameraUtils.ANGLE2);
        GameObject mainScene = MyResourceManager.GetInstance().GetResource("Windows/FirstRechargeScene.prefab") as GameObject;
        // The scene is instantiated at the root rather than under this window, so OnClose has to
        // destroy it explicitly.
        _mainScene = UnityEngine.Object.Instantiate(mainScene);
        _role = _mainScene.transform.Find("Role").gameObject;
    }

    private void Start()
    {
        // Dividing by the parent's world scale cancels it, so the role ends up at 0.9 world scale.
        // For example, a parent lossyScale of 2 gives a local scale of 0.45.
        _role.transform.localScale = new Vector3(1.0f / _role.transform.parent.lossyScale.x, 
            1.0f / _role.transform.parent.lossyScale.y, 1.0f / _role.transform.parent.lossyScale.z) * 0.9f;
        _role.transform.eulerAngles = new Vector3(0, -90.0f);        

        // Type 1 uses a fixed title sprite and shows the amount and progress labels. Type 2 takes
        // its sprite from the event info and hides both labels. Any other type leaves the prefab's
        // settings as they are.
        switch (_controller.Info.activity_type)
        {
            case 1:
                _mainText.spriteName = "FirstRechargeText6";
                _textAmount.enabled = true;
                _textProgress.enabled = true;
                break;
            case 2:
                _mainText.spriteName = _controller.Info.icon;
                _textAmount.enabled = false;
                _textProgress.enabled = false;
                break;
        }
        UpdateUI();
    }

    public void UpdateUI()
    { 
        // Unity's Destroy only takes effect at the end of the frame, so the rebuild is rescheduled
        // on a zero-delay Timer. On that later call the destroyed component compares equal to
        // null, so a new one is added.
        if (_heroModel != null)
        {
            UnityEngine.Object.Destroy(_heroModel);
            new Timer(0.0f, UpdateUI);
            return ;
        }

        _heroModel = _role.AddComponent<HeroModelShow>();	
        _textStage.text = _controller.Info.phase;
        _textAmount.text = _controller.Info.amount;
        _textProgress.text = _controller.Info.progress;
        _buttonText.text = _controller.Info.status == 1 ? "立即领取" : "立即储值";
        _rewardList.transform.RemoveChildren();
        // Items sit one icon width plus 2 apart and are centred on zero. With 3 rewards and a
        // width of 82, the offset starts at -82 and the items are placed at -82, 0 and 82.
        float width = _itemIcon.GetComponent<UISprite>().width + 2;
        float offset = (_controller.Info.other_rewards_info_s.Count - 1) * width / -2;
        foreach (network.pb_reward_info info in _controller.Info.other_rewards_info_s)
        {            
            GameObject item = NGUITools.AddChild(_rewardList, _itemIcon);
            item.AddComponent<RewardIcon>().SetInfo(info);
            item.transform.localPosition = new Vector3(offset, 0);
            offset += width;
        }

        if (_controller.Info.type == 1)
        {
            network.hero hero = new network.hero();
            hero.asset = GameConfig.heroes[(int)_controller.Info.hero_rewards_info_s[0].content].asset;
            // The star count is the last two digits of the reward content. For example, content
            // 10105 gives star 5 and is also the key used to look up the hero asset.
            hero.star = _controller.Info.hero_rewards_info_s[0].content % 100;
            hero.lv2 = 10;
            hero.talents.Add(700001);
            DataRole role = new DataRole((int)_controller.Info.hero_rewards_info_s[0].content);
            role.Msg = hero;
            _heroModel.SetInfo(role, _role.transform.Find("Mox"), "RechargeEventWin");
        }
        else
        {
            // When the event is not a hero reward, a fixed model is shown and dragging it is
            // turned off.
            _heroModel.SetInfo("A106-1", _role.transform.Find("Mox"), "RechargeEventWin", false);
            _heroModel.SetCanBeDrag(false);
        }
    }

    private void OnItemButton(GameObject btn)
    {
        switch (btn.name)
        {
            case "ButtonBack":
                OnClose();
                break;
            case "ButtonRecharge":
                // Status 0 opens recharging and status 1 claims the reward. Any other status does
                // nothing when the button is pressed.
                if (_controller.Info.status == 0)
                {
                    OnRecharge();
                }
                else if (_controller.Info.status == 1)
                {
                    OnReceive();
                }
                break;
        }
    }

    private void OnReceive()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        _controller.DrawRechargeEvent(_controller.Info.activity_type, _controller.Info.activity_id);
    }

    private void OnRecharge()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        WindowManager.GetInstance().AddWindow("RechargeWin");
    }

    public void OnClose()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().RemoveWindow("RechargeEventWin");
        // The 3D camera is turned off only when the scene still exists, which avoids destroying it
        // a second time.
        if (_mainScene != null)
        {
            CameraUtils.Disable3DCamera();
            UnityEngine.Object.Destroy(_mainScene);
        }
    }

    private void OnDestroy()
    {
        // Restores the angle saved in Awake, whichever way the window closes.
        CameraUtils.AdjustUIModleCamera(_thisAngle);
    }

    public RechargeEventController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
