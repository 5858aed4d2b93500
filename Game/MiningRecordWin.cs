/*
 * Fills a scroll list with the records of robberies against the player's mines. InitList copies
 * one OpponentItem entry per record in GameData.MY_MINE.MineRecords, then asks the grid to lay
 * them out. SetUnit fills each entry with the robber's icon, name and server, a rough "how long
 * ago" text, the outcome tag, and the lost reward when the robbery succeeded.
 */
using UnityEngine;
using network;

public class MiningRecordWin : MonoBehaviour {
	
	protected GameObject _recordUnit;
	protected UIScrollView _scrollView;
	protected GameObject _gridList;
	
	void Awake() {
		_recordUnit = transform.Find("OpponentItem").gameObject;
		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnExit;
		
		_scrollView = transform.Find("Background/Content/SubPanel").GetComponent<UIScrollView>();
		_gridList = _scrollView.transform.Find("GridList").gameObject;
	}
	
	void Start() {
		InitList();
	}
	
	protected void InitList() {
		_gridList.transform.RemoveChildren();
		
		GameObject unit;
		// Entry names count down from the number of records. With 3 records, the names are
		// record003, record002 and record001 in list order, and the D3 format pads each number to
		// three digits.
		int count = GameData.MY_MINE.MineRecords.Count;
		
		foreach (pb_single_mine_rob_record record in GameData.MY_MINE.MineRecords) {
			unit = NGUITools.AddChild(_gridList, _recordUnit);
			unit.name = string.Format("record{0:D3}", count--);
			SetUnit(unit, record);
			unit.GetComponent<UIDragScrollView>().scrollView = _scrollView;
		}
		
		// Asks the grid to lay out the entries that were just added.
		_gridList.GetComponent<UIGrid>().repositionNow = true;
	}
	
	protected void SetUnit(GameObject unit, pb_single_mine_rob_record record) {
		IconUtils.SetIcon(unit.transform.Find("HeroIcon/Icon").GetComponent<UISprite>(), record.player_icon);
		
		unit.transform.Find("TextName").GetComponent<UILabel>().text = string.Format("[521a04]{0}[-][982d03]（{1}区）[-]", record.player_name, record.server_id);
		
		string time = string.Empty;
		
		// Seconds since 1970 from UTC time; rob_time is compared in the same seconds.
		System.TimeSpan st = System.DateTime.UtcNow - new System.DateTime(1970, 1, 1);
		// Adding 60 s before dividing rounds up and makes the minimum 1 minute. For example, 30 s
		// ago gives 90 / 60 = 1 minute, and 3600 s ago gives 61 minutes, which shows as 1 hour.
		int minute = (int)((st.TotalSeconds - record.rob_time + 60.0d) / 60.0);
		if(minute >= 60)
			time = string.Format("{0}小时前", (minute/60).ToString());
		else
			time = string.Format("{0}分钟前", minute.ToString());
		// When is_success is true, the robber won, so the entry shows the lose tag and what was
		// taken. Gold is shown as a whole number, skill points with two decimals, and the diamond
		// icon is hidden when no diamonds were lost.
		if (record.is_success) {
			unit.transform.Find("TextDesc").GetComponent<UILabel>().text = string.Format("{0} 偷袭了你的{1}", time,
			                                                                             "超级金矿场");
			unit.transform.Find("Tag").GetComponent<UISprite>().spriteName = "IconLose";
			unit.transform.Find("Icon1").GetComponent<UISprite>().spriteName = record.occupy_type < 4 ? "Gold" : "SkillPoint";
			if (record.occupy_type < 4){
				unit.transform.Find("Icon1/Count1").GetComponent<UILabel>().text = string.Format("{0:0}", record.rob_value);
			} else {
				unit.transform.Find("Icon1/Count1").GetComponent<UILabel>().text = string.Format("{0:0.00}", record.rob_value);
			}
			if (record.diamond > 0){
				unit.transform.Find("Icon2/Count2").GetComponent<UILabel>().text = record.diamond.ToString();
			} else {
				unit.transform.Find("Icon2").gameObject.SetActive(false);
			}
		} else {
			// A failed robbery shows the win tag and hides both reward icons.
			unit.transform.Find("TextDesc").GetComponent<UILabel>().text = string.Format("{0} 偷袭了你的{1}\n他什么也没得到，还被你痛打了一顿", time,
			                                                                 "超级金矿场");
			unit.transform.Find("Tag").GetComponent<UISprite>().spriteName = "IconWin";
			unit.transform.Find("Icon1").gameObject.SetActive(false);
			unit.transform.Find("Icon2").gameObject.SetActive(false);
		}
	}
	
	protected void OnExit(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("MiningRecordWin");
	}
}
