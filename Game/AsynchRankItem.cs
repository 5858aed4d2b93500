/*
 * One row of the rank list, showing rank, level and a shortened name, and opening the player's
 * lineup tips on click. Awake expects the row to sit two levels below a UIScrollView so that
 * dragging the row scrolls the list.
 */
using UnityEngine;

class AsynchRankItem : MonoBehaviour {
    private GameObject _buttonView;

    private UISprite _indexIcon;

    private UILabel _textIndex;

    private UILabel _textLevel;

    private UILabel _textName;

    private string _uuid;

    private void Awake() {
        _buttonView = transform.Find("ButtonView").gameObject;
        _buttonView.AddComponent<UIDragScrollView>().scrollView =
            transform.parent.parent.GetComponent<UIScrollView>();
        UIEventListener.Get(_buttonView).onClick = OnButtonClick;
        _indexIcon = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel>();
        _textLevel = transform.Find("TextLevel").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
    }

    public void SetInfo(RankData data) {
        _uuid = data.PlayerUuid;
        // Ranks 1 to 3 use the sprites "No1" to "No3", while rank 4 and above show text such as
        // "No.4", so exactly one of the two is visible.
        _indexIcon.gameObject.SetActive(data.Rank <= 3);
        _textIndex.gameObject.SetActive(data.Rank > 3);
        if (data.Rank <= 3) {
            _indexIcon.spriteName = "No" + data.Rank;
        } else {
            _textIndex.text = "No." + data.Rank;
        }
        _textLevel.text = "Lv." + data.PlayerLevel;
        _textName.text = data.PlayerName.InterceptString(13, "…");
    }

    /// <summary>
    /// Uses the uuid from the last SetInfo call, which is null if SetInfo has not been called.
    /// </summary>
    private void OnButtonClick(GameObject button) {
        TipsUtils.ShowLineupTips(_uuid, 1);
    }
}
