/*
 * Draws bars for a role into its own 128x128 transparent texture, which a particle system placed
 * above the role displays. Initialize must run once first; it loads the six source textures, their
 * sizes, the shader and the empty template that every instance copies. The constructor chooses
 * which fill and background pairs to draw and where, then hooks the role's hp event and, for
 * summoned roles, the controller's UpdateEvent. Destroy removes those handlers and frees the
 * copies. BarLoader does the pixel work.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ParticleProgressBar
{
    /// <summary>
    /// Composites a fill texture over a background strip inside drawOn. _barWidth records how many
    /// fill columns are already drawn, so each Update touches only the columns that changed.
    /// </summary>
    public class BarLoader
    {
        private Texture2D _drawOn;
        private Texture2D _pre;
        private Texture2D _bg;
        /// <summary>
        /// Both size arrays are {width, height} in pixels.
        /// </summary>
        public int[] _preSize;
        private int[] _bgSize;
        private int _startHeight;
        private int[] _preOffset;
        private int[] _bgOffset;
        private int _barWidth;

        public BarLoader(Texture2D drawOn, Texture2D pre, int[] preSize, Texture2D bg, int[] bgSize, int startHeight)
        {
            _drawOn = drawOn;
            _pre = pre;
            _preSize = preSize;
            _bg = bg;
            _bgSize = bgSize;
            _startHeight = startHeight;

            // Centers the background horizontally at row startHeight and centers the fill inside
            // it. For the player pair (fill 111x16, background 120x26) on a 128 texture with
            // startHeight 51, the background starts at x 4 and the fill at (8, 56).
            _bgOffset = new int[] { (drawOn.width - _bgSize[0]) >> 1, startHeight };
            _preOffset = new int[] { (drawOn.width - _preSize[0]) >> 1, startHeight + ((_bgSize[1] - _preSize[1]) >> 1) };

            // Only the background is drawn here. The fill appears on the first Update, because
            // _barWidth starts at 0.
            _drawOn.SetPixels(_bgOffset[0], _bgOffset[1], _bgSize[0], _bgSize[1], _bg.GetPixels(0, 0, _bgSize[0], _bgSize[1]));
            _barWidth = 0;
        }

        public void Update(float percent)
        {
            // Values above 1 are clamped and negative widths become 0, so the fill stays inside
            // its strip. For example, 0.5 on a 111-wide fill gives 55 columns.
            percent = Mathf.Min(percent, 1f);
            int width = (int)(_preSize[0] * percent);
            if (width < 0)
            {
                width = 0;
            }
            if (width > _barWidth)
            {
                // When the bar grows, the fill's columns from the old width to the new width are
                // copied.
                _drawOn.SetPixels(_preOffset[0] + _barWidth, _preOffset[1], width - _barWidth, _preSize[1], _pre.GetPixels(_barWidth, 0, width - _barWidth, _preSize[1]));
            }
            else if (_barWidth > width)
            {
                // When the bar shrinks, background columns are restored over the full background
                // height. The source x converts the drawOn column to background coordinates by
                // subtracting the background offset.
                _drawOn.SetPixels(_preOffset[0] + width, _bgOffset[1], _barWidth - width, _bgSize[1], _bg.GetPixels(_preOffset[0] - _bgOffset[0] + width, 0, _barWidth - width, _bgSize[1]));
            }

            _barWidth = width;

            // Uploads the edited pixels to the GPU; without this call the changes stay only in the
            // CPU copy.
            _drawOn.Apply();
        }
    }

    /// <summary>
    /// Shared by all bars and filled by Initialize: six textures from the ProgressSource prefab's
    /// materials, indexed 0 to 5, each with a matching {width, height}.
    /// </summary>
    private static Dictionary<int, Texture2D> _textures;
    private static Dictionary<int, int[]> _textureSizes;
    private static Shader _shader;
    private static Texture2D _formalEmptyTexture;

    protected ObjectBase _roleObj;
    protected ParticleSystem _partSys;
    protected Shader _sha;
    protected Texture2D _texture;
    protected BarLoader _progressBar;

    private BarLoader _summonBar; // 召唤时间进度条

    /// <summary>
    /// Set by Destroy. The subclass checks it too before unhooking its own handlers.
    /// </summary>
    protected bool _destoryed = false;

    public ParticleProgressBar(ObjectBase obj, ParticleProgressBarType type)
    {
        _roleObj = obj;
        // Each bar gets its own particle instance from the ParticleProgress prefab.
        _partSys = ((GameObject)GameObject.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/ParticleProgress.prefab"))).GetComponent<ParticleSystem>();

        InitTextrue(type);
    }

    public static void Initialize()
    {
        _textures = new Dictionary<int, Texture2D>();
        GameObject go = (GameObject)GameObject.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/ProgressSource.prefab"));
        // Requires the prefab's renderer to have at least six materials.
        for (int i = 0; i < 6; ++i)
        {
            _textures[i] = go.renderer.materials[i].mainTexture as Texture2D;
        }
        _textureSizes = new Dictionary<int, int[]>();

        // The constructor uses the sizes in pairs: 0/1 for the enemy fill and background, 2/3 for
        // the timer fill and background, and 4/5 for the player fill and background.
        _textureSizes[0] = new int[] { 111, 11 };
        _textureSizes[1] = new int[] { 117, 17 };
        _textureSizes[2] = new int[] { 110, 12 };
        _textureSizes[3] = new int[] { 116, 18 };
        _textureSizes[4] = new int[] { 111, 16 };
        _textureSizes[5] = new int[] { 120, 26 };

        _shader = go.renderer.materials[0].shader;

        Color color = new Color(0, 0, 0, 0);
        // A fully transparent template that InitTextrue copies for every bar, so areas with no bar
        // stay see-through.
        _formalEmptyTexture = new Texture2D(128, 128);
        for (int i = 0; i < 128; ++i)
        {
            for (int j = 0; j < 128; ++j)
            {
                _formalEmptyTexture.SetPixel(i, j, color);
            }
        }
    }

    protected void InitTextrue(ParticleProgressBarType type)
    {
        _partSys.transform.parent = _roleObj.GameView.transform;
        ResetPosition();

        // Copies the shader and the blank texture, so drawing on one bar does not change any other
        // bar's texture.
        _sha = GameObject.Instantiate(_shader);
        _texture = GameObject.Instantiate(_formalEmptyTexture);
        _partSys.renderer.material.shader = _sha;
        _partSys.renderer.material.mainTexture = _texture;

        switch (type)
        {
            case ParticleProgressBarType.PLAYERBAR:
                // Centered vertically: (128 - 26) >> 1 = 51, so the player background fills rows
                // 51 to 76.
                _progressBar = new BarLoader(_texture, _textures[4], _textureSizes[4], _textures[5], _textureSizes[5], (_texture.height - _textureSizes[5][1]) >> 1);
                UpdateBloodBar(_roleObj);
                _roleObj._hpEvent += UpdateBloodBar;
                break;
            case ParticleProgressBarType.KEEPEFFECT:
                // Starts at (128 + 17) >> 1 = 72, just above where an enemy background (rows 55 to
                // 71) would sit. Only the subclass drives this bar.
                _progressBar = new BarLoader(_texture, _textures[2], _textureSizes[2], _textures[3], _textureSizes[3], (_texture.height + _textureSizes[1][1]) >> 1);
                break;
            case ParticleProgressBarType.ENEMYBAR:
                _progressBar = new BarLoader(_texture, _textures[0], _textureSizes[0], _textures[1], _textureSizes[1], (_texture.height - _textureSizes[1][1]) >> 1);
                UpdateBloodBar(_roleObj);
                _roleObj._hpEvent += UpdateBloodBar;
                break;
            case ParticleProgressBarType.SUMMONBAR:
                // The timer bar goes at (128 + 26) >> 1 = 77, just above the player background.
                // The role must be a SummonRole, or the cast gives null.
                _summonBar = new BarLoader(_texture, _textures[2], _textureSizes[2], _textures[3], _textureSizes[3], (_texture.height + _textureSizes[5][1]) >> 1);
                // Drawn once before the event is hooked, so the bar shows the current value
                // immediately.
                UpdateSummonBar(0);
                (_roleObj as SummonRole).Controller.UpdateEvent += UpdateSummonBar;

                _progressBar = new BarLoader(_texture, _textures[4], _textureSizes[4], _textures[5], _textureSizes[5], (_texture.height - _textureSizes[5][1]) >> 1);
                UpdateBloodBar(_roleObj);
                _roleObj._hpEvent += UpdateBloodBar;
                break;
            case ParticleProgressBarType.SUMMONENEMYBAR:
                _summonBar = new BarLoader(_texture, _textures[2], _textureSizes[2], _textures[3], _textureSizes[3], (_texture.height + _textureSizes[1][1]) >> 1);
                UpdateSummonBar(0);
                (_roleObj as SummonRole).Controller.UpdateEvent += UpdateSummonBar;

                _progressBar = new BarLoader(_texture, _textures[0], _textureSizes[0], _textures[1], _textureSizes[1], (_texture.height - _textureSizes[1][1]) >> 1);
                UpdateBloodBar(_roleObj);
                _roleObj._hpEvent += UpdateBloodBar;
                break;
            case ParticleProgressBarType.SUMMONEXPEDITIONBAR:
                // Same layout as SUMMONBAR, but the time left is measured against
                // SceneConstant.EXPEDITION_INVITE_TIME, and the role must be an
                // ExpeditionInvitePlayer.
                _summonBar = new BarLoader(_texture, _textures[2], _textureSizes[2], _textures[3], _textureSizes[3], (_texture.height + _textureSizes[5][1]) >> 1);
                UpdateExpeditionSummonBar(0);
                (_roleObj as ExpeditionInvitePlayer).Controller.UpdateEvent += UpdateExpeditionSummonBar;

                _progressBar = new BarLoader(_texture, _textures[4], _textureSizes[4], _textures[5], _textureSizes[5], (_texture.height - _textureSizes[5][1]) >> 1);
                UpdateBloodBar(_roleObj);
                _roleObj._hpEvent += UpdateBloodBar;
                break;
        }
    }

    public void ResetPosition()
    {
        try
        {
            // Any exception is swallowed, and the particle keeps its previous position.
            _partSys.transform.position = _roleObj.GameView.transform.position + new Vector3(0f, _roleObj.Height.Value , 0f);
        }
        catch
        {
        }
    }

    private void UpdateBloodBar(ObjectBase obj)
    {
        // For example, 30 of 120 hp gives 0.25, which is 27 columns of a 111-wide fill. Hp above
        // the maximum is clamped to a full bar by BarLoader.
        _progressBar.Update((float)obj.Hp / obj.HpMax.Value);
    }

    public void UpdateSummonBar(float deltaTime)
    {
        SummonRole summon = (_roleObj as SummonRole);
        // deltaTime is ignored; the fraction comes from the summon's remaining time divided by its
        // total alive time.
        _summonBar.Update(summon.RestTime / summon.AliveTime);
    }

    public void UpdateExpeditionSummonBar(float deltaTime)
    {
        ExpeditionInvitePlayer invite = (_roleObj as ExpeditionInvitePlayer);
        _summonBar.Update(invite.RestTime / SceneConstant.EXPEDITION_INVITE_TIME);
    }

    public void SetHpVisible(bool visible)
    {
        // Hides or shows the whole particle, so every bar drawn on it is hidden or shown with it.
        _partSys.gameObject.SetActive(visible);
    }

    public bool Destroyed { get { return _destoryed; } }

    /// <summary>
    /// Calling this more than once is harmless because of the _destoryed flag. Event handlers added
    /// in InitTextrue are removed here.
    /// </summary>
    public virtual void Destroy()
    {
        if (_destoryed) return;
        _destoryed = true;
        // Removing a handler that was never added, as for KEEPEFFECT, leaves the event unchanged.
        _roleObj._hpEvent -= UpdateBloodBar;
        SummonRole summon = _roleObj as SummonRole;
        if (summon != null) summon.Controller.UpdateEvent -= UpdateSummonBar;
        ExpeditionInvitePlayer invite = _roleObj as ExpeditionInvitePlayer;
        if (invite != null) invite.Controller.UpdateEvent -= UpdateExpeditionSummonBar;
        // Cleared only after unhooking, so the unhooking steps must stay above this line.
        _roleObj = null;

        // _partSys is a child of the role's view, so it may already have been destroyed along with
        // that view. The catch ignores the resulting exception.
        try
        {
            UnityEngine.Object.Destroy(_texture);
            UnityEngine.Object.Destroy(_partSys.renderer.material);
            UnityEngine.Object.Destroy(_sha);
            _partSys.transform.parent = null;
            UnityEngine.Object.Destroy(_partSys.gameObject);
        }
        catch (Exception) { }
    }
}
