/*
 * Shows one row of the expedition ranking from an AllRankCrusade entry, with Score shown as a
 * distance in meters. The view button opens a lineup tip for that row's player. SetInfo fills the
 * widgets that Awake caches.
 */
using UnityEngine;

public class AllRankCrusadeUnit : MonoBehaviour
{
    private UISprite _iconIndex;
    private UILabel _textIndex;
    private UILabel _textName;
    private UILabel _textDistance;

    private string _uuid;

    private void Awake()
    {
        _iconIndex = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _textDistance = transform.Find("TextDistance").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("ButtonView").gameObject).onClick = ((GameObject go) =>
        {
            TipsUtils.ShowLineupTips(_uuid, 1);
        });
    }

    public void SetInfo(AllRankCrusade data)
    {
        _uuid = data.Uuid;
        // Only one of the sprite and the label is visible: sprite No1 to No3 for ranks under 4,
        // and text such as No.12 for the rest.
        _iconIndex.gameObject.SetActive(data.Rank < 4);
        _iconIndex.spriteName = "No" + data.Rank;

        _textIndex.gameObject.SetActive(data.Rank > 3);
        _textIndex.text = "No." + data.Rank;
        _textName.text = data.Name;
        _textDistance.text = string.Format("远征：{0}米", data.Score);
    }
}
