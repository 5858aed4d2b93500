/*
 * Shows a side-by-side comparison of fight scores for up to five heroes per side. Each score's
 * label and bar count up from zero to its final value, and after a delay a result banner appears.
 * Start reads the controller's ScoreSelf and ScoreObj lists, so Controller must be assigned before
 * Start runs. Start binds one UI item to each entry and finds the largest score across both sides.
 * Update raises the displayed values at a rate derived from that maximum, and ShowResultTitle is
 * invoked two seconds after Start to pick banner sprites from Result.
 */
using UnityEngine;
using static GameEvent;
using System.Collections.Generic;
using network;

public class AttackContrastWin : MonoBehaviour
{
    /// <summary>
    /// The three sprite arrays are indexed by Result minus one, so Result 1, 2 and 3 map to entries
    /// 0, 1 and 2. Entry 2 also serves as the fallback for any out-of-range Result.
    /// </summary>
    private string[] _titleBarArr = new string[] { "LineLose", "LineWin", "LineLose" };
    private string[] _titlePatternArr = new string[] { "PatternLose", "PatternWin", "PatternLose" };
    private string[] _titleTextArr = new string[] { "FightingLose", "FightingWin", "FightingDraw" };

    private AttackContrastController _controller;
    private List<HeroIcon> _selfHeroes;
    private List<HeroIcon> _objHeroes;
    /// <summary>
    /// Score currently shown for each entry; Update raises it until it reaches that entry's
    /// fight_score.
    /// </summary>
    private List<uint> _selfContrastNow;
    private List<uint> _objContrastNow;
    private List<UILabel> _selfContrastLabels;
    private List<UILabel> _objContrastLabels;
    private List<UISlider> _selfContrastBars;
    private List<UISlider> _objContrastBars;
    /// <summary>
    /// Largest fight_score across both sides; every bar is divided by it, so the top scorer's bar
    /// ends completely full.
    /// </summary>
    private uint _maxScore;
    /// <summary>
    /// Points added per second, sized so that the largest score finishes counting in about 1.5
    /// seconds.
    /// </summary>
    private uint _scoreIncreasePerSc;
    private Transform _resultTitleBar;

    void Awake()
    {
        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
        _resultTitleBar = transform.Find("Background/TitleBar");
        // Kept hidden until ShowResultTitle fills in the sprites and shows it.
        _resultTitleBar.gameObject.SetActive(false);
    }

    void Start()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/firstblood.mp3", false);

        Transform item;
        int count = _controller.ScoreSelf.Count;
        Transform ownPanel = transform.Find("Background/Content/OwnPanel");
        _selfHeroes = new List<HeroIcon>();
        _selfContrastBars = new List<UISlider>();
        _selfContrastLabels = new List<UILabel>();
        // Slots Item1 to Item5 are bound in order to the first entries, and slots past the entry
        // count are hidden. The hero, bar and label lists therefore hold one element per shown
        // entry, in score-list order.
        for(int i = 1; i <= 5; i++)
        {
            item = ownPanel.Find("Item" + i);
            if(i <= count)
            {
                _selfHeroes.Add(item.Find("HeroIcon").gameObject.AddComponent<HeroIcon>());
                _selfContrastBars.Add(item.Find("ExpBar").GetComponent<UISlider>());
                _selfContrastLabels.Add(item.Find("TextHurt").GetComponent<UILabel>());
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
        count = _controller.ScoreObj.Count;
        Transform objPanel = transform.Find("Background/Content/OpponentPanel");
        _objHeroes = new List<HeroIcon>();
        _objContrastBars = new List<UISlider>();
        _objContrastLabels = new List<UILabel>();
        for(int i = 1; i <= 5; i++)
        {
            item = objPanel.Find("Item" + i);
            if(i <= count)
            {
                _objHeroes.Add(item.Find("HeroIcon").gameObject.AddComponent<HeroIcon>());
                _objContrastBars.Add(item.Find("ExpBar").GetComponent<UISlider>());
                _objContrastLabels.Add(item.Find("TextHurt").GetComponent<UILabel>());
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }

        // The maximum starts at zero and is taken over both teams, so both sides' bars share one
        // scale.
        _maxScore = 0;
        count = _controller.ScoreSelf.Count;
        _selfContrastNow = new List<uint>();
        for(int i = 0; i < count; i++)
        {
            if(_maxScore < _controller.ScoreSelf[i].fight_score)
            {
                _maxScore = _controller.ScoreSelf[i].fight_score;
            }
            _selfHeroes[i].SetInfo(GenHero(_controller.ScoreSelf[i]), null, true, true, true);
            _selfContrastBars[i].value = 0;
            _selfContrastLabels[i].text = "0";
            _selfContrastNow.Add(0);
        }
        count = _controller.ScoreObj.Count;
        _objContrastNow = new List<uint>();
        for(int i = 0; i < count; i++)
        {
            if(_maxScore < _controller.ScoreObj[i].fight_score)
            {
                _maxScore = _controller.ScoreObj[i].fight_score;
            }
            _objHeroes[i].SetInfo(GenHero(_controller.ScoreObj[i]), null, true, true, true);
            _objContrastBars[i].value = 0;
            _objContrastLabels[i].text = "0";
            _objContrastNow.Add(0);
        }

        // Rounds the rate up. For example, a maxScore of 100 gives 66.67, and adding 0.999 then
        // truncating gives 67 points per second. If every score is zero, the rate is zero and
        // Update never enters its branch.
        _scoreIncreasePerSc = (uint)(_maxScore / 1.5f + 0.999f);

        Invoke("ShowResultTitle", 2f);
    }

    void Update()
    {
        int count = _controller.ScoreSelf.Count;
        uint score;
        for(int i = 0; i < count; i++)
        {
            score = _controller.ScoreSelf[i].fight_score;
            if(score > _selfContrastNow[i])
            {
                // The per-frame step is rounded up, so each frame adds at least one point. For
                // example, rate 67 with deltaTime 0.016 gives 1.07, plus 0.999 truncates to 2. The
                // overshoot is clamped back to the target just below.
                _selfContrastNow[i] += (uint)(_scoreIncreasePerSc * Time.deltaTime + 0.999f);
                if(_selfContrastNow[i] > score)
                {
                    _selfContrastNow[i] = score;
                }
                _selfContrastLabels[i].text = _selfContrastNow[i].ToString();
                // Fill fraction against the shared maximum: 50 of a maxScore of 100 gives 0.5.
                // This branch only runs when a score is positive, so maxScore is nonzero here.
                _selfContrastBars[i].value = (float)_selfContrastNow[i] / _maxScore;
            }
        }
        count = _controller.ScoreObj.Count;
        for(int i = 0; i < count; i++)
        {
            score = _controller.ScoreObj[i].fight_score;
            if(score > _objContrastNow[i])
            {
                _objContrastNow[i] += (uint)(_scoreIncreasePerSc * Time.deltaTime + 0.999f);
                if(_objContrastNow[i] > score)
                {
                    _objContrastNow[i] = score;
                }
                _objContrastLabels[i].text = _objContrastNow[i].ToString();
                _objContrastBars[i].value = (float)_objContrastNow[i] / _maxScore;
            }
        }
    }

    private void ShowResultTitle()
    {
        // Only Result values 1 to 3 have matching sprites.
        if(_controller.Result > 0 && _controller.Result <= 3)
        {
            _resultTitleBar.GetComponent<UISprite>().spriteName = _titleBarArr[_controller.Result - 1];
            _resultTitleBar.Find("Pattern").GetComponent<UISprite>().spriteName = _titlePatternArr[_controller.Result - 1];
            _resultTitleBar.Find("Text").GetComponent<UISprite>().spriteName = _titleTextArr[_controller.Result - 1];
        }
        else
        {
            // Any other value is logged and shown with the third entry of each array.
            Debug.LogError("wrong result: " + _controller.Result);
            _resultTitleBar.GetComponent<UISprite>().spriteName = _titleBarArr[2];
            _resultTitleBar.Find("Pattern").GetComponent<UISprite>().spriteName = _titlePatternArr[2];
            _resultTitleBar.Find("Text").GetComponent<UISprite>().spriteName = _titleTextArr[2];
        }
        _resultTitleBar.gameObject.SetActive(true);
    }

    /// <summary>
    /// Copies the identifying and display fields of a score entry into a new hero object, so that
    /// HeroIcon.SetInfo can draw it.
    /// </summary>
    private hero GenHero(pb_offline_pvp_battle_score score)
    {
        var hero = new hero();
        hero.uuid = score.hero_uuid;
        hero.id = score.hero_base_id;
        hero.icon = score.icon;
        hero.star = score.star;
        hero.lv = score.level;
        hero.lv2 = score.level_trengthen;
        hero.phase = score.phase;
        return hero;
    }

    /// <summary>
    /// While a battle scene is active, closing first switches to the main scene in its SMELTING
    /// mode; in both cases the window is then closed.
    /// </summary>
    private void OnClose(GameObject button)
    {
        if (MyScene.GetInstance().NowBattleScene != null)
        {
            MyScene.GetInstance().SetScene(new MainScene(MainSceneType.SMELTING));
            WindowManager.GetInstance().CloseWindow(typeof(AttackContrastWin).Name);
        }
        else
        {
            WindowManager.GetInstance().CloseWindow(typeof(AttackContrastWin).Name);
        }
    }

    /// <summary>
    /// Must be set before Start runs, because Start and Update read the score lists through it.
    /// </summary>
    public AttackContrastController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
