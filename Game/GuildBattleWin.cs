/*
 * Guild boss battle panel. Start fills the labels from GameData.MY_GUILD.GuildTuitu and the config
 * tables, and three buttons open the rules, the squad screen or the guild shop. UpdateInfo is
 * public, so the same refresh can run again later.
 */
using UnityEngine;

public class GuildBattleWin : MonoBehaviour
{
    private GuildBattleController _controller;
    private UILabel _textName;
    private UILabel _textLevel;
    private UILabel _textHp;
    private UILabel _textTime;
    private UILabel _textMyTime;
    private UISprite _bossIcon;

    void Awake()
    {
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        Transform content = transform.Find("Background/Content");
        UIEventListener.Get(content.Find("ButtonRule").gameObject).onClick = OnButtonClick;
        UIEventListener.Get(content.Find("ButtonEnter").gameObject).onClick = OnButtonClick;
        UIEventListener.Get(content.Find("ButtonShop").gameObject).onClick = OnButtonClick;

        _textName = content.Find("NameBar/Text").GetComponent<UILabel>();
        _textLevel = content.Find("LevelBar/Text").GetComponent<UILabel>();
        _textHp = content.Find("HpBar/Text").GetComponent<UILabel>();
        _textTime = content.Find("TimeBar/Text").GetComponent<UILabel>();
        _textMyTime = content.Find("MyTime/Text").GetComponent<UILabel>();
        _bossIcon = content.Find("BossIcon/Icon").GetComponent<UISprite>();
    }

    void Start()
    {
        UpdateInfo();
    }

    public void UpdateInfo()
    {
        GuildTuituData tuituData = GameData.MY_GUILD.GuildTuitu;
        // The config key is 90000 plus the boss level: level 5 reads row 90005, whose boss_id then
        // indexes GameConfig.monsters for the name and icon.
        int boss = GameConfig.guild_battle[90000 + tuituData.BossLevel].boss_id;
        // Bracketed hex codes color text in NGUI, and [-] ends the color.
        _textName.text = string.Format("[ffeba7]BOSS名称：[-]{0}", GameConfig.monsters[boss].name);
        _textLevel.text = string.Format("[ffeba7]BOSS等级：[-]{0}", tuituData.BossLevel);
        _textHp.text = string.Format("[ffeba7]BOSS生命：[-]{0}/{1}", tuituData.BossHpReal, tuituData.BossHpMax);
        // The opening-hours line is fixed text and is not read from data.
        _textTime.text = string.Format("[d2a157]开启时间：每日[fee4bd]21[-]点~[fee4bd]22[-]点[-]");
        _textMyTime.text = string.Format("[d2a157]我的剩余时间：[-][fee4bd]{0}秒[-]", tuituData.LeftTime);

        IconUtils.SetIcon(_bossIcon, GameConfig.monsters[boss].icon);
    }

    void OnButtonClick(GameObject go)
    {
        // Dispatch is by GameObject name, so these cases must match the names found in Awake.
        switch (go.name)
        {
            case "ButtonRule":
                WindowManager.GetInstance().OpenWindow("GuildBattleRuleWin");
                break;
            case "ButtonEnter":
                // Opens the squad screen with the GuildTuitu squad type, 0, and the current fight
                // list as window arguments.
                WindowManager.GetInstance().OpenWindow("CrusadeSquadWin", new object[] { CrusadeSquadController.SquadType.GuildTuitu, 0, GameData.MY_GUILD.GuildTuitu.GetFightList() });
                break;
            case "ButtonShop":
                WindowManager.GetInstance().OpenWindow("GuildShopWin");
                break;
        }
    }

    public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("GuildBattleWin");
    }

    public GuildBattleController Controller
    {
        set { _controller = value; }
    }
}
