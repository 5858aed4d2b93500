/*
 * Draws a character's health bar as a particle material texture. Start copies the three materials
 * of the HaemalStrand prefab, reads their textures and subscribes to the role's hp event. Each
 * change rebuilds a texture from the filter image, a black background strip and a green strip
 * whose width follows the health ratio.
 */
using UnityEngine;

/// <summary>
/// 血丝
/// </summary>
public class HaemalStrands : MonoBehaviour {
    private ParticleSystem _parti_sys;  // 粒子系统
    private Material _mt;
    private Texture2D _hs_Black;
    private Texture2D _hs_Green;
    private Texture2D _hs_filer;
    private Material _mat_bg; //背景
    private Material _mat_life; //血条
    private Material _mat_filter;
    private ObjectBase _role;
    private int _lastWidth=-1;

    public void Start() {
        GameObject prefabObj = Instantiate(MyResourceManager.GetInstance().GetResource("Effect/HaemalStrand.prefab") as GameObject);
        _mat_bg = new Material(prefabObj.GetComponent<MeshRenderer>().materials[0]);
        _mat_life = new Material(prefabObj.GetComponent<MeshRenderer>().materials[1]);
        _mat_filter = new Material(prefabObj.GetComponent<MeshRenderer>().materials[2]);
        Destroy(prefabObj);

        _hs_Black = _mat_bg.mainTexture as Texture2D;
        _hs_Green = _mat_life.mainTexture as Texture2D;
        _hs_filer = _mat_filter.mainTexture as Texture2D;

        // The role comes from BaseData on the root of this object's hierarchy.
        _role = transform.root.GetComponent<BaseData>()._objBase;

        _parti_sys = GetComponent<ParticleSystem>();
        _role._hpEvent += ConverTexture;

        if (_mat_filter != null && _hs_Black != null) {
            ConverTexture(_role);
        }
    }

    public void LateUpdate() {
      
    }

    public void ConverTexture(ObjectBase rb) {
        // 白色不变，绿色头顶，黑色铺底色
        int width = (int)Mathf.Round(_role.Hp / (float)_role.HpMax.Value * 104);
        // Skips the rebuild when the pixel width is unchanged, so small hp changes build no new
        // texture.
        if (_lastWidth == width) {
            return;
        }
        _lastWidth = width;

        Texture2D texture = new Texture2D(_hs_filer.width, _hs_filer.height);
        // The fixed regions assume all three source textures are at least 128×128 and readable;
        // the green strip is inset one pixel inside the black one.
        texture.SetPixels(0, 0, 128, 128, _hs_filer.GetPixels(0, 0, 128, 128));
        texture.SetPixels(11, 53, 106, 22, _hs_Black.GetPixels(11, 53, 106, 22));
        texture.SetPixels(12, 54, width, 20, _hs_Green.GetPixels(12, 54, width, 20));
        texture.Apply();

        // Destroys the texture built on the previous call but never the prefab's own filter
        // texture.
        if (_mat_filter.mainTexture != null && _mat_filter.mainTexture != _hs_filer) {
            Destroy(_mat_filter.mainTexture);
        }
        _mat_filter.mainTexture = texture;
        _parti_sys.renderer.material = _mat_filter;
    }
}
