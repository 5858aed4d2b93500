
/// <summary>
/// Builds a two-step skill guide in hero info: press the skill button, then see a prompt to pick a
/// skill.
/// </summary>
class GuideSkillUpgrade2 : WindowGuide
{
    public GuideSkillUpgrade2()
    {
        AddGuide(1, new GuideData(
            "SpriteRight/ButtonBar/ButtonSkill",
            null, ControlerManager.GetControler("HeroInfoWin"), null, 1, 0.5f));
        AddGuide(2, new GuideData(
            null, null, ControlerManager.GetControler("HeroInfoWin"),
            "选择一个技能开始升级吧！", 5, 0.3f));

        Init();

    } 
}
