/*
 * Shows one row of the Mining ranking from an AllRankMining entry: rank badge, name and a plunder
 * count such as 掠夺：5次. Awake caches the widgets that SetInfo writes.
 */
using UnityEngine;

public class AllRankMiningUnit : MonoBehaviour
{
    private UISprite _iconIndex;
    private UILabel _textIndex;
    private UILabel _textName;
    private UILabel _textTimes;

    private void Awake()
    {
        _iconIndex = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _textTimes = transform.Find("TextTimes").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("ButtonView").gameObject).onClick = ((GameObject go) =>
        {
        });
    }

    public void SetInfo(AllRankMining data)
    {
        // Ranks under 4 show a No1 to No3 sprite, and higher ranks show text such as No.9. Only
        // one of the two is active.
        _iconIndex.gameObject.SetActive(data.Rank < 4);
        _iconIndex.spriteName = "No" + data.Rank;

        _textIndex.gameObject.SetActive(data.Rank > 3);
        _textIndex.text = "No." + data.Rank;
        _textName.text = data.Name;
        _textTimes.text = string.Format("掠夺：{0}次", data.Times);
    }
}
