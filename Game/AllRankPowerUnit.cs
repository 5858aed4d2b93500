/*
 * Shows one row of the combat power ranking from an AllRankPower entry, and the view button opens
 * a lineup tip for that row's player. Awake caches the widgets SetInfo writes.
 */
using UnityEngine;

public class AllRankPowerUnit : MonoBehaviour
{
    private UISprite _iconIndex;
    private UILabel _textIndex;
    private UILabel _textName;
    private UILabel _textPower;

    private string _uuid;

    private void Awake()
    {
        _iconIndex = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _textPower = transform.Find("TextPower").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("ButtonView").gameObject).onClick = ((GameObject go) =>
        {
            TipsUtils.ShowLineupTips(_uuid, 1);
        });
    }

    public void SetInfo(AllRankPower data)
    {
        // Stored for the click handler set up in Awake, which reads it when the button is pressed.
        _uuid = data.Uuid;
        _iconIndex.gameObject.SetActive(data.Rank < 4);
        _iconIndex.spriteName = "No" + data.Rank;

        _textIndex.gameObject.SetActive(data.Rank > 3);
        _textIndex.text = "No." + data.Rank;
        _textName.text = data.Name;
        _textPower.text = string.Format("战力：{0}", data.Power);
    }
}
