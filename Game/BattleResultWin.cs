/*
 * Shows the post-battle result panel. On a win it shows the player's exp bar, gold, level, time,
 * up to five rewards and up to three heroes' exp gains. On a loss it shows two tips that open
 * other windows. Awake attaches RewardIcon, HeroIcon and ExpBar components to fixed child slots.
 * Start fills them from the BattleResultWinController set through Controller, while Result comes
 * from the BattleResult controller. Stars appear one by one from a coroutine. The exit button and
 * most tips end in OnClose, which acts once and returns to the main scene.
 */
using UnityEngine;
using System.Collections.Generic;

using network;
public class BattleResultWin : MonoBehaviour
{

    private BattleResultWinController _controller;

    /// <summary>
    /// Must be set before Start, which reads _controller without a null check.
    /// </summary>
    public BattleResultWinController Controller { set { _controller = value; } }

    private ExpBar _expBar;
    private UILabel _textGold;
    private UILabel _textLevel;
    private UILabel _textTime;
    private List<RewardIcon> _rewardList;
    private List<HeroIcon> _heroList;
    private List<ExpBar> _expList;

    private UISprite _effect;
    private UISprite _resultText;
    private GameObject _stars;

    private Transform rewardList;
    private Transform roleList;

    private Transform _winContent;
    private Transform _loseContent;

    void Awake()
    {
        Transform t = transform.Find("Background");

        EventDelegate.Add(
            t.Find("ButtonBar/ButtonExit").GetComponent<UIButton>().onClick, OnClose);

        _winContent = t.Find("Content/Win");
        _loseContent = t.Find("Content/Lose");

        _expBar = _winContent.Find("InfoBar/ExpBar").gameObject.AddComponent<ExpBar>();

        _textGold = _winContent.Find("InfoBar/TextGold").GetComponent<UILabel>();
        _textLevel = _winContent.Find("InfoBar/TextLevel").GetComponent<UILabel>();
        _textTime = _winContent.Find("InfoBar/TextTime").GetComponent<UILabel>();


        _rewardList = new List<RewardIcon>();
        _heroList = new List<HeroIcon>();
        _expList = new List<ExpBar>();

        rewardList = _winContent.Find("RewardList");
        // Expects children named ItemIcon1 to ItemIcon5. The three role slots below likewise
        // expect HeroIcon1..3 and ExpBar1..3.
        for (int i = 0; i < 5; ++i)
        {
            RewardIcon icon = rewardList.Find("ItemIcon" + (i + 1)).gameObject.AddComponent<RewardIcon>();
            _rewardList.Add(icon);
        }

        roleList = _winContent.Find("RoleList");
        for (int i = 0; i < 3; ++i)
        {
            HeroIcon icon = roleList.Find("HeroIcon" + (i + 1)).gameObject.AddComponent<HeroIcon>();
            _heroList.Add(icon);
            ExpBar exp = roleList.Find("ExpBar" + (i + 1)).gameObject.AddComponent<ExpBar>();
            _expList.Add(exp);
        }

        // 标题
        Transform titleBar = t.Find("TitleBar");
        _effect = titleBar.Find("Effect").GetComponent<UISprite>();
        _resultText = titleBar.Find("ResultText").GetComponent<UISprite>();
        _stars = titleBar.Find("Stars").gameObject;
        // The star row is visible only when BATTLE_DATA marks the current level as a boss point.
        _stars.SetActive(GameData.BATTLE_DATA.IsBossPoints(MyLevel.Instance.LevelID));
    }

    void Start()
    {
        // Result is read from the BattleResult controller. Gold, time, rewards, stars and hero
        // data come from _controller.
        BattleResultController controller =
            (BattleResultController)ControlerManager.GetControler("BattleResult");

        _expBar.SetInfo(ExpBar.Type.Normal, GameData.PLAYER_DATA.Exp, GameData.PLAYER_DATA.MaxExp);
        _textGold.text = _controller.Gold.ToString();
        _textLevel.text = GameData.PLAYER_DATA.Level.ToString();
        _textTime.text = _controller.Time.ToTimeFormatMMSS();

        // At most five rewards are shown, and the unused slots are hidden below.
        int count = Mathf.Min(_controller.RewardList.Count, 5);
        for (int i = 0; i < count; ++i)
        {
            _rewardList[i].SetInfo(_controller.RewardList[i]);
        }
        // Shifts the row left by 50 for each extra icon to centre it. For example, 3 rewards give
        // x = -100.
        rewardList.localPosition = new Vector3(-50 * (count - 1), -140);
        for (int i = count; i < 5; ++i)
        {
            _rewardList[i].gameObject.SetActive(false);
        }
        rewardList.localPosition = new Vector3((-50) * (count - 1), -140);

        // index counts the heroes actually shown, so shown heroes fill slots from the first one
        // even when a fight slot is empty. A hero is shown only if the role exists and PrevLevels
        // at the current index is above 0.
        int index = 0;
        for (int i = 0; i < 3; ++i)
        {
            DataRole role = GameData.MY_ROLE_DATA.GetFightByIndex(i + 1);
            if (role != null && _controller.PrevLevels[index] > 0)
            {
                _heroList[index].SetInfo(role);

                UILabel lvLabel = roleList.Find("HeroIcon" + (index + 1) + "/Level").gameObject.GetComponent<UILabel>();
                lvLabel.text = _controller.PrevLevels[index].ToString();
                _expList[index].SetLvLabel(lvLabel);
                _expList[index].PlaySound();
                _expList[index].SetInfo(ExpBar.Type.IncHeroExp, _controller.PrevExps[index], (int)role.Exp, _controller.PrevLevels[index], role.Level, 1.5f);
                ++index;
            }
        }
        // Centres the heroes by 60 for each extra one. For example, 2 heroes give x = -60.
        roleList.localPosition = new Vector3(-60 * (index - 1), 16, 0);
        for (int i = index; i < 3; ++i)
        {
            _heroList[i].gameObject.SetActive(false);
            _expList[i].gameObject.SetActive(false);
        }

        // Sprite names are built from Result, so "Win" selects EffectWin and FightingWin.
        _effect.spriteName = "Effect" + controller.Result;
        _resultText.spriteName = "Fighting" + controller.Result;

        StartCoroutine(SetStarLevel());

        if (controller.Result != "Win")
        {
            _winContent.gameObject.SetActive(false);
            _loseContent.gameObject.SetActive(true);

            // The defaults 1 and 2 apply to levels outside every range below, such as 10 or lower.
            int id1 = 1;
            int id2 = 2;
            if (GameData.PLAYER_DATA.Level >= 11 && GameData.PLAYER_DATA.Level <= 20)
            {
                List<int> items = new List<int>() { 1, 2, 4, 5 };
                // The integer Random.Range excludes its maximum, so 0..3 covers all four items.
                // Removing id1 before the second pick keeps the two tips different.
                id1 = items[Random.Range(0, 4)];
                items.Remove(id1);
                id2 = items[Random.Range(0, 3)];
            }
            else if (GameData.PLAYER_DATA.Level >= 21 && GameData.PLAYER_DATA.Level <= 31)
            {
                List<int> items = new List<int>() { 2, 3, 4, 5 };
                id1 = items[Random.Range(0, 4)];
                items.Remove(id1);
                id2 = items[Random.Range(0, 3)];
            }
            else if (GameData.PLAYER_DATA.Level >= 32 && GameData.PLAYER_DATA.Level <= 35)
            {
                // Levels 32 to 35 always get tips 3 and 7, with no random choice.
                id1 = 3;
                id2 = 7;
            }
            else if (GameData.PLAYER_DATA.Level >= 36 && GameData.PLAYER_DATA.Level <= 1000)
            {
                List<int> items = new List<int>() { 3, 4, 5, 6, 7 };
                id1 = items[Random.Range(0, 5)];
                items.Remove(id1);
                id2 = items[Random.Range(0, 4)];
            }
            // Puts the first chosen tip on the left and the second on the right, and routes both
            // to OnButton.
            _loseContent.Find("TipsItem_" + id1).localPosition = new Vector3(-140, -58, 0);
            _loseContent.Find("TipsItem_" + id2).localPosition = new Vector3(138, -58, 0);
            UIEventListener.Get(_loseContent.Find("TipsItem_" + id1).gameObject).onClick = OnButton;
            UIEventListener.Get(_loseContent.Find("TipsItem_" + id2).gameObject).onClick = OnButton;
        }
    }

    /// <summary>
    /// Reveals one star every half second, with the first after 0.5 s, so 3 stars finish at 1.5 s.
    /// </summary>
    System.Collections.IEnumerator SetStarLevel()
    {
        for (int i = 0; i < _controller.Star; ++i)
        {
            yield return new WaitForSeconds(.5f);
            _stars.transform.Find("Star" + (i + 1) + "/Icon").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Set by the first OnClose, so later calls do nothing.
    /// </summary>
    bool _isExit;
    private void OnButton(GameObject btn)
    {
        // Takes the number after the prefix. For example, "TipsItem_6" gives 6.
        int index = int.Parse(btn.name.Substring("TipsItem_".Length));
        switch (index)
        {
            // Tip 1 does nothing and leaves the panel open.
            case 1:
                break;
            case 2:
                WindowManager.GetInstance().PushWindow("HeroWin");
                OnClose();
                break;
            case 3:
                // Opens one of the three windows, chosen uniformly from indices 0..2.
                string[] windows = new string[] { "HeroWin", "InfiniteMainWin", "ShopWin" };
                string window = windows[UnityEngine.Random.Range(0, 3)];
                WindowManager.GetInstance().PushWindow(window);
                OnClose();
                break;
            case 4:
                WindowManager.GetInstance().PushWindow("HeroWin");
                OnClose();
                break;
            case 5:
                WindowManager.GetInstance().PushWindow("HeroWin");
                OnClose();
                break;
            case 6:
                // Passes 3 as the window argument.
                WindowManager.GetInstance().PushWindow("SystemCtrlWin", new object[] { 3 });
                OnClose();
                break;
            case 7:
                WindowManager.GetInstance().PushWindow("MiraculousWin");
                OnClose();
                break;
            default:
                Debug.LogError("Error Button: " + btn.name);
                OnClose();
                break;
        }

    }

    /// <summary>
    /// The _isExit guard makes disposal and exit happen only once, even after a double click or
    /// after a tip followed by the exit button. ExitToMain receives false here, unlike the true
    /// passed from the pause window.
    /// </summary>
    public void OnClose()
    {
        if (!_isExit)
        {
            _isExit = true;
            SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
            ControlerManager.GetControler("BattleResultWin").Dispose();
            NormalBattleScene battle = MyScene.GetInstance().NowBattleScene;
            battle.ExitToMain(false);

        }
    }

}
