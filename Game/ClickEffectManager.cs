/// <summary>
/// Lazily created singleton that keeps at most one ground click marker and one role marker alive,
/// never both at once: a ground click destroys the role marker, and a role click destroys the
/// ground marker. Repeated ground clicks move the existing marker while its particle object still
/// exists. Repeated clicks on the same role keep the current marker, and a different role replaces
/// it. DestroyGround and DestroyRole each remove one marker.
/// </summary>
public class ClickEffectManager
{
    private static ClickEffectManager _instance = null;
    private EffectShowBase _groundEffect = null;
    private EffectShowBase _roleEffect = null;
    private ObjectBase _targetRole = null;
    public float _goundHeight = 0f;

    private ClickEffectManager() { }

    public static ClickEffectManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ClickEffectManager();
            }
            return _instance;
        }
    }

    public void ClickGround(UnityEngine.Vector3 position)
    {
        if (_roleEffect != null)
        {
            _roleEffect.RealDestroy();
            _roleEffect = null;
        }
        // If the marker's particle object is gone, a fresh marker is created instead of moving the
        // old one.
        if (_groundEffect != null && _groundEffect.EffPart.ParticleObject != null)
        {
            _groundEffect.EffPart.ParticleObject.transform.position = position;
        }
        else
        {
            // A newly created marker starts at the clicked position; later clicks move it.
            _groundEffect = EffectManager.CreateEffect(5020, null, position, null);
        }
    }

    public void ClickRole(ObjectBase role)
    {
        if (_groundEffect != null)
        {
            _groundEffect.RealDestroy();
            _groundEffect = null;
        }
        if (_roleEffect != null)
        {
            // Clicking the role that is already marked leaves its marker untouched.
            if (_targetRole != role)
            {
                _roleEffect.RealDestroy();
                _targetRole = role;
                _roleEffect = EffectManager.CreateEffect(5003, role, new UnityEngine.Vector3(), null);
            }
        }
        else
        {
            _targetRole = role;
            _roleEffect = EffectManager.CreateEffect(5003, role, new UnityEngine.Vector3(), null);
        }
    }

    public void DestroyGround()
    {
        if (_groundEffect != null)
        {
            _groundEffect.RealDestroy();
            _groundEffect = null;
        }
    }

    public void DestroyRole()
    {
        if (_roleEffect != null)
        {
            _roleEffect.RealDestroy();
            _roleEffect = null;
        }
    }
}
