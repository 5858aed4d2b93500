/*
 * Draws one row of the infinite-mode rank list. SetInfo fills the labels from a server rank entry
 * and keeps that entry so the view button can open that player's lineup.
 */
using UnityEngine;

public class InfiniteRankItem : MonoBehaviour
{
	private UILabel _lbPlayerName;
	private UILabel _lbPlayerLevel;
	private UILabel _lbLevelId;
	private UILabel _lbStar;
	private UILabel _lbDay;
	private UILabel _lbRank;

	private UISprite _spriteRankIcon;
	private UIButton _btnView;

	private GameObject _gradeStar;
	private GameObject _levelStar;
	private Transform _myTransform;

	private network.pb_challenge_rank_info _info;

	private void Awake()
	{
		_myTransform = transform;
		_lbPlayerName = _myTransform.Find("TextName").GetComponent<UILabel>();
		_lbPlayerLevel = _myTransform.Find("TextLevel").GetComponent<UILabel>();
		_lbLevelId = _myTransform.Find("TextLevelId").GetComponent<UILabel>();
		_lbStar = _myTransform.Find("TextMedal").GetComponent<UILabel>();
		_lbDay = _myTransform.Find("TextDay").GetComponent<UILabel>();
		_lbRank = _myTransform.Find("TextIndex").GetComponent<UILabel>();
		_spriteRankIcon = _myTransform.Find("IndexIcon").GetComponent<UISprite>();

		_btnView = _myTransform.Find("ButtonView").GetComponent<UIButton>();
		UIEventListener.Get(_btnView.gameObject).onClick = OnLineupClick;
	}

	private void OnLineupClick(GameObject btn)
	{
		TipsUtils.ShowLineupTips(_info.player_uuid, 3);
	}

	public void SetInfo(network.pb_challenge_rank_info info)
	{
		_info = info;
		// The name is passed through toUtf8 and then shortened by InterceptString to a length of
		// 13 with a trailing ellipsis.
		_lbPlayerName.text = StringUtils.InterceptString(StringUtils.toUtf8(info.player_name), 13, "…");
		_lbPlayerLevel.text = "Lv." + info.player_level;
		_lbLevelId.text = string.Format("闯关：{0}", info.record_star_max_challenge_id);
		_lbStar.text = info.record_star_max.ToString();

		// The streak label is shown only for streaks longer than one day.
		if (info.rank_days > 1)
		{
			_lbDay.gameObject.SetActive(true);
			_lbDay.text = string.Format("连续进榜{0}天", info.rank_days);
		}
		else
		{
			_lbDay.gameObject.SetActive(false);
		}

		// Ranks 1 to 3 use icons No1 to No3 with no text. Rank 4 and below share No4 and add text,
		// so rank 7 shows sprite No4 and the label "No.7".
		uint index = info.rank < 4 ? info.rank : 4;
		_spriteRankIcon.spriteName = "No" + index;
		_lbRank.text = info.rank < 4 ? string.Empty : "No." + info.rank;
	}

}
