/*
 * Runs a scripted first battle. In the first scene, a pre-battle story plays, and when it
 * completes a first-battle guide is created. The guide is then advanced on each tenth-second tick
 * with the player's position and on each monster death with that monster's id. Pause and chat are
 * always hidden, skill icons are hidden in the first scene, and fighters come from fixed
 * first-battle data. Every ending reaches the base as "Win".
 */
using System.Collections.Generic;

public class FirstLevelBattleScene : LevelBattleScene
{
    private WindowGuide _guide;
   
    public FirstLevelBattleScene(int id) : base(id) 
    {
        // When this check passes, joystick on and beat-back off are saved to the message store and
        // also applied to the live system-control controller.
        if(GameUtils.IsComplex())
        {
            GameMessage msg = EngineManager.GetInstance().Message;
            msg.SetAttribute("rocker", "True");
            msg.SetAttribute("beatBack", "False");
            msg.Save();

            SystemCtrlController systemControl = ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController;
            systemControl.Joystick = true;
            systemControl.BeatBack = false;
        }
    }

    protected override void TimesOut()
    {
        if(!_battleEnded)
        {
            EndAllBattle("win");
        }
    }

    protected override void CheckGuide()
    {
        if (_isFirstScene)
        {
           return;
        }
        base.CheckGuide();
    }

    protected override bool CheckStory()
    {
        if (_isFirstScene)
        {
            StoryManager.Instance.BuildStoryWin(StoryManager.StoryType.BEFORE_FIRST_BATTLE);
            // Returning true reports that a story is playing; the guide is built only once that
            // story completes.
            StoryManager.Instance.StoryComplete += CreatGuide;
            return true;
        }
        return false;
    }

    private void CreatGuide()
    {
        // Unsubscribing first makes this handler run once, even if StoryComplete fires again
        // later.
        StoryManager.Instance.StoryComplete -= CreatGuide;
        _guide = new GuideFirstBattle();
    }

    protected override void GeneratePlayers()
    {
        base.GeneratePlayers();
        _battleWinCon.HidePauseAndChat();
        if (_isFirstScene)
        {
            _battleWinCon.ShowSkillIcon(false);
        }
    }

    protected override DataRole GetFightByIndex(int index)
    {
        return GameData.FIRST_BATTLE_ROLE_DATA.GetFightByIndex(index);
    }

    public override void RunTenthSecond()
    {
        base.RunTenthSecond();
        
        if (_guide != null && _playerRole != null && _isFirstScene)
        {
            (_guide as GuideFirstBattle).CheckNextGuide(_playerRole.GameView.transform.position);
        }
    }

    public override void EndAllBattle(string result = "Win")
    {
        // The result argument is ignored, so the timeout and every other caller end this scene as
        // "Win".
        base.EndAllBattle("Win");
    }

    public override void ExitForMain()
    {
        base.ExitForMain();
        MyResourceManager.GetInstance().UnloadSignResources(ExporterPlan.FirstBattle, false);
    }

    /// <summary>
    /// Builds a new list, so callers can change it without touching _monsterList.
    /// </summary>
    public List<ObjectBase> GetMonsterList()
    {
        List<ObjectBase> list = new List<ObjectBase>();

        foreach (MonsterRole monster in _monsterList)
        {
            list.Add(monster);
        }

        return list;
    }

    public override void MonsterDie(ObjectBase role)
    {
        base.MonsterDie(role);
        if (_isFirstScene && _guide != null)
        {
            (_guide as GuideFirstBattle).CheckNextGuide(role.Id);
        }
		// Every dying role is cast to MonsterRole; a boss type above 1 also sends the common
		// process message.
		if((role as MonsterRole).BossType > 1)
        {
            SocketClient.GetInstance().SendCommenProcess(6);
        }
    }
}
