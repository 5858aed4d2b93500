/*
 * Pages through VIP levels, showing each level's privilege text from GameConfig.base_vip with a
 * bullet point beside every line. Start opens at the player's own level, and the arrow buttons
 * call InitVipLevel one level down or up. InitVipLevel reuses, adds or destroys point objects so
 * there is exactly one per line.
 */
using System.Collections.Generic;
using UnityEngine;

public class VipPrivilegeWin : MonoBehaviour
{
	private GameObject _subPanel;
	private GameObject _pointBase;
	private List<GameObject> _points;
	private UILabel _title;
	private UILabel _privilege;
	private GameObject _buttonLeft;
	private GameObject _buttonRight;

	private int _level;

	void Awake()
	{
		_subPanel = transform.Find("SubPanel").gameObject;
		_buttonLeft = transform.Find("ToggleLeft").gameObject;
		UIEventListener.Get(_buttonLeft).onClick = OnLeft;
		_buttonRight = transform.Find("ToggleRight").gameObject;
		UIEventListener.Get(_buttonRight).onClick = OnRight;
		_title = transform.Find("TitleBar/TextTitle").GetComponent<UILabel>();
		_privilege = transform.Find("SubPanel/TextContent").GetComponent<UILabel>();
		_pointBase = transform.Find("Point").gameObject;
		_points = new List<GameObject>();
	}

	void Start()
	{
		InitVipLevel(GameData.VIP_DATA.Level);
	}

	private void InitVipLevel(int level)
	{
		_level = level;
		_title.text = string.Format("Vip.{0}等级特权", level);
		// The arrows are hidden at level 0 and at MAX_LEVEL, which keeps OnLeft and OnRight within
		// that range.
		_buttonLeft.SetActive(level > 0);
		_buttonRight.SetActive(level < MyVIP.MAX_LEVEL);
		_privilege.text = GameConfig.base_vip[level].desc;

		// Row width is counted in half-width units, where a digit counts 1 and any other character
		// counts 2. A 400-wide label at font size 20 gives 40 units per row.
		int countPerRow = (int)(_privilege.localSize.x / _privilege.fontSize * 2);
		string[] lines = GameConfig.base_vip[level].desc.Split('\n');
		int pointX = (int)_privilege.transform.localPosition.x - 11;
		int pointY = (int)_privilege.transform.localPosition.y - _privilege.fontSize / 2 + 2;
		// Point objects are kept across level changes: missing ones are cloned from _pointBase and
		// surplus ones are destroyed from the end.
		if (_points.Count < lines.Length)
		{
			for (int i = _points.Count; i < lines.Length; ++i)
				_points.Add(NGUITools.AddChild(_subPanel, _pointBase));
		}
		else if (_points.Count > lines.Length)
		{
			while (_points.Count > lines.Length)
			{
				GameObject.Destroy(_points[_points.Count - 1]);
				_points.RemoveAt(_points.Count - 1);
			}
		}

		for (int i = 0; i < lines.Length; ++i)
		{
			_points[i].transform.localPosition = new Vector3(pointX, pointY, 0);
			int length = 0;
			foreach (char c in lines[i])
			{
				if (c >= '0' && c <= '9')
					++length;
				else
					length += 2;
			}
			// Rows per line round up, so a 53-unit line at 40 per row takes 2 rows and moves the
			// next point down 2 * (20 + 8) = 56. An empty line takes no rows.
			pointY -=  (length + countPerRow - 1) / countPerRow * (_privilege.fontSize + 8);
		}
	}
	
	private void OnLeft(GameObject button)
	{
		InitVipLevel(_level - 1);
	}
	
	private void OnRight(GameObject button)
	{
		InitVipLevel(_level + 1);
	}
}
