/*
 * Shows a rotatable hero model inside a UI. SetInfo records the role, asset, target and module,
 * then asks MyResourceManager to load the model prefab. When the load completes, LoadComplete
 * replaces _target's children with the model and adds a foot effect. Strengthen effects are hung
 * on "FX" nodes only when both the model and every effect load have completed; stars above 12 add
 * one extra material. Every resource is loaded under _module and is unloaded with the same module
 * when the asset changes or the component is destroyed. Dragging rotates the target about Y, and
 * clicking plays the role's sound and an animation.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameConfig;

public class HeroModelShow : MonoBehaviour
{
    /// <summary>
    /// Multiplier on the drag rotation.
    /// </summary>
    public float speed = 1;
    private GameObject _model; // 这个是当前英雄的模型
    private _unit_of_art_roles _modelInfo; // 当前英雄的模型信息
    private Transform _target; // 消息发送的对象
    private DataRole _role; // 当前正在显示的英雄
    private string _roleAsset; // 当前英雄的图片
    private int _roleTalentCount;
    private int _strengthenLevel; // 用于判断英雄是否发生了强化
    private string _module; // 所属模块
    private Dictionary<string, string> _hangsEffects = new Dictionary<string, string>(); // 挂在模型上的特效资源
    /// <summary>
    /// A set, so a path is loaded once, and ReleaseResource unloads exactly these paths.
    /// </summary>
    private HashSet<string> _effects = new HashSet<string>(); // 特效资源的本地缓存，用于更换武将时卸载资源
    private bool _hasMaxStrengthenEffect;
    /// <summary>
    /// Counts finished effect loads; the effects are hung once this reaches _effects.Count.
    /// </summary>
    private int _loadCompleteEffectCount;
    private Transform mTrans;
    private bool _canBeDrag = true;  // 是否可以旋转武将
    private Animation action;
    private bool _playOnStart;

    void Start()
    {
        mTrans = this.transform;
    }

    // 拖动事件
    void OnDrag(Vector2 delta)
    {
        if (!_canBeDrag) return;
        // 拖动时不触发点击事件
        UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
        if (_target != null)
        {
            // The rotation is prepended about Y at -0.5 degrees per pixel times speed. Example: a
            // 20-pixel drag to the right with speed 1 turns the target by -10 degrees. Without a
            // target, this object itself rotates.
            _target.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * _target.localRotation;
        }
        else
        {
            mTrans.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * mTrans.localRotation;
        }
    }

    /// <summary>
    /// 设置模型信息
    /// role：武将   target：光晕对象    module：模块名称   playOnStart：击打效果
    /// </summary>
    public void SetInfo(DataRole role, Transform target, string module, bool playOnStart = false)
    {
        // The pendant is added when talents first appear (the stored count was 0) and removed when
        // they drop to 0. Changes between two non-zero counts leave it alone.
        if (_roleTalentCount != role.TalentList.Count)
        {
            if (_roleTalentCount == 0)
            {
                gameObject.AddComponent<FlyPendant>().SetInfo(FlyPendant.Type.LEISURE, role, gameObject);
            }
            else if (role.TalentList.Count == 0 && this.gameObject.GetComponent<FlyPendant>() != null)
            {
                Destroy(this.gameObject.GetComponent<FlyPendant>());
            }
            _roleTalentCount = role.TalentList.Count;
        }
        // Once a role is shown, a later call reloads only when the new StrengthenLevel is 10 or
        // more and the stored one is below 10. Example: stored 8 and new 10 reloads; stored 10 and
        // new 12 returns here. The talent pendant update above still happens either way.
        if (_role != null)
        {
            if (role.StrengthenLevel < 10 || _strengthenLevel >= 10)
            {
                return;
            }
        }
        _role = role;
        _roleAsset = role.Asset;
        _strengthenLevel = role.StrengthenLevel;
        _target = target;
        _module = module;
        _playOnStart = playOnStart;
        // LoadComplete is the callback for this load.
        MyResourceManager.GetInstance().LoadResources(GetAssetPath(), module, LoadComplete);
        string[] strArr = _role.Asset.Split('-');
        string id = strArr[0];
        // The config key is the asset name up to its first '-'.
        _modelInfo = GameConfig.art_roles[_role.Asset.Split('-')[0]];
        // Stars 7 to 12 get max strengthen effects. Effect n is hung on the node named by effect
        // point n, so the two config lists are paired by index.
        if (_role.Star > 6 && _role.Star < 13)
        {
            _loadCompleteEffectCount = 0;
            int n = 0;
            string effectPath;
            foreach (string effect in _modelInfo.max_strengthen_effects)
            {
                effectPath = "Effect/" + effect + ".prefab";
                _hangsEffects[_modelInfo.max_strengthen_effect_points[n]] = effectPath;
                _effects.Add(effectPath);
                n++;
            }
            // Every collected path is loaded; LoadCompleteEffect counts the completions.
            foreach (string effect in _effects)
                MyResourceManager.GetInstance().LoadResources(effect, module, LoadCompleteEffect);
        }
    }

    /// <summary>
    /// 设置模型信息
    /// </summary>
    public void SetInfo(string roleAsset, Transform target, string module, bool playOnStart = false)
    {
        // This overload always removes the talent pendant.
        if (this.gameObject.GetComponent<FlyPendant>() != null) Destroy(this.gameObject.GetComponent<FlyPendant>());
        string oldRoleAsset = _roleAsset;
        if (oldRoleAsset != roleAsset)
        {
            // On an asset change the old children and resources are released, and the role data is
            // reset. A later DataRole call then counts as the first role and passes the strengthen
            // gate.
            if (oldRoleAsset != null && !string.Empty.Equals(oldRoleAsset.Trim()))
            {
                _target.transform.RemoveChildren();
                ReleaseResource();
            }
            _role = null;
            _strengthenLevel = 0;
            _hangsEffects.Clear();
            _effects.Clear();
            _loadCompleteEffectCount = 0;
        }
        _roleAsset = roleAsset;
        _roleTalentCount = 0;
        _target = target;
        _module = module;
        _playOnStart = playOnStart;
        if (oldRoleAsset != _roleAsset)
        {
            // Reloads only when the asset changed. The same asset just updates target, module and
            // playOnStart.
            MyResourceManager.GetInstance().LoadResources(GetAssetPath(), module, LoadComplete);
        }
    }

    /// <summary>
    /// 设置武将是否可以旋转，给hero界面的酿造来设计，没有想到更便捷的方法
    /// </summary>
    public void SetCanBeDrag(bool canBeDrag)
    {
        _canBeDrag = canBeDrag;
    }
    /// <summary>
    /// 获取武将模型资源路径
    /// </summary>
    private string GetAssetPath()
    {
        // Example: asset "H101" gives "Role/H101/H101M.prefab".
        return "Role/" + _roleAsset + "/" + _roleAsset + "M.prefab";
    }

    //获取武将二次重生特效资源路径
    private string GetTwiceRebornEffectAssetPath()
    {
        // Uses the first twice-reincarnation effect entry of the role's config.
        return "Effect/Texture/RoleAlpha/" + GameConfig.art_roles[_role.Asset.Split('-')[0]].twice_reincarnation_effects[0] + ".mat";
    }
    /// <summary>
    /// 武将模型资源加载完毕, 将模型资源添加到当前模型显示对象上
    /// </summary>
    private void LoadComplete()
    {
        // Clears the target so only one model sits under it.
        _target.RemoveChildren();
        _model = NGUITools.AddChild(_target.gameObject, (GameObject)MyResourceManager.GetInstance().GetResource(GetAssetPath()));
        // 添加底部特效
        string id = _roleAsset.Split('-')[0];
        if (GameConfig.art_roles.ContainsKey(id))
        {
            // The foot effect is added only for ids present in art_roles, with the radius taken
            // from config.
            FixedGameObjectEffect effect = new FixedGameObjectEffect(_model, 0f, "Effect/5026", FixedRolePosition.UNDER_FOOT, Vector3.zero, GameConfig.art_roles[id].radius);
            effect.Start();
        }
        if (_playOnStart) OnClick();

        // Effects may finish loading before or after the model. This branch handles the case where
        // they finished first, or where there are none (count 0 >= 0), and LoadCompleteEffect
        // handles the other order.
        if (_loadCompleteEffectCount >= _effects.Count) // 这个可能是解决强化特效没有之前看见的配置
        {
            if (_strengthenLevel >= 10)
            {
                // An "HT" child, when present, is shown from strengthen level 10 up.
                Transform t = _model.transform.Find("HT");
                if (t != null) t.gameObject.SetActive(true);
            }
            HangMaxStrengthenEffect(_model.transform);
        }

        // Stars above 12 load an extra material that is appended to the model's mesh.
        if (_role != null && _role.Star > 12)
        {
            _modelInfo = GameConfig.art_roles[_role.Asset.Split('-')[0]];
            MyResourceManager.GetInstance().LoadResources(GetTwiceRebornEffectAssetPath(), _module, LoadTwiceRebornEffectComplete);
        }
    }


    /// <summary>
    /// 加载特效完成
    /// </summary>
    private void LoadCompleteEffect()
    {
        _loadCompleteEffectCount++;
        // The _model check covers the case where the model is not loaded yet; LoadComplete hangs
        // the effects later.
        if (_loadCompleteEffectCount >= _effects.Count && _model != null)
        {
            if (_strengthenLevel >= 10)
            {
                Transform t = _model.transform.Find("HT");
                if (t != null)
                    t.gameObject.SetActive(true);
            }
            HangMaxStrengthenEffect(_model.transform);
        }
    }

    private void LoadTwiceRebornEffectComplete()
    {
        if (_role.Star > 12)
        {
            Material material = MyResourceManager.GetInstance().GetResource(GetTwiceRebornEffectAssetPath()) as Material;
            // The mesh is looked up as a child named after the asset. The material is appended as
            // one extra slot: two existing materials become an array of three, with the new one at
            // index 2.
            SkinnedMeshRenderer meshRenderer = _model.transform.Find(_roleAsset).GetComponent<SkinnedMeshRenderer>();
            int baseTextureCount = meshRenderer.materials.Length;
            Material[] materials = new Material[baseTextureCount + 1];
            meshRenderer.materials.CopyTo(materials, 0);
            materials[baseTextureCount] = material;
            meshRenderer.materials = materials;
        }
    }

    /// <summary>
    /// 挂载最大强化特效，递归
    /// </summary>
    private void HangMaxStrengthenEffect(Transform father)
    {
        // A depth-first walk over the whole hierarchy. A node gets an effect instance only if its
        // name starts with "FX" and is a key in _hangsEffects; the instance is placed at zero
        // local position.
        if (father.name.StartsWith("FX") && _hangsEffects.ContainsKey(father.name))
        {
            GameObject go = Instantiate(MyResourceManager.GetInstance().GetResource(_hangsEffects[father.name])) as GameObject;
            go.transform.parent = father;
            go.transform.localPosition = new Vector3();
            go.transform.localRotation = new Quaternion();
        }
        int len = father.childCount;
        for (int i = 0; i < len; i++)
        {
            HangMaxStrengthenEffect(father.GetChild(i));
        }
    }

    /// <summary>
    /// 点击事件，播放武将音乐、动画、特效
    /// </summary>
    void OnClick()
    {

        // Shares the drag flag, so disabling rotation also disables click playback.
        if (!_canBeDrag) return;
        // 播放武将的音乐
        SoundManager.GetInstance().LoadAndPlayRoleSounds(_roleAsset);
        // 播放武将的动画
        action = _target.GetComponentInChildren<Animation>();
        if (action == null) return;
        // Plays "idle01" when the model has it, otherwise "attack", and queues "idle" after either
        // one.
        if (action["idle01"] != null)
        {
            action.CrossFade("idle01");
        }
        else
        {
            action.CrossFade("attack");
        }
        action.PlayQueued("idle");
    }

    void OnDestroy()
    {
        // Releases everything this component created or loaded.
        Destroy(_model);
        if (this.gameObject.GetComponent<FlyPendant>() != null) Destroy(this.gameObject.GetComponent<FlyPendant>());
        ReleaseResource();
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    private void ReleaseResource()
    {
        // Unloads with the same _module that was used to load.
        MyResourceManager.GetInstance().UnloadResources(GetAssetPath(), _module);
        foreach (string effect in _effects)
            MyResourceManager.GetInstance().UnloadResources(effect, _module);
    }
}
