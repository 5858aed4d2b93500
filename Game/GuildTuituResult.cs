/*
 * Result panel for the guild boss battle. Start reads GuildTuitu data and shows win art when the
 * boss HP is 0, lose art otherwise, along with the damage dealt and the time left. Return removes
 * the "InfiniteResult" window and exits the battle scene to the main scene.
 */
using UnityEngine;

public class GuildTuituResult : MonoBehaviour
{
    UISprite _titleLine = null;
    UISprite _titleBg = null;
    UISprite _titleWord = null;
    UILabel _textDamage = null;
    UILabel _textTime = null;

    void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _textDamage = content.Find("TextDamage").GetComponent<UILabel>();
        _textTime = content.Find("TextTime").GetComponent<UILabel>();
        _titleLine = content.Find("TitleBar").GetComponent<UISprite>();
        _titleBg = content.Find("TitleBar/Pattern").GetComponent<UISprite>();
        _titleWord = content.Find("TitleBar/Text").GetComponent<UISprite>();

        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonReturn").gameObject).onClick = OnBack;
    }
    void Start()
    {
        GuildTuituData data = GameData.MY_GUILD.GuildTuitu;
        if (data.BossHp == 0)
        {
            _titleLine.spriteName = "LineWin";
            _titleBg.spriteName = "PatternWin";
            _titleWord.spriteName = "TextWin";
        }
        else
        {
            _titleLine.spriteName = "LineLose";
            _titleBg.spriteName = "PatternLose";
            _titleWord.spriteName = "TextLose";
        }
        // Damage is the maximum HP minus the remaining HP: 5000 max with 1200 left shows 3800.
        _textDamage.text = (data.BossHpMax - data.BossHp).ToString();
        // Time left is floored and clamped at zero before formatting, so -2.5 becomes -3 and then
        // 0.
        _textTime.text = Mathf.Max(0, Mathf.FloorToInt(data.LeftTime)).ToTimeFormatMMSS();
    }

    void OnBack(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("InfiniteResult");
        MyScene.GetInstance().NowBattleScene.ExitToMain(false);
    }
}
