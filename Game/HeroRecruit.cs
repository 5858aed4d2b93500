/*
 * Plays the reveal of one recruited hero in a separate 3D scene and then tears it all down. Awake
 * hides the main UI camera, saves the current model-camera angle and spawns the reveal scene.
 * ShowEffect stores the hero and cost and starts an asynchronous load. The load callback chains
 * timed Invokes: LoadComplete, OnStarEffectPlayed after 1 s, ShowAll after 0.8 s, then staggered
 * ShowOneStar calls. Confirm and redo both end in OnClose, which destroys the stars, model and
 * scene, unloads the resources, closes the window and restores the saved camera state.
 */
using Network = network;
using UnityEngine;
using System.Collections.Generic;

public class HeroRecruit : MonoBehaviour
{

    private UILabel _lblHeroName = null;
    private UILabel _lblCost = null;
    private UISprite _sprCost = null;

    private GameObject _btnReDo = null;
    private GameObject _btnConfirm = null;
    private GameObject _roleModel = null;
    private GameObject _effCont = null;

    private List<GameObject> _starLst = null;
    private GameObject _costBar = null;
    private UILabel _soulStoneTipText = null;
    private int _configId = 0;
    private int _soulStoneNum = 0;
    private string _path = string.Empty;

    //是否具有再招募的功能
    private bool _cruitFlag = false;
    private Camera _uiCamera = null;
    private GameObject _mainScene = null;

    //UIModle相机的位置备份
    private float[] _thisAngle; 
    /// <summary>
    /// Background sprites are indexed by hero class minus one, so ShowEffect expects cls from 1 to
    /// 4.
    /// </summary>
    private static string[] SpriteName = new string[] { "Red", "Green", "Blue", "Red" };
    void Awake()
    {
        _effCont = transform.Find("EffectBg").gameObject;
        _lblHeroName = _effCont.transform.Find("HeroName").GetComponent<UILabel>();
        _lblCost = _effCont.transform.Find("DiamondBar/Label").GetComponent<UILabel>();
        _sprCost = _effCont.transform.Find("DiamondBar/Sprite").GetComponent<UISprite>();
        _btnReDo = _effCont.transform.Find("ButtonRedo").gameObject;
        _btnConfirm = _effCont.transform.Find("ButtonConfirm").gameObject;
        _costBar = _effCont.transform.Find("DiamondBar").gameObject;
        _soulStoneTipText = _effCont.transform.Find("SoulStoneTip").GetComponent<UILabel>();
        UIEventListener.Get(_btnReDo).onClick = ReDoClick;
        UIEventListener.Get(_btnConfirm).onClick = ConfirmClick;
        _uiCamera = this.transform.Find("Camera").GetComponent<Camera>();
        FirstSceneController._uiCamera.gameObject.SetActive(false);
        _thisAngle = CameraUtils.ThisAngle;//备份这个场景的相机位置
        // This switch must come after the backup line; swapping the two would save ANGLE7, and
        // OnClose could not restore the earlier view.
        CameraUtils.AdjustUIModleCamera(CameraUtils.ANGLE7);
        GameObject resource = MyResourceManager.GetInstance().GetResource("Windows/ReincarnationScene.prefab") as GameObject;
        // The spawned scene holds the "4010"/"4010-1" effect nodes and the "Role" mount used
        // later; OnClose destroys it.
        _mainScene = Instantiate(resource);
    }

    void Start()
    {
        _starLst = new List<GameObject>();
    }

    public void ShowEffect(string cost, int configId, string path, bool reCruit, _unit_of_shop_items curItem = default(_unit_of_shop_items), int soulStoneNume = -1)
    {
        _configId = configId;
        _soulStoneNum = soulStoneNume;
        _path = path;
        _effCont.GetComponent<UISprite>().spriteName = SpriteName[GameConfig.heroes[configId].cls - 1];
        // A default item leaves the cost bar unchanged. Otherwise a positive diamond cost wins
        // over gold when both are set.
        if (!curItem.Equals(default(_unit_of_shop_items)))
        {
            if (curItem.diamond_cost > 0)
            {
                _sprCost.spriteName = "Diamond";
                _lblCost.text = curItem.diamond_cost.ToString();
            }
            else if (curItem.gold_cost > 0)
            {
                _sprCost.spriteName = "Gold";
                _lblCost.text = curItem.gold_cost.ToString();
            }
        }
        _cruitFlag = reCruit;
        _lblHeroName.text = GameConfig.heroes[configId].name;
        // Non-god heroes get the phase-1 name colour; god heroes keep the label's current colour.
        if (GameConfig.heroes[configId].cls != (int)Network.eCampType.CS_CAMP_TYPE_GOD)
        {
            _lblHeroName.color = ColorUtils.GetPhaseColor(1);
        }
        NewLoaderForStarEffect();
    }

    #region 升星动画播放完成

    private void NewLoaderForStarEffect()
    {
        // Loads under the "ShopWin" group. OnClose unloads the same path and group, and
        // LoadComplete is passed in as the completion callback.
        MyResourceManager.GetInstance().LoadResources(_path, "ShopWin", LoadComplete);
    }

    private void LoadComplete()
    {
       int type = (ControlerManager.GetControler("HeroRecruit") as HeroRecruitController).Type;
       // Controller types above 1 show the "4010-1" effect node, and all others show "4010".
       this._mainScene.transform.Find(type > 1 ? "4010-1" : "4010").gameObject.SetActive(true);
        SoundManager.GetInstance().PlaySound("CSSound/Other/course-of-evolution.mp3", false);
        Invoke("OnStarEffectPlayed", 1f);
    }
    #endregion

    /// <summary>
    /// 屏幕震动
    /// </summary>
    void OnShake()
    {
        Camera[] cams = new Camera[] { FirstSceneController._modelCamera };
        // Each call adds a fresh shake component to this object; that component disables itself
        // when its timer runs out.
        SC_shakeCamera sc = this.gameObject.AddComponent<SC_shakeCamera>();
        sc.SetCamera(cams);
    }

    void OnStarEffectPlayed()
    {
        OnShake();
        Object resource = MyResourceManager.GetInstance().GetResource(_path);
        _roleModel = Instantiate(resource) as GameObject;
        // The model is parented under the scene's "Role" node, placed at its origin and shrunk to
        // 80% of the prefab's scale.
        _roleModel.transform.parent = _mainScene.transform.Find("Role").transform;
        _roleModel.transform.localRotation = new Quaternion(0, 180, 0, 0);
        _roleModel.transform.localPosition = Vector3.zero;
        _roleModel.transform.localScale = _roleModel.transform.localScale * 0.8f;
        SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3", false);
        Invoke("ShowAll", 0.8f);
    }

    void ShowAll()
    {
        // With recruit-again on, confirm moves to x=100 and the cost bar shows; ShowStar also
        // turns on the redo button in this case. Otherwise confirm sits at x=0.
        if (_cruitFlag)
        {
            _btnConfirm.transform.localPosition = new Vector3(100, -220f, 0);
            _costBar.SetActive(true);
        }
        else
        {
            _btnConfirm.transform.localPosition = new Vector3(0, -220f, 0);
            _costBar.SetActive(false);
        }
        _lblHeroName.gameObject.SetActive(true);
        _effCont.SetActive(true);
        ShowStar();
    }
    /// <summary>
    /// Count of stars placed so far; ShowOneStar uses it as the 1-based slot that decides each
    /// star's x position.
    /// </summary>
    private int num = 0;
    private void ShowStar()
    {
        int starCnt = GameConfig.heroes[_configId].star;
        // Schedules one ShowOneStar per star at 0.4 s steps. For 3 stars the delays are 0.8, 0.4
        // and 0 s. Positions come from ShowOneStar's counter, not from i.
        for (int i = starCnt; i > 0; i--)
        {
            Invoke("ShowOneStar", 0.4f * (i - 1));
        }
        _btnReDo.SetActive(_cruitFlag);
        _btnConfirm.SetActive(true);
        // -1 is the default and means there is no soul-stone conversion, so the tip stays hidden.
        if (_soulStoneNum != -1)
        {
            _soulStoneTipText.text = string.Format("已有的英雄，将转化成{0}个灵魂石", _soulStoneNum);
            _soulStoneTipText.gameObject.SetActive(true);
        }
    }

    private void ShowOneStar()
    {
        num++;
        int offset = GameConfig.heroes[_configId].star % 2;//是否偶数
        //计算位置偏移量
        GameObject obj = Instantiate(MyResourceManager.GetInstance().GetResource("Effect/RecruitStar.prefab")) as GameObject;
        float InterVal = 70f;
        // Places stars 70 units apart around x=0. With 3 stars, offset is 1 and num 1..3 gives
        // 70*(num-2) = -70, 0, 70. With 4 stars, offset is 0 and 70*(num-2) minus 35 gives -105,
        // -35, 35, 105.
        int X = (int)(InterVal * (num - GameConfig.heroes[_configId].star / 2 - offset));
        if (offset == 0)
        {
            X -= (int)(InterVal * 0.5f);
        }
        obj.transform.parent = this.transform;
        obj.transform.localPosition = new Vector3(X, 200);
        obj.transform.localScale = Vector3.one;
        Animation animation = obj.GetComponent<Animation>();
        if (!animation.isPlaying)
        {
            animation.Play("Star");
        }
        // Kept in the list so OnClose can detach and destroy each star.
        _starLst.Add(obj);
    }

    void ConfirmClick(GameObject btn)
    {
        OnClose();
    }

    void ReDoClick(GameObject btn)
    {
        ShopController con = (ShopController)ControlerManager.GetControler("ShopWin");
        // Charges gold when the item has a gold cost and diamonds otherwise; the amount checked is
        // the larger of the two costs.
        if (GameUtils.CheckCondition(System.Math.Max(con.CurrentItem.gold_cost, con.CurrentItem.diamond_cost), con.CurrentItem.gold_cost > 0 ? (int)GameData.MBE_TYPE.MBE_GOLD : (int)GameData.MBE_TYPE.MBE_DIAMOND, true))
        {
            network.cs_shop_buy msg = new network.cs_shop_buy();
            // Repeats the purchase with the previous shop item id, and the window closes right
            // after sending without waiting for a reply.
            msg.id = con.PreShopItemId;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_BUY, msg);
            OnClose();
        }
    }

    void OnClose()
    {
        // If no star has been placed yet, closing does nothing: no cleanup, no camera restore.
        if (_starLst.Count <= 0)
        {
            return;
        }
        foreach (var star in _starLst)
        {
            star.transform.parent = null;
            Destroy(star);
        }
        var shopCon = (ShopController)ControlerManager.GetControler("ShopWin");
        shopCon.RecruitFlag = true;

        Destroy(_roleModel);
        // Pairs with the LoadResources call in NewLoaderForStarEffect, using the same path and
        // group.
        MyResourceManager.GetInstance().UnloadResources(_path, "ShopWin");
        WindowManager.GetInstance().CloseWindow(typeof(HeroRecruit).Name);
        //特写场景结束，恢复主场景相机
        FirstSceneController._uiCamera.gameObject.SetActive(true);
        CameraUtils.AdjustUIModleCamera(_thisAngle);
        if (_mainScene != null)
        {
            // With no saved angle, the 3D camera is also turned off when the scene is destroyed.
            if (_thisAngle == null)
            {
                CameraUtils.Disable3DCamera();
            }
            Destroy(_mainScene);
        }
        SoundManager.GetInstance().StopSound("CSSound/Other/course-of-evolution.mp3");
    }
}
