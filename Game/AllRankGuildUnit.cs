/*
 * Shows one guild row of the ranking from an AllRankGuild entry: rank badge, guild icon sprite,
 * name, leader and member count. SetInfo writes only the widgets Awake looked up, so Awake must
 * have run first.
 */
using UnityEngine;

public class AllRankGuildUnit : MonoBehaviour
{
    private UISprite _iconIndex;
    private UILabel _textIndex;
    private UISprite _guildIcon;
    private UILabel _textName;
    private UILabel _textLeader;
    private UILabel _textMember;

    private void Awake()
    {
        _iconIndex = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel>();
        _guildIcon = transform.Find("GuildIcon/Icon").GetComponent<UISprite>();
        _textLeader = transform.Find("TextLeader").GetComponent<UILabel>();
        _textMember = transform.Find("TextMember").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("ButtonJoin").gameObject).onClick = ((GameObject go) =>
        {
        });
    }

    public void SetInfo(AllRankGuild data)
    {
        // Rank 2 shows sprite No2 and hides the label. Rank 5 hides the sprite and shows No.5.
        _iconIndex.gameObject.SetActive(data.Rank < 4);
        _iconIndex.spriteName = "No" + data.Rank;

        _textIndex.gameObject.SetActive(data.Rank > 3);
        _textIndex.text = "No." + data.Rank;

        _guildIcon.spriteName = data.Icon;
        _textName.text = data.Name;
        _textLeader.text = data.MasterName;
        // NGUI color tags split the text: 12 of 30 members renders as the colored caption, a plain
        // 12, then /30 in a second color.
        _textMember.text = string.Format("[521a04]成员：[-]{0}[930c09]/{1}[-]", data.NumMember, data.MaxMember);
    }
}
