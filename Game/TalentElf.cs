/*
 * A talent elf model that trails a host object, hovering at a lock point parented to the host. The
 * constructor creates that point and starts an asynchronous prefab load, and LoadComplete then
 * instantiates the elf and snaps it into place. Each Update call from the owner walks the elf
 * toward the point or snaps it there, switching between run and idle animations. Destroy removes
 * the instance and unloads the resource under the same key the load used.
 */
using System.Collections.Generic;
using UnityEngine;

public class TalentElf
{
    /// <summary>
    /// Elf travel speed in units per second, scaled by deltaTime in Update.
    /// </summary>
    private float _speed = 5;
    private string _path;
    private int _parentId;
    private GameObject _parent;
    private GameObject _elf;
    private Transform _elfTrans;
    private Animation _elfAction;
    private Transform _lockPointTrans;
    private string _action;
    static private Dictionary<string, int> cm;
    
    public TalentElf(GameObject parent, int parentId, string roleAsset, int talentId, int roleCategory)
    {
        _parent = parent;
        _parentId = parentId;
        GameObject point = new GameObject("ElfPoint");
        _lockPointTrans = point.transform;
        _lockPointTrans.parent = parent.transform;
        _lockPointTrans.localPosition = VectorUtils.ConvertFloatsToVector3(GameConfig.art_roles[roleAsset].small_model_point);
        int camp = GameConfig.hero_category[roleCategory].camp;
        string path = string.Empty;
        // Camp 1 or camp 2 picks the effect; any other camp leaves path empty.
        if (camp == 1)
        {
            path = GameConfig.talent_params[talentId].effect_1;
        }
        else if (camp == 2)
        {
            path = GameConfig.talent_params[talentId].effect_2;
        }
        // A path of abc yields Role/abc/abcM.prefab.
        _path = "Role/" + path + "/" + path + "M.prefab";
        MyResourceManager.GetInstance().LoadResources(_path, "TalentElf" + _parentId, LoadComplete);
    }

    public void LoadComplete()
    {
        Object eeelf = MyResourceManager.GetInstance().GetResource(_path);
        _elf = (GameObject)Object.Instantiate(eeelf);
        _elf.name = "Elf" + _parentId;
        _elfTrans = _elf.transform;
        _elfAction = _elf.animation;
        // Keeps the elf across scene loads, so Destroy must be called to remove it.
        Object.DontDestroyOnLoad(_elf);
        Blink();
    }

    public void Update(float deltaTime)
    {
        // The elf and its Animation exist only after LoadComplete, which is why Update, Blink and
        // Destroy check _elf first.
        if (_elf != null)
        {
            float distance = Vector3.Distance(_elfTrans.position, _lockPointTrans.position);
            if (distance > 0.05f)
            {
                // With speed 5 and deltaTime 0.02, one step is 0.1: a distance of 0.08 snaps to
                // the point, and a distance of 2 moves 0.1 closer.
                if (distance < deltaTime * _speed)
                {
                    _elfTrans.rotation = _parent.transform.rotation;
                    _elfTrans.position = _lockPointTrans.position;
                    Action = "idle";
                }
                else
                {
                    // Looks at the point at the elf's own height, so it turns without tilting.
                    Vector3 locakPos = new Vector3(_lockPointTrans.position.x, _elfTrans.position.y, _lockPointTrans.position.z);
                    _elfTrans.LookAt(locakPos);
                    _elfTrans.position += (_lockPointTrans.position - _elfTrans.position).normalized * _speed * deltaTime;
                    Action = "run";
                }
            }
            else if (_action == "run")
            {
                _elfTrans.rotation = _parent.transform.rotation;
                _elfTrans.position = _lockPointTrans.position;
                Action = "idle";
            }
        }
    }

    public string Action
    {
        get { return _action; }
        set
        {
            // Setting the current action again is ignored, so per-frame calls do not restart the
            // crossfade.
            if (_action != value)
            {
                switch (value)
                {
                    case "idle":
                    case "run":
                    case "attack":
                        _elfAction.wrapMode = WrapMode.Loop;
                        break;
                    default:
                        _elfAction.wrapMode = WrapMode.Once;
                        break;
                }
                _elfAction.CrossFade(value);
                _action = value;
            }
        }
    }

    //瞬移到宿主身体上方
    public void Blink()
    {
        if (_elf != null)
        {
            _elfTrans.position = _lockPointTrans.position;
            _elfTrans.rotation = _parent.transform.rotation;
            Action = "idle";
        }
    }

    public void Move(Vector3 vec)
    {
        _elfTrans.position += vec;
    }

    public void Destroy()
    {
        if (_elf != null)
        {
            Object.Destroy(_elf);
        }
        MyResourceManager.GetInstance().UnloadResources(_path, "TalentElf" + _parentId);
    }
}
