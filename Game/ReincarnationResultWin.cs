/*
 * Plays a hero's reincarnation result: a 3D scene with an effect, the reborn hero's model, a row
 * of star effects and, when an earlier hero id is set, a stat-gain panel. Awake hides the first
 * scene's UI camera, switches the camera angle and instantiates the scene. Start loads the model,
 * and the load callback starts a chain of timed Invoke calls: effect and sound, then the model,
 * then the stars and the panel. Closing restores the camera, destroys the scene and asks the
 * reborn controller to show rewards.
 */
using UnityEngine;
using System.Collections.Generic;

public class ReincarnationResultWin:MonoBehaviour {
    private ReincarnationResultController _controller;
    private GameObject _effect3;
    private GameObject _effect;
    private GameObject _role3;
    private DataRole _role;
    private List<GameObject> _starList;
    private GameObject _btnReturn;
    private Camera _uiCamera;
    private GameObject _mainScene;
    /// <summary>
    /// Holds the camera angle saved before ANGLE7 is applied, so onClose can put it back.
    /// </summary>
    private float[] _thisAngle;

    public ReincarnationResultController Controller {
        get
        { 
            return _controller; 
        }
        set
        { 
            _controller = value;
        }
    }

    private Transform _myTransform;

    void Awake()
    {
        _myTransform = this.transform;
        _effect3 = _myTransform.Find("Role3/Effect3").gameObject;
        _role3 = _myTransform.Find("Role3").gameObject;
        _btnReturn = _myTransform.Find("ButtonReturn").gameObject;
        _uiCamera = _myTransform.Find("Camera").GetComponent<Camera>();
        // The first scene's UI camera stays hidden until onClose turns it back on.
        FirstSceneController._uiCamera.gameObject.SetActive(false);
        _thisAngle = CameraUtils.ThisAngle;
        CameraUtils.AdjustUIModleCamera(CameraUtils.ANGLE7);
        GameObject obj = (GameObject)MyResourceManager.GetInstance().GetResource("Windows/ReincarnationScene.prefab");
        _mainScene = Instantiate(obj);
        _effect = _mainScene.transform.Find("4009").gameObject;
    }
    void Start() 
    {
        // Controller must be set before Start. Role3Id is the hero shown as the result.
        _role = GameData.MY_ROLE_DATA.GetRoleById(_controller.Role3Id);
        _starList = new List<GameObject>();
        Debug.Log("ReincarnationResultWin load:  " + _role.Asset);
        // The owner name tags this load, so onClose can unload the same path under the same name.
        MyResourceManager.GetInstance().LoadResources(
                      GetAssetsPath(_role.Asset),
                      "ReincarnationResultWin", 
                      LoadComplete3);
    }
    private void LoadComplete3()
    {
        LoadComplete();
    }

    private string GetName(DataRole role)
    {
        // Builds NGUI colour markup, e.g. level 30, name N and StrengthenLevel 2 give "Lv.30
        // [f5d892]N[-] [bbff02]+2[-]". At strengthen level 0 the last coloured span is empty.
        return ("Lv." + role.Level + " [f5d892]" + role.Name +
                "[-] [bbff02]" + (role.StrengthenLevel > 0 ? "+" + role.StrengthenLevel : string.Empty) + "[-]");
    }

    void LoadComplete()
    {
        _effect.SetActive(true);
        SoundManager.GetInstance().PlaySound("CSSound/Other/evolution.mp3", false);
        Invoke("With",2);
    }

    void With()
    {
        _effect3.SetActive(true);
        _role3.SetActive(true);

        _role3.transform.Find("TextName").GetComponent<UILabel>().text = GetName(_role);

        // A copy of the model resource loaded in Start. It is placed at the origin of the scene's
        // Role node and scaled to 80 percent.
        GameObject obj = (GameObject)Instantiate(MyResourceManager.GetInstance().GetResource(GetAssetsPath(_role.Asset)));

        obj.transform.parent = _mainScene.transform.Find("Role").transform;
        obj.transform.localRotation = new Quaternion(0,180,0,0);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = obj.transform.localScale*0.8f;
        // Both delays count from here: the stars start 0.8 seconds in, and the panel and close
        // handler 2 seconds in.
        Invoke("ShowStar", 0.8f);
        Invoke("OnReincarnationSuccess", 2);
    }

    void ShowStar()
    {
        // With no earlier hero there is no stat panel, so the return button is shown and wired to
        // onClose as soon as the stars begin.
        if (_controller.Role1Id == 0)
        {
            _btnReturn.SetActive(true);
            UIEventListener.Get(_btnReturn).onClick = onClose;
        }
        // At most six stars are drawn, whatever the star count.
        int star = Mathf.Min(6, _role.Star);
        for (int i = star; i > 0; i--)
        {
            // Each Invoke fires ShowOneStar once, 0.2 seconds apart, and the shared counter
            // _shownStars decides which slot each call fills.
            Invoke("ShowOneStar", 0.2f*(i - 1));
        }

    }
    
    private int _shownStars;

    private void ShowOneStar()
    {
        _shownStars++;
        int star = Mathf.Min(6, _role.Star);
        int length = star % 2;
        GameObject obj = null;
        // Chooses the star kind for each slot. Up to 6 stars, every slot uses RecruitStar. From 7
        // to 12, the first Star minus 6 slots use RecruitStar1 and the rest use RecruitStar. Above
        // 12, the first Star minus 12 slots use RecruitStar2 and the rest use RecruitStar1. E.g.
        // Star 14 shows two RecruitStar2 and then four RecruitStar1.
        if ((_role.Star > 6) && (_role.Star < 13) && (_shownStars <= _role.Star - 6)
            ||
            (_role.Star > 12) && (_shownStars > _role.Star - 12))
        {
            obj = Instantiate(MyResourceManager.GetInstance().GetResource("Effect/RecruitStar1.prefab")) as GameObject;

        }
        if ((_role.Star > 12) && (_shownStars <= _role.Star - 12))
        {
            obj = Instantiate(MyResourceManager.GetInstance().GetResource("Effect/RecruitStar2.prefab")) as GameObject;

        }
        if (_role.Star < 7 || (_role.Star > 6) && (_shownStars > _role.Star - 6))
        {
            obj = Instantiate(MyResourceManager.GetInstance().GetResource("Effect/RecruitStar.prefab")) as GameObject;

        }

        if (obj == null)
        {
            return;
        }
        float distance = 70.0f;
        // Slots are 70 units apart and centred. For 5 stars, _shownStars 1 to 5 gives -140, -70,
        // 0, 70, 140. For 6 stars it gives -175 to 175 in steps of 70.
        int move = (int) (distance*(_shownStars - star/2 - length));
        if (length == 0)
        {
            move -= (int) distance/2;
        }
        obj.transform.parent = this.transform;
        // Stars are parented to this window and sit in a row 200 units up from its origin.
        obj.transform.localPosition = new Vector3(move, 200);
        obj.transform.localScale = Vector3.one;
        Animation actor = obj.GetComponent<Animation>();
        if (!actor.isPlaying) {
            actor.Play("Star");
        }

        _starList.Add(obj);
    }

    void OnReincarnationSuccess()
    {
        // The stat panel compares Role1Id with Role3Id and is shown only when Role1Id is set. It
        // is passed no skill.
        if (Controller.Role1Id != 0)
        {
            var reinScript = _myTransform.Find("ReincarnationSuccess").gameObject.AddComponent<ReincarnationSuccess>();
            DataSkill skill = null;
            reinScript.SetInfo(skill,Controller.Role1Id,Controller.Role3Id);
        }

        // The mask can close the window only once this has run, 2 seconds after the model appears.
        UIEventListener.Get(_myTransform.Find("Mask").gameObject).onClick = onClose;
    }

    private void onClose(GameObject button)
    {
        // Unloads using the same path and owner name as the load in Start.
        MyResourceManager.GetInstance().UnloadResources(GetAssetsPath(_role.Asset), "ReincarnationResultWin");
        WindowManager.GetInstance().RemoveWindow("ReincarnationResultWin");
        WindowManager.GetInstance().CloseWindow("HeroInfoWin");
        if ((Controller.Tips != string.Empty) && (Controller.Tips != string.Empty))
        {
            TipsUtils.ShowTextTips(Controller.Tips, null, "关闭");
            Controller.Tips = string.Empty;
        }
        
        FirstSceneController._uiCamera.gameObject.SetActive(true);
        CameraUtils.AdjustUIModleCamera(_thisAngle);
        if (_mainScene != null)
        {
            CameraUtils.Disable3DCamera();
            Destroy(_mainScene);
        }

        (ControlerManager.GetControler("HeroRebornWin") as HeroRebornController).ShowRewards();
    }
     
    /// <summary>
    /// E.g. asset A gives "Role/A/AM.prefab". Start, With and onClose all use this path, so they
    /// load, instantiate and unload the same file.
    /// </summary>
    private string GetAssetsPath(string asset)
    {
        return "Role/" + asset + "/" + asset + "M.prefab";
    }
}
