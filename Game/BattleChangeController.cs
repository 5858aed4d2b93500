/*
 * Shows the loading-tip window for a battle transition. It preloads a randomly chosen tip's
 * prefab, builds the window only once that load finishes, and picks a new tip when it closes. The
 * constructor chooses a tip record from the current Type and starts loading its prefab. Init loads
 * the same path again, this time with Complete as the callback. Complete then runs base.Init,
 * attaches the window and starts a timer that fires AppearSuccess after the fade-in. The public
 * state field moves from 3 to 0 on Create, then 1 after the fade-in, then 2 on Dispose.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleChangeController : ControllerBase
{
    public int Extra;
    protected List<string> _ignoreList;
    private BattleChangeWin _mono;
    private BattleChangeVO _bcVO;
    private string PATH = "Windows/BattleChangeWin/";
    public BattleChangeType Type = BattleChangeType.LevelBattleNormal;
    public int state = 3;

    public BattleChangeController()
    {
        _waitType = 0;
        _windowPath = new string[] { "Windows/BattleChangeWin.prefab" };
        // A first tip is chosen at construction so that its prefab is already loading before the
        // window is created.
        _bcVO = GetAssetsToType((int)Type);
        MyResourceManager.GetInstance().LoadResources(_bcVO.path, "BattleChangeController_VO", null);
    }

    protected override void Init()
    {
        // base.Init is deferred to Complete, so the window object exists only after this resource
        // load reports back.
        MyResourceManager.GetInstance().LoadResources(_bcVO.path, "BattleChangeController_VO", new MyResourceManager.LoadResourceComplete(Complete));
    }

    public override bool Create()
    {
        Debug.Log("Battle Change Type:" + Type);
        state = 0;
        return base.Create();
    }

    private void Complete()
    {
        base.Init();
        _mono = _mono_object.AddComponent<BattleChangeWin>();
        _mono.Type = Type;
        _mono.Extra = Extra;
        _mono.BCVO = _bcVO;
        // The delay equals the prefab's TweenAlpha duration, so AppearSuccess runs once the
        // fade-in has played.
        new Timer(_mono_object.GetComponent<TweenAlpha>().duration, new TimerEvent(AppearSuccess), 0, false);
    }

    private void AppearSuccess()
    {
        if (MyScene.GetInstance().NowBattleScene == null)
        {
            // Outside a battle scene every window is closed once the transition has covered the
            // screen.
            WindowManager.GetInstance().DisposeAll();
        }
        state = 1;
    }

    public override void Dispose()
    {
        if (_disposed)
        {
            return;
        }
        if (_mono_object != null)
        {
            _mono.EndFill();
            state = 2;
            base.Dispose();
        }
        // When Type is nonzero, another random tip is picked for the next transition. The old
        // prefab is unloaded only if the new tip uses a different path, and the new one is
        // preloaded.
        if ((int)Type != 0)
        {
            BattleChangeVO nextVO = GetAssetsToType((int)Type);
            if (_bcVO.path != nextVO.path)
            {
                MyResourceManager.GetInstance().UnloadResources(_bcVO.path, "BattleChangeController_VO");
            }
            _bcVO = nextVO;
            MyResourceManager.GetInstance().LoadResources(_bcVO.path, "BattleChangeController_VO", null);
        }
    }

    private BattleChangeVO GetAssetsToType(int type)
    {
        // Type 20 shares the tip list of type 2, and any type missing from loading_tip_config also
        // falls back to 2.
        if (type == 20)
        {
            type = 2;
        }
        if (!GameConfig.loading_tip_config.ContainsKey(type))
        {
            type = 2;
        }
        // The int overload of Random.Range excludes its upper bound, so with 3 tip ids the index
        // is 0, 1 or 2.
        int index = Random.Range(0, GameConfig.loading_tip_config[type].param.Length);
        int tipId = GameConfig.loading_tip_config[type].param[index];
        BattleChangeVO vo = new BattleChangeVO();
        vo.Write(GameConfig.loading_tip[tipId]);
        return vo;
    }

    public string GetChangeTypePath()
    {
        return _bcVO.path;
    }
}
