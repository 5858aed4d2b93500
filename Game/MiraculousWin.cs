/*
 * Manages equipment for one hero at a time, with six slots and the hero model on the left, a
 * warehouse on the right and a horizontal hero list at the bottom. Controller must be set before
 * Start. Start positions the model, gives the controller to the warehouse, selects the first hero
 * and fills the list and slots. Selecting a hero calls UpdateMiraculousEquip, which refreshes the
 * slots, rebuilds the model when the hero changes and sends per-group minimum powers to the
 * warehouse. Batch wear and batch remove only send server requests and leave the hero's dictionary
 * unchanged.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MiraculousWin : MonoBehaviour {
	private MiraculousController _controller;
	/// <summary>
	/// Slot at index i shows equipment position i + 1, so positions run from 1 to 6.
	/// </summary>
	private List<MiraculousSlot> _MiraculousEquip;
	private List<GameObject> _heroItemList;
	private UIScroller _scroller;
	private GameObject _heroIconPrefab;
	private GameObject _itemIconPrefab;
	
	private MiraculousWarehouse _warehouse;
	private GameObject _heroModel;
	private HeroModelShow _heroModelShow;
	private GameObject _mox;
	
	/// <summary>
	/// Passed to HeroModelShow.SetInfo for the first model only, then cleared.
	/// </summary>
	private bool _isFirst = true;
	
	
	
	/// <summary>
	/// Uuid of the hero whose model is shown, so the model is rebuilt only when the selection
	/// changes.
	/// </summary>
	private string _uuid;
	private void Awake() {
		_heroIconPrefab = transform.Find("HeroIcon").gameObject;
		_itemIconPrefab = transform.Find("ItemIcon").gameObject;
		
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = new UIEventListener.VoidDelegate(OnClose);
		UIEventListener.Get(transform.Find("SpriteRight/ButtonClose").gameObject).onClick = OnClose;
		
		Transform _backTrans = transform.Find("SpriteLeft/Background");
		_MiraculousEquip = new List<MiraculousSlot>();
		for (int i = 0; i < 6; i++) {
			GameObject item = _backTrans.Find("EquipList/EquipIcon"+ i).gameObject;
			MiraculousSlot slot = item.AddComponent<MiraculousSlot>();
			_MiraculousEquip.Add(slot);
		}
		UIEventListener.Get(_backTrans.Find("ButtonBatchWear").gameObject).onClick = OnBatchWear;
		UIEventListener.Get(_backTrans.Find("ButtonBatchRemove").gameObject).onClick = OnBatchRemove;
		 
		
		
		_heroModel = _backTrans.Find ("HeroBg/Role").gameObject;
		_mox = _backTrans.Find("HeroBg/Role/Mox").gameObject;
		
		_warehouse = transform.Find("SpriteRight/Background").gameObject.AddComponent<MiraculousWarehouse>();
		_warehouse.ItemIconPrefab = _itemIconPrefab;
		
		_heroItemList = new List<GameObject>();
		Transform _scrollTrans = transform.Find("SpriteButtom/Background");
		_scroller = _scrollTrans.Find("SubPanel/UIScroller").gameObject.AddComponent<UIScroller>();
		_scroller.movement = UIScroller.Arrangement.Horizontal;
		_scroller.cellPadiding = 0;
		_scroller.cellWidth = 104;
		_scroller.cellHeight = 104;
		
		_scroller.viewCount = 10;
		// OnAddChild runs once for each hero item the scroller creates.
		EventDelegate.Add(_scroller.onAddChild, OnAddChild);
		
	}
	private void Start() {
		// Maps the parent of Mox from UI-camera space to screen space, then into model-camera
		// world space, and zeroes z so the model sits on the slot area.
		Vector3 modelPos = FirstSceneController._uiModelCamera.ScreenToWorldPoint(FirstSceneController._uiCamera.WorldToScreenPoint(_mox.transform.parent.position));
		modelPos.z = 0;
		_heroModel.transform.position = modelPos;
		
		_warehouse.Controller = _controller;
		// Requires HeroList to have at least one hero.
		_controller.SelectHero = GameData.MY_ROLE_DATA.HeroList[0];
		
		
		UpdateHeroList();
		UpdateMiraculousEquip();
		
	}
	private void UpdateHeroList() {
		_scroller.transform.RemoveChildren();
		_scroller.DataCount = GameData.MY_ROLE_DATA.HeroList.Count;
		_scroller.itemPrefab = _heroIconPrefab;
		_scroller.Begin();
		
	}
	
	private void OnBatchWear(GameObject go) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

		// All six positions are already filled, so there is nothing to wear.
		if (_controller.SelectHero.MiraculousDict.Count >= 6) {
			return;
		}
		// Each queue holds unused bag items of one type, in bag order. Types 111 and 112 keep two
		// items each, for positions 1–2 and 3–4, and types 113 and 114 keep one each, for
		// positions 5 and 6. Items of any other type are ignored.
		Queue<MiraculousEquip> equipQueue1 = new Queue<MiraculousEquip>();
		Queue<MiraculousEquip> equipQueue2 = new Queue<MiraculousEquip>();
		Queue<MiraculousEquip> equipQueue3 = new Queue<MiraculousEquip>();
		Queue<MiraculousEquip> equipQueue4 = new Queue<MiraculousEquip>();
		foreach (MiraculousEquip equip in GameData.BAG_DATA.MiraBag.ItemList) {
			if (equip.EquipedUuid.Length > 0) {
				continue;
			}		

			switch (equip.Type) {
				case 111:
					if (equipQueue1.Count < 2) {
						equipQueue1.Enqueue(equip);
					}
					break;
				case 112:
					if (equipQueue2.Count < 2) {
						equipQueue2.Enqueue(equip);
					}
					break;
				case 113:
					if (equipQueue3.Count < 1) {
						equipQueue3.Enqueue(equip);
					}
					break;
				case 114:
					if (equipQueue4.Count < 1) {
						equipQueue4.Enqueue(equip);
					}
					break;
			}
		}

		Dictionary<int, MiraculousEquip> dict = _controller.SelectHero.MiraculousDict;

		//遍历英雄神器
		for (int i = 0; i < 6; i++) {
			// Only empty positions get an item. Example: position 1 is filled and the bag has two
			// unused type-111 items, so position 2 takes the first one and the second stays in its
			// queue.
			if (!dict.ContainsKey(i + 1)) {
				MiraculousEquip equip = null;
				switch (i + 1) {
				case 1:
				case 2:
					if (equipQueue1.Count > 0) {
						equip = equipQueue1.Dequeue();
					}
					break;
				case 3:
				case 4:
					if (equipQueue2.Count > 0) {
						equip = equipQueue2.Dequeue();
					}
					break;
				case 5:
					if (equipQueue3.Count > 0) {
						equip = equipQueue3.Dequeue();
					}
					break;
				case 6:
					if (equipQueue4.Count > 0) {
						equip = equipQueue4.Dequeue();
					}
					break;
				}

				// No queued item for this position's type, so it stays empty.
				if(equip == null) {
					continue;
				}		

				network.cs_use_miraculous cs_use_miraculous = new network.cs_use_miraculous ();
				cs_use_miraculous.hero_uuid = _controller.SelectHero.Uuid;
				cs_use_miraculous.equipment_uuid = equip.UUID;
				cs_use_miraculous.pos = (uint)(i + 1);
				
				// One request per filled position; the hero's dictionary is not changed here.
				SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_USE_MIRACULOUS, cs_use_miraculous);
			}
		}
		equipQueue1 = null;
		equipQueue2 = null;
		equipQueue3 = null;
		equipQueue4 = null;
	}
	private void OnBatchRemove(GameObject go) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

		// Nothing equipped, so no requests are sent.
		if (_controller.SelectHero.MiraculousDict.Count <= 0) {
			return;
		}
		
		// Sends one take-off request per equipped position, using the dictionary key as pos.
		foreach (KeyValuePair<int, MiraculousEquip> kv in _controller.SelectHero.MiraculousDict) {
			network.cs_take_off_miraculous cs_take_off_miraculous = new network.cs_take_off_miraculous ();
			cs_take_off_miraculous.hero_uuid = _controller.SelectHero.Uuid;
			cs_take_off_miraculous.equipment_uuid = kv.Value.UUID;
			cs_take_off_miraculous.pos = (uint)kv.Key;
			
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TAKE_OFF_MIRACULOUS, cs_take_off_miraculous);
		}
	}
	public void UpdateMiraculousEquip() {
		// The model is rebuilt only when the hero changes; the slot refresh below runs on every
		// call.
		if (_uuid != _controller.SelectHero.Uuid) {
			_uuid = _controller.SelectHero.Uuid;
			if(_heroModelShow != null) {
				Destroy(_heroModelShow);
			}
			_heroModelShow = _heroModel.AddComponent<HeroModelShow>();
			_heroModelShow.SetInfo(_controller.SelectHero, _mox.transform,"HeroInfoWin",_isFirst);
			if(_isFirst) {
				_isFirst = false;
			}
			
		}
		
		// One lowest Fighting value per type group, handed to the warehouse for its comparison.
		int[] arr = new int[4];
		
		
		int[] power = new int[6];
		for (int i = 0; i < 6; i++) {
			Dictionary<int, MiraculousEquip> allMiraculous = _controller.SelectHero.MiraculousDict;
			if (allMiraculous.ContainsKey(i + 1)) {
				power[i] = allMiraculous[i+1].Fighting;
				_MiraculousEquip[i].SetInfo(i+1, allMiraculous[i+1]);
			}else {
				power[i] = 0;
				_MiraculousEquip[i].SetInfo(i+1, null);
			}
			

		}
		
		// Example: positions 1 and 2 hold 300 and 250, so arr[0] is 250. If either position is
		// empty its power is 0, so arr[0] becomes 0.
		arr[0] = Mathf.Min (power[0], power[1]);
		arr[1] = Mathf.Min (power[2], power[3]);
		arr[2] = power[4];
		arr[3] = power[5];
		
		_warehouse.SetMinPower(arr);
	}
	
	private void OnAddChild() {
		MiraculousHero tHero = UIScroller.current.item.AddComponent<MiraculousHero>();
		// Each new hero item gets the current selection so it can mark itself.
		tHero.SelectUuid = _controller.SelectHero.Uuid;
		EventDelegate.Add(tHero.onClick, this.OnHeroIconClick);
		_heroItemList.Add(UIScroller.current.item);
	}
	private void OnHeroIconClick(){
		DataRole tRole = MiraculousHero.current.Role;
		// Clicking the already selected hero does nothing.
		if (_controller.SelectHero.Uuid == tRole.Uuid) {
			return;
		}
		_controller.SelectHero = tRole;
		
		int count = _heroItemList.Count;
		for (int i = 0; i < count; i++) {
			// Skips items whose objects have been destroyed.
			if(_heroItemList[i] != null) {
				_heroItemList[i].GetComponent<MiraculousHero>().SelectUuid = _controller.SelectHero.Uuid;
			}
		}
		UpdateMiraculousEquip();	
	}
	/// <summary>
	/// Passes a single equipment change on to the warehouse.
	/// </summary>
	public void UpdateMiraculous(MiraculousEquip equip){
		_warehouse.UpdateMiraculous(equip);
	}
	
	
	
	private void OnClose(GameObject go) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");

		WindowManager.GetInstance().CloseWindow(GetType().Name);
	}
	public MiraculousController Controller {
		set { _controller = value; }
	}
}
