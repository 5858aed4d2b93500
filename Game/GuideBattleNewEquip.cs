/// <summary>
/// One-step battle guide that shows the star-level power bonus table in BattleWin with
/// _alwaysMaskIndex 100, and starts itself immediately after Init.
/// </summary>
class GuideBattleNewEquip : WindowGuide
{
    public GuideBattleNewEquip()
    {
        _alwaysMaskIndex = 100;
        AddGuide(1, new GuideData(null, null, ControlerManager.GetControler("BattleWin"),
            "想要轻松战胜神力守护者，需要英雄的更高星级！\n"
+ "1星神力压制：攻击+20，护甲+10，生命+2%\n" 
+ "2星神力压制：攻击+50，护甲+20，生命+5%   \n"
+ "3星神力压制：攻击+100，护甲+50，生命+15%\n"
+ "4星神力压制：攻击+150（+10%），护甲+100（10%），生命+20%\n"
+ "5星神力压制：攻击+250（+15%），护甲+150（20%），生命+40%\n"
+ "6星神力压制：攻击+400（+20%），护甲+200（30%），生命+60% "

            , 0));
        Init();
        NextGuide();
    }
}
