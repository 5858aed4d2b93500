/*
 * Spawns one model per role in a fixed formation and puts a name label over each one in the UI
 * layer. Awake builds the formation table, finds the prefabs, fetches the MainRole controller and
 * then calls Show with the controller's roles. Show destroys the previous models and labels and
 * sets the model camera to a preset angle. It then picks a layout by role count. For each role it
 * instantiates a model, projects a point above the model into UI space for the label, and adds one
 * entry to the controller's Sign list. _roles and _content stay parallel: index i of one belongs
 * to index i of the other.
 */
using System.Collections.Generic;
using UnityEngine;

public class MainRole : MonoBehaviour {

    /// <summary>
    /// 最左为人物站位X为正更右
    /// </summary>
    List<Vector3> Person1 = new List<Vector3>() { 
        new Vector3( -1.953125f,14.5f,0.125f) 
   };
   
    List<Vector3> Person2 = new List<Vector3>() { 
        new Vector3(-1.953125f,14.5f,1.40625f),
        new Vector3(-1.953125f,14.5f,-1.15625f) 
    };

    List<Vector3> Person3 = new List<Vector3>() { 
        new Vector3(-2.578125f,14.5f, 0.125f), 
        new Vector3(-2.140625f, 14.5f, 2.4375f), 
        new Vector3(-2.140625f, 14.5f, -2.1875f) 
    };

    List<Vector3> Person4 = new List<Vector3>() { 
        new Vector3(0.4375f,14.5f,1.40625f), 
        new Vector3(0.4375f,14.5f,-1.15625f), 
        new Vector3(-2.140625f, 14.5f, 2.4375f), 
        new Vector3(-2.140625f, 14.5f, -2.1875f) 
    };

    List<Vector3> Person5 = new List<Vector3>() { 
        new Vector3(-2.578125f, 14.5f, 0.125f), 
        new Vector3(-2.140625f, 14.5f, 2.4375f), 
        new Vector3(-2.140625f, 14.5f, -2.1875f), 
        new Vector3( 0, 14.5f, 1.28125f), 
        new Vector3( 0f, 14.5f, -1.03125f) 
    };

    List<Vector3> Person6 = new List<Vector3>() { 
        new Vector3(-2.578125f,14.5f,0.125f), 
        new Vector3(-2.140625f,14.5f,2.4375f), 
        new Vector3(-1.953125f,14.5f,-2.1875f),
        new Vector3(0f,14.5f,0.125f), 
        new Vector3( 0.4375f,14.5f,2.4375f), 
        new Vector3( 0.4375f,14.5f,-2.1875f), 
    };
    /// <summary>
    /// Formation table indexed by role count minus one, so it covers one to six roles; Show with
    /// more than six roles reads past its end and throws.
    /// </summary>
    List<List<Vector3>> Persons = new List<List<Vector3>>();

    private Transform _myTransform;
    private GameObject _roleRes;
    private GameObject _contentRes;

    private List<Transform> _roles;
    private List<Transform> _content;

    private MainRoleControler Controler;
    float[] oldAngle;
    float[] newAngle;
    List<float> tweenAngle = new List<float>();
    float startTime;
    float endTime;
    bool TweenOver =true;
    void Awake()
    {
        // Filled before the Show call at the end of Awake, because Show indexes this table.
        Persons.Add(Person1);
        Persons.Add(Person2);
        Persons.Add(Person3);
        Persons.Add(Person4);
        Persons.Add(Person5);
        Persons.Add(Person6);

        _myTransform = transform.Find("MainWindow");
        _roleRes = transform.Find("Role").gameObject;
        _contentRes = _myTransform.Find("Content").gameObject;

        // Created before Show runs, because Show iterates and clears both lists on entry.
        _roles = new List<Transform>();
        _content = new List<Transform>();
        Controler = (MainRoleControler)ControlerManager.GetControler("MainRole");

        Show(Controler.Roles, Controler.IsTween);
    }
    void Start()
    {
       
    }
    void Update()
    {

    }
    
    /// <summary>
    /// Re-anchors each label over its model, relying on _content[i] belonging to _roles[i] as Show
    /// adds them in step.
    /// </summary>
    private void UpdatePosForGO()
    {
        for (int i = 0; i < _roles.Count; i++)
        {
            Transform hero = _roles[i];
            // The anchor is 2.7 units above the model's pivot; the model camera projects it to
            // screen pixels and the UI camera maps it back into world space.
            Vector3 screenPos = FirstSceneController._modelCamera.WorldToScreenPoint(new Vector3(hero.position.x, hero.position.y + 2.7f, hero.position.z));
            Vector3 uiPos = FirstSceneController._uiCamera.ScreenToWorldPoint(screenPos);
            // Flattened to z = 0 so the label sits on the UI plane.
            uiPos.z = 0;
           _content[i].transform.position =uiPos;

            Transform star = _content[i].Find("Star/StarLevel").transform;
            star.localPosition = new Vector3(star.localPosition.x, 0, star.localPosition.z);
        }
    }


    /// <param name="isTween">是否是动画放大主角们</param>
    public void Show(List<DataRole> roleData, bool isTween)
    {
        // Models and labels from an earlier call are destroyed and the Sign list is emptied, so
        // repeated calls don't stack copies.
        foreach (Transform role in _roles)
        {
            Destroy(role.gameObject);
        }

        foreach (Transform content in _content)
        {
            Destroy(content.gameObject);
        }
        _roles.Clear();
        _content.Clear();
        Controler.Sign.Clear();

        oldAngle = CameraUtils.ThisAngle;
        newAngle = CameraUtils.ANGLE3;
        isTween = false;
        if (isTween)
        {
            tweenAngle.Clear();
            startTime = Time.time;
            endTime = Time.time + 0.5f;
            for (int i = 0; i < newAngle.Length; i++)
            {
                tweenAngle.Add((newAngle[i] - oldAngle[i]) / 0.5f);
            }

        }
        else
        {
            CameraUtils.AdjustUIModleCamera(newAngle);
        }

        // An empty list still clears the old models and sets the camera, then returns before the
        // formation lookup, which would use index -1.
        if (roleData.Count == 0)
        {
            return;
        }

        // Two roles, for example, take Persons[1], placing them at z 1.40625 and -1.15625.
        List<Vector3> rolesPos = Persons[roleData.Count - 1];

        for (int i = 0; i < roleData.Count; i++)
        {

            DataRole role = roleData[i];
            Transform Hero = Object.Instantiate(_roleRes).transform;
            // Parented first so the layout position is applied in this object's local space.
            Hero.parent = transform;
            Hero.localPosition = rolesPos[i];
            Hero.gameObject.AddComponent<HeroModelShow>().SetInfo(role, Hero.Find("Mox"), "MainRole", false);
            _roles.Add(Hero);

            // One Sign entry per spawned role, emptied again at the top of the next Show.
            Controler.Sign.Add("MainRoleWin");
            //计算坐标
            Vector3 screenPos = FirstSceneController._modelCamera.WorldToScreenPoint(new Vector3(Hero.position.x, Hero.position.y + 2.7f, Hero.position.z));
            Vector3 uiPos = FirstSceneController._uiCamera.ScreenToWorldPoint(screenPos);
            uiPos.z = 0;

            Transform content = NGUITools.AddChild(_myTransform.gameObject, _contentRes).transform;
            content.position = uiPos;
            // NGUI colour tags wrap the name and the strengthen level: level 5, name A and
            // strengthen 2 give "Lv.5 [f5d892]A[-] [bbff02]+2[-]", and strengthen 0 leaves the
            // second coloured span empty.
            content.Find("Name").GetComponent<UILabel>().text = "Lv." + role.Level + " [f5d892]" + role.Name + "[-] [bbff02]" + (role.StrengthenLevel > 0 ? "+" + role.StrengthenLevel : string.Empty) + "[-]";
           
            _content.Add(content);
        }


    }
}
