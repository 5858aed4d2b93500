/*
 * Adds a health bar to the hero portrait. Awake also caches the bar sprite and its percentage
 * label, and SetInfo fills them after the base call fills the portrait.
 */
using UnityEngine;

public class HeroIconWithBlood : HeroIcon
{
    protected UISprite _blood;
    protected UILabel _bloodText;

    protected override void InitializeWhenAwake()
    {
        base.InitializeWhenAwake();

        _blood = transform.Find("BloodBg/Blood").GetComponent<UISprite>();
        _bloodText = transform.Find("BloodBg/BloodText").GetComponent<UILabel>();
    }

    public void SetInfo(int hp, DataRole role, GameEvent.HeroIconCallBack callBack = null, bool showStar = true,
                        bool showLevel = true, bool showStrengthen = true)
    {
        SetInfo(role, callBack, showStar, showLevel, showStrengthen);

        if (role == null)
        {
            _blood.fillAmount = 0;
            _bloodText.text = "0%";
        }
        else
        {
            // hp is read as thousandths. Example: 350 gives a fill of 0.35 and the text "35%". An
            // hp of 0 or less makes the icon not operable, which darkens it.
            float rate = hp / 1000f;
            _blood.fillAmount = rate;
            _bloodText.text = (int) (rate * 100) + "%";
            Operable = hp > 0;
        }
    }
}
