/*
 * Lists heroes, items or Jingpo items in a grid split over four tabs, chosen by the controller's
 * Type (0, 1 or 2) and Index. Start sets the tab captions for the type and builds the grid. Each
 * tab click parses the tab index from its object name, stores it in the controller and rebuilds
 * the grid. Every rebuild clears the grid, clones the ShowIcon template once per entry and
 * attaches an AllStarIcon to each clone. The controller must be assigned before Start.
 */
using System.Collections.Generic;
using UnityEngine;

public class AllStarWin : MonoBehaviour {
	private AllStarController _controller;
	
	private List<UIToggle> _toggleList;
	private List<UILabel> _textList;
	private UIGrid _uiGrid;
	private GameObject _showIcon;
	
	private string[] _heroTabName = {"所有英雄", "力量英雄", "敏捷英雄", "智力英雄"};
	private string[] _itemTabName = {"所有装备", "低阶装备", "中阶装备", "高阶装备"};
    private string[] _JingpoTabName = { "武器精魄", "饰品精魄", "防具精魄", "鞋子精魄" };
	
	private void Awake() {
		var background = transform.Find("Background");
		_toggleList = new List<UIToggle>();
		_textList = new List<UILabel>();
		// Tabs are found as ButtonBar/Tab0 to Tab3, matching the four captions in each name array.
		for (int i = 0; i < 4; i++) {
			var buttonBar = background.Find("ButtonBar/Tab" + i);
			_toggleList.Add(buttonBar.GetComponent<UIToggle>());
			_textList.Add(buttonBar.Find("Text").GetComponent<UILabel>());
			UIEventListener.Get(buttonBar.gameObject).onClick = OnTabChange;
		}
		_uiGrid = background.Find("Content/SubPanel/Panel").GetComponent<UIGrid>();
		_showIcon = transform.Find("ShowIcon").gameObject;
		UIEventListener.Get(background.Find("TitleBar/ButtonClose").gameObject)
			.onClick = OnClose;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
	}

	private void Start() {
		for (int i = 0; i < _textList.Count; i++) {
			// A Type other than 0, 1 or 2 leaves the captions unchanged and builds no icons.
			switch (_controller.Type) {
			case 0:
				_textList[i].text = _heroTabName[i];
				break;
			case 1:
				_textList[i].text = _itemTabName[i];
				break;
            case 2:
                _textList[i].text = _JingpoTabName[i];
                break;
			}
		}
		UpdateShow();
	}
	
	private void OnTabChange(GameObject go) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		// Substring(3) drops the three-letter "Tab" prefix, so "Tab2" gives Index 2, and a renamed
		// tab object would break the parse.
		_controller.Index = int.Parse(go.name.Substring(3));
		UpdateShow();
	}
	
	private void UpdateShow() {
		// Setting the toggle here also selects the right tab when Start runs with a preset index.
		_toggleList[_controller.Index].value = true;
		_uiGrid.transform.RemoveChildren();
		int i = 0;
		switch (_controller.Type) {
		case 0:
			foreach (var role in GetHeroData()) {
				var iconObject = NGUITools.AddChild(_uiGrid.gameObject, _showIcon);
				// Zero-pads the counter to three digits (5 gives "Role005", 42 gives "Role042",
				// 123 gives "Role123"), so name order matches creation order up to 999 entries.
				iconObject.name = "Role" + (i > 99 ? string.Empty :
					(i > 9 ? "0" : "00")) + i;
				var icon = iconObject.AddComponent<AllStarIcon>();
				icon.SetInfo(role);
				++i;
			}
			break;
		case 1:
			foreach (var item in GetItemData()) {
				var iconObject = NGUITools.AddChild(_uiGrid.gameObject, _showIcon);
				iconObject.name = "Item" + (i > 99 ? string.Empty :
					(i > 9 ? "0" : "00")) + i;
				var icon = iconObject.AddComponent<AllStarIcon>();
				icon.SetInfo(item);
				++i;
			}
			break;
		case 2:

			foreach (var item in GetJingpoData())
			{
				var iconObject = NGUITools.AddChild(_uiGrid.gameObject, _showIcon);
				iconObject.name = "Item" + (i > 99 ? string.Empty :
					(i > 9 ? "0" : "00")) + i;
				var icon = iconObject.AddComponent<AllStarIcon>();
				icon.SetInfo(item);
				++i;
			}
			break;

		}
		// Asks the grid to lay out the new children on its next update.
		_uiGrid.repositionNow = true;
	}
	
	private List<DataRole> GetHeroData() {
		// Tab 0 merges lists 1 to 3 into a new list, while other tabs return the controller's own
		// list object, so callers must not modify it.
		if (_controller.Index == 0) {
			var list = new List<DataRole>();
			list.AddRange(_controller.HeroList[1]);
			list.AddRange(_controller.HeroList[2]);
			list.AddRange(_controller.HeroList[3]);
			return list;
		}
		return _controller.HeroList[_controller.Index];
	}
	
	private List<DataItem> GetItemData() {
		// Unlike GetHeroData, this always copies entries into a fresh list.
		var list = new List<DataItem>();
		if (_controller.Index == 0) {
			list.AddRange(_controller.ItemList[1]);
			list.AddRange(_controller.ItemList[2]);
			list.AddRange(_controller.ItemList[3]);
		} else {
			list.AddRange(_controller.ItemList[_controller.Index]);
		}

		return list;
	}

    private List<DataItem> GetJingpoData()
    {
        // Jingpo lists are keyed one higher than the tab, so tab 0 reads key 1 and tab 3 reads key
        // 4, and there is no merged tab.
        return _controller.JingpoList[_controller.Index+1];
    }

	private void OnClose(GameObject btn) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().CloseWindow("AllStarWin");
	}
	
	public AllStarController Controller {
		set { _controller = value; }
	}
}
