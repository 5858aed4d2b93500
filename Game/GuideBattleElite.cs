/// <summary>
/// One-step battle guide that shows the current level's description in BattleWin with
/// _alwaysMaskIndex 100, and starts itself right after Init.
/// </summary>
class GuideBattleElite : WindowGuide
{
    public GuideBattleElite()
    {
        _alwaysMaskIndex = 100;
        string desc = GameConfig.base_tuitu[MyLevel.Instance.LevelID].desc;
        AddGuide(1, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), desc, 0));
        Init();
        NextGuide();
    }

}
