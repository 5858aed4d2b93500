/*
 * Plays a highlight effect on a UI or scene element of a controller's window until that element is
 * clicked. The constructor picks a prefab path by effect type and starts an asynchronous load
 * under a per-instance sign. Once the load finishes, creation waits for the controller's
 * MonoObject and then runs on a 0.5 s timer. The spawned effect is parented to the target and
 * carries an ActiveFeatureEffectMono, which unloads the resource by path and sign when the effect
 * is destroyed, so a click that destroys the effect also releases the load.
 */
using UnityEngine;

/// <summary>
/// 特性激发时显示的效果
/// </summary>
public class ActiveFeatureEffect
{
    private string _target;
    private string _clickTarget;

    private ControllerBase _ctrl;
    private ActiveFeatureEffectType _effectType;

    private Object _effectResource;
    private GameObject _effect;
    private GameObject _targetObj;
    private GameObject _clickTargetObj;

    private string _path;
    private string _sign;

    public ActiveFeatureEffect(string target, ControllerBase ctrl, ActiveFeatureEffectType effectType, string clickTarget = null)
    {
        _target = target;
        _ctrl = ctrl;
        _effectType = effectType;
        // Without a separate click target, clicking the highlighted element itself removes the
        // effect.
        _clickTarget = clickTarget == null ? target : clickTarget;

        // Any type other than UI_1 and UI_2, such as SCENE3D, keeps this default prefab.
        _path = "Effect/4031.prefab";
        if (_effectType == ActiveFeatureEffectType.UI_1)
        {
            _path = "Effect/4024.prefab";
        }
        else if (_effectType == ActiveFeatureEffectType.UI_2)
        {
            _path = "Effect/4025.prefab";
        }
        // Flag is read before it is incremented, so the first instance gets sign
        // "ActiveFeatureEffect_0" and the next "ActiveFeatureEffect_1"; a distinct sign lets each
        // effect unload its own load of a shared path.
        _sign = "ActiveFeatureEffect_" + Flag;
        MyResourceManager.GetInstance().LoadResources(_path, _sign, LoadComplete);
        ++Flag;
    }

    private static int Flag = 0;
    private void LoadComplete()
    {
        _effectResource = MyResourceManager.GetInstance().GetResource(_path);
        // If the window is not built yet, creation is deferred to the controller's init event.
        if (_ctrl.MonoObject != null)
        {
            new Timer(0.5f, new TimerEvent(CreatEffect), 0, true);
        }
        else
        {
            _ctrl.ControllerInit += ControllerInit;
        }
    }

    private void ControllerInit()
    {
        // Unsubscribing first makes the handler run once per instance.
        _ctrl.ControllerInit -= ControllerInit;
        new Timer(0.5f, new TimerEvent(CreatEffect), 0, true);
    }

    private void CreatEffect()
    {
        // Both paths must exist under the controller's root, since a null result from Find makes
        // .gameObject throw here.
        _targetObj = _ctrl.MonoObject.transform.Find(_target).gameObject;
        _clickTargetObj = _ctrl.MonoObject.transform.Find(_clickTarget).gameObject;
        UIEventListener.Get(_clickTargetObj).onClick += OnClick;
        _effect = Object.Instantiate(_effectResource, _targetObj.transform.position, _targetObj.transform.rotation) as GameObject;
        ActiveFeatureEffectMono mono = _effect.AddComponent<ActiveFeatureEffectMono>();
        mono.Path = _path;
        mono.Sign = _sign;
        // Parenting after instantiation keeps the world position and rotation taken from the
        // target.
        _effect.transform.parent = _targetObj.transform;
    }

    private void OnClick(GameObject btn)
    {
        // Unsubscribing keeps later clicks from reaching this instance once its effect is gone.
        UIEventListener.Get(_clickTargetObj).onClick -= OnClick;
        if (_effect != null)
        {
            Object.Destroy(_effect);
        }
    }
}

class ActiveFeatureEffectMono : MonoBehaviour {

	 public string Path;
	 public string Sign;

	/// <summary>
	/// Releases the resource loaded under this Path and Sign; a component without both set does
	/// nothing.
	/// </summary>
	void OnDestroy() {
		if (Path != null && Sign!=null) {
			MyResourceManager.GetInstance().UnloadResources(Path, Sign);
		}
	}
}
