/*
 * Lets the player pick one of three difficulties, each locked behind a player level from
 * _openLevel. Awake wires the three flags, lights the guide effect on the flag whose level equals
 * the static GuideLevelId, and then clears that id. Start fills in the cleared level and star
 * counts from GameData.INFINITE_DATA, plus how many levels remain until the next extra reward and
 * the next buff. Picking a difficulty stacks a squad window during a battle or opens the fighting
 * window outside one, and the leave button and mask also depend on whether a battle scene exists.
 */
using static GameConfig;
using UnityEngine;

/// <summary>
/// 无尽选难度界面
/// </summary>
public class InfiniteDifficultySelect : MonoBehaviour
{
    /// <summary>
    /// 关卡 x-y
    /// </summary>
  private UILabel _lbLevelId;

    /// <summary>
    /// 已获星数
    /// </summary>
  private UILabel _lbStar1;

    /// <summary>
    /// 总星数
    /// </summary>
  private UILabel _lbStar2;

    /// <summary>
    /// 额外奖励提示
    /// </summary>
  private UILabel _lbExtraRewardTip;

    /// <summary>
    /// 额外属性提示
    /// </summary>
    private UILabel _lbExtraBuffTip;

    /// <summary>
    /// 当前关卡ID
    /// </summary>
  private int _level_id;

    /// <summary>
    /// 总星数
    /// </summary>
  private int _total_star;

    /// <summary>
    /// 当前进度点数
    /// </summary>
  private int _current_star;

    /// <summary>
    /// 选择的难度
    /// </summary>
    private int _selected_level;

  

    // 开放等级
    private static int[] _openLevel = {1,15,20};

    // 引导关卡ID
    private static int GuideLevelId = 0;

    private void Awake()
    {
        Transform root = transform.Find("Background/Content");

        _lbLevelId = root.Find("InfoBar/Level").GetComponent<UILabel>();
        _lbStar1 = root.Find("InfoBar/Star1").GetComponent<UILabel>();
        _lbStar2 = root.Find("InfoBar/Star2").GetComponent<UILabel>();
        _lbExtraRewardTip = root.Find("InfoBar/ExtraRewardTip").GetComponent<UILabel>();
        _lbExtraBuffTip = root.Find("InfoBar/ExtraBuffTip").GetComponent<UILabel>();

        UIEventListener.Get(root.Find("Difficulty1/Flag").gameObject).onClick = OnSelectedLevel;
        UIEventListener.Get(root.Find("Difficulty2/Flag").gameObject).onClick = OnSelectedLevel;
        UIEventListener.Get(root.Find("Difficulty3/Flag").gameObject).onClick = OnSelectedLevel;


        // 按钮引导特效
        CheckGuide(_openLevel[0]);
        // CheckGuide is called with level 1 here, so it can only set GuideLevelId to 1, and only
        // when that guide is pending; a 15 or 20 stored by an earlier CheckGuide call survives and
        // lights its own effect.
        root.Find("Difficulty1/Effect").gameObject.SetActive(GuideLevelId == _openLevel[0]);
        root.Find("Difficulty2/Effect").gameObject.SetActive(GuideLevelId == _openLevel[1]);
        root.Find("Difficulty3/Effect").gameObject.SetActive(GuideLevelId == _openLevel[2]);
        // Clearing the id makes the highlight show once; the next instance shows no effect unless
        // CheckGuide sets the id again.
        GuideLevelId = 0;

        GameObject btnLeave = transform.Find("Background/ButtonBar/ButtonLeave").gameObject;
        // The leave button appears only during a battle, while the closing mask below appears only
        // outside one.
        btnLeave.SetActive(MyScene.GetInstance().NowBattleScene != null);
        UIEventListener.Get(btnLeave).onClick = OnLeaveBattle;

        transform.Find("Mask").gameObject.SetActive(MyScene.GetInstance().NowBattleScene == null);
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    private void Start()
    {
      _level_id = GameData.INFINITE_DATA.LevelId;
      _lbLevelId.text = string.Format("[f2e0ab]累计通关：[-][ffffff]{0}[-]", _level_id.ToString());
      _lbStar1.text = GameData.INFINITE_DATA.CurrentStar.ToString();
      _lbStar2.text = GameData.INFINITE_DATA.TotalStar.ToString();

      int extraRewardTip = 0;
      int extraBuffTip = 0;
      bool extraBuffFound = false;
      // The loop scans levels after the cleared one up to MaxLevel and keeps the first hit of each
      // kind. Levels missing from base_challenge are skipped, and a tip stays 0 if nothing
      // matches. With 10 cleared, a reward at 12 and a buff at 14 give 2 and 3.
      for (int i = _level_id + 1; i <= GameData.INFINITE_DATA.MaxLevel; i++)
      {
          if (GameConfig.base_challenge.ContainsKey(i))
          {
              if (GameConfig.base_challenge[i].reward_extra_tip == 1 && extraRewardTip == 0)
                  extraRewardTip = i - _level_id;

              if (GameConfig.base_challenge[i].extra_buff.Length > 0 && !extraBuffFound)
              {
                  extraBuffTip = i - _level_id - 1; // buff是打完下一关后，加成
                  extraBuffFound = true;
              }
          }
      }
      _lbExtraBuffTip.text = string.Format("[f2e0ab]再打[ffffff] {0} [-]关可加强属性[-]",extraBuffTip);
      _lbExtraRewardTip.text = string.Format("[f2e0ab]再打[ffffff] {0} [-]关可获得额外奖励[-]", extraRewardTip);
    }

    /// <summary>
    /// 选择难度
    /// </summary>    
    private void OnSelectedLevel(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        string parent_name = btn.transform.parent.name;
        // The difficulty comes from the last character of the parent name, so "Difficulty2" gives
        // 2, which reads _openLevel[1] = 15.
        _selected_level = int.Parse(parent_name.Substring(parent_name.Length - 1, 1));
        // Below the required level a notice shows and nothing opens.
        if (GameData.PLAYER_DATA.Level < _openLevel[_selected_level - 1])
        {
            TipsUtils.ShowTextTips(string.Format("军团等级达到[ff0000]{0}[-]开啟", _openLevel[_selected_level - 1]), null, "关闭");
            return;
        }
        // Inside a battle the squad window is stacked on top; otherwise the tower's own squad window is opened.
        if (MyScene.GetInstance().NowBattleScene != null)
          WindowManager.GetInstance().AddWindow("CrusadeSquadWin", CrusadeSquadController.SquadType.Infinite, _selected_level);
        else
          WindowManager.GetInstance().OpenWindow("InfiniteFightingWin", _selected_level);
    }

    private void OnLeaveBattle(GameObject btn)
    {
        // This window is removed before the scene switch, and the squad window is closed after it.
        WindowManager.GetInstance().RemoveWindow("InfiniteDifficultySelect");
        MyScene.GetInstance().SetScene(new MainScene(MainSceneType.SMELTING));
        WindowManager.GetInstance().CloseWindow("CrusadeSquadWin");
    }

    private void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("InfiniteDifficultySelect");
    }

    /// <summary>
    /// 引导开啟UI的按钮
    /// </summary>
    public static void CheckGuide(int playerLevel)
    {
        // Only level 1 also needs the InfiniteMainWin guide to be pending. Levels 15 and 20 set
        // the id without that check, and any other level leaves the id unchanged.
        if (playerLevel == _openLevel[0] && GuideManager.Instance.HasGuide("InfiniteMainWin"))
        {
            GuideLevelId = playerLevel;
            return;
        }
        if (playerLevel == _openLevel[1])
        {
            GuideLevelId = playerLevel;
            return;
        }
        if (playerLevel == _openLevel[2])
        {
            GuideLevelId = playerLevel;
            return;
        }
    }
}
