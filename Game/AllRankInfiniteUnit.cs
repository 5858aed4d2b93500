/*
 * Shows one row of the Infinite ranking from an AllRankInfinite entry: rank badge, name, level,
 * highest stage id and highest star count. The view button opens a lineup tip for that row's
 * player. Awake caches the widgets before SetInfo fills them.
 */
using UnityEngine;

public class AllRankInfiniteUnit : MonoBehaviour
{
    private UISprite _iconIndex;
    private UILabel _textIndex;
    private UILabel _textName;
    private UILabel _textLevel;
    private UILabel _textLevelId;
    private UILabel _textMedal;

    private string _uuid;

    private void Awake()
    {
        _iconIndex = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _textLevel = transform.Find("TextLevel").GetComponent<UILabel>();
        _textLevelId = transform.Find("TextLevelId").GetComponent<UILabel>();
        _textMedal = transform.Find("TextMedal").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("ButtonView").gameObject).onClick = ((GameObject go) =>
        {
            // This row passes 3 as the second argument, where the other ranking rows pass 1.
            TipsUtils.ShowLineupTips(_uuid, 3);
        });
    }

    public void SetInfo(AllRankInfinite data)
    {
        _uuid = data.Uuid;
        _iconIndex.gameObject.SetActive(data.Rank < 4);
        _iconIndex.spriteName = "No" + data.Rank;

        _textIndex.gameObject.SetActive(data.Rank > 3);
        _textIndex.text = "No." + data.Rank;
        _textName.text = data.Name;
        _textLevel.text = string.Format("等级：{0}", data.Level);
        // MaxId and MaxStar are printed as their plain ToString values, and the star count has no
        // caption.
        _textLevelId.text = string.Format("闯关：{0}", data.MaxId.ToString());
        _textMedal.text = data.MaxStar.ToString();
    }
}
