/*
 * Shows one row of the asynchronous PvP ranking from an AllRankAsynchPvp entry, and the view
 * button opens a lineup tip for that row's player. Awake caches the child widgets that SetInfo
 * writes, so Awake must run first.
 */
using UnityEngine;

public class AllRankAsynchPvpUnit : MonoBehaviour
{
    private UISprite _iconIndex;
    private UILabel _textIndex;
    private UILabel _textName;
    private UILabel _textLevel;

    private string _uuid;

    private void Awake()
    {
        _iconIndex = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _textLevel = transform.Find("TextLevel").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("ButtonView").gameObject).onClick = ((GameObject go) =>
        {
            // Reads _uuid at click time, so the tip shows whichever entry SetInfo stored last.
            TipsUtils.ShowLineupTips(_uuid, 1);
        });
    }

    public void SetInfo(AllRankAsynchPvp data)
    {
        _uuid = data.Uuid;
        // Only ranks 1 to 3 use the sprites No1 to No3, and the label is hidden for them. From
        // rank 4 on, the sprite is hidden and the label shows text such as No.7.
        _iconIndex.gameObject.SetActive(data.Rank < 4);
        _iconIndex.spriteName = "No" + data.Rank;

        _textIndex.gameObject.SetActive(data.Rank > 3);
        _textIndex.text = "No." + data.Rank;
        _textName.text = data.Name;
        _textLevel.text = string.Format("等级：{0}", data.Level);
    }
}
