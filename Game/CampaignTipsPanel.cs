/*
 * Popup that describes one campaign group and previews its possible drops; it is hidden at the end
 * of Awake and shown by SetInfo.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameEvent;
using static DataEvent;
using network;
using static GameConfig;

public class CampaignTipsPanel : MonoBehaviour
{
	private int _type;

	private  Transform _myTransform;
	
	private  UILabel _textDesc;
	
	private  List<RewardIcon> _rewardList;
	
	void Awake()
	{
		_myTransform = transform;
		
		_textDesc = _myTransform.Find("TextDesc").GetComponent<UILabel>();

		UIEventListener.Get(_myTransform.Find("Mask").gameObject).onClick = OnClose;
		
		_rewardList = new List<RewardIcon>();
		
		for(int i= 1;i <= 5; ++ i){
			RewardIcon r = _myTransform.Find("RewardList/ItemIcon" + i).gameObject.AddComponent<RewardIcon>();
			_rewardList.Add(r);
		}

		// Starts hidden; SetInfo shows it, and a click on the mask hides it again.
		gameObject.SetActive(false);
	}
	
	public void SetInfo(int type)
	{
		_type = type;
		_unit_of_base_campaign_group item = GameConfig.base_campaign_group [_type];
		// Config text stores line breaks as a literal backslash-n, which becomes a real newline
		// here.
		_textDesc.text = item.desc.Replace("\\n", "\n");
		
		Dictionary<string , int[]> dropLists = GameConfig.base_campaign_group [type].rewards_in_client;
		List<RewardItem> items = new List<RewardItem> ();
		
		// Flattens each drop type's id array into one list, one item per id with count 1. For
		// example, two types with 3 and 4 ids give 7 items, and only the first five are shown.
		foreach(var key in dropLists)
		{
			foreach(var id in key.Value)
			{
				RewardItem p = new RewardItem();
				p.item_count = 1;
				p.item_type = key.Key.ToString();
				p.item_id = id;
				
				items.Add(p);
			}
		}			
		
		for(int i = 0; i < _rewardList.Count; i ++)
		{
			if(i < items.Count)
			{
				_rewardList[i].SetInfo(items[i]);
				_rewardList[i].gameObject.SetActive(true);
			}else
			{
				_rewardList[i].gameObject.SetActive(false);
			}
		}
		
		gameObject.SetActive(true);
	}
	
	private void OnClose(GameObject button)
	{
		gameObject.SetActive(false);
	}
}
