/// <summary>
/// HeroRecruitController.Type values; 4 is the ten-hero recruit, as ShowManyRecruit sets it.
/// </summary>
public enum eHeroRecruitType
{
    HRT_HP = 4,
}
