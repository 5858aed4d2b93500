/*
 * Shows one bag item: its background tinted by star, its icon, a count shown only when above zero,
 * and a new marker while its UUId is in NewUUid.
 */
using UnityEngine;

public class BagItem : MonoBehaviour {

	// 组件
	public UISprite BgSprite;
	public UISprite Sprite;
	public UILabel Label;

	// 属性
	public DataItem Data;
	public UISprite NewSign;

	void Start () {
	
	}
	
	void Update () {
	
	}

	// 设置物品
	public void SetInfo(DataItem data) {
		Data = data;
		// Star is 1-based, so a 1-star item uses ItemColors[0].
		BgSprite.color = ColorUtils.ItemColors[Data.Star-1];
		IconUtils.SetIcon(Sprite,data.Icon,false);
		if(data.Count > 0) {
			Label.text = data.Count.ToString();
		}
		else {
			Label.text = string.Empty;
		}
		// 未查看标签
		if(GameData.BAG_DATA.NewUUid.Contains(data.UUId)) {
			NewSign.gameObject.SetActive(true);
		}
		else {
			NewSign.gameObject.SetActive(false);
		}
	}

}
