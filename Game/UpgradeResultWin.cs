/*
 * Lists the attribute gains from an upgrade. Start reads every property of the controller's
 * Attributes by reflection and keeps those greater than zero. It then writes the first five to the
 * left label and the rest to the right. Clicking the mask closes the window.
 */
using static GameConfig;
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class UpgradeResultWin : MonoBehaviour
{
    private UpgradeResultController _controller;
    private UILabel _leftLabel;
	private UILabel _rightLabel;

    private void Awake()
    {
        _leftLabel = transform.Find("Background/Content/LeftText").GetComponent<UILabel>();
		_rightLabel = transform.Find("Background/Content/RightText").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnMask;
    }

    void Start()
    {
        Dictionary<string, float> map = new Dictionary<string, float>();
        PropertyInfo[] p = Controller.Attributes.GetType().GetProperties();
        foreach (PropertyInfo info in p)
        {
            float value = Convert.ToSingle(info.GetValue(Controller.Attributes, null));
            if (value > 0)
            {
                // The key drops the last four characters of the property name, so a name of length
                // four or less gives an empty key or throws.
                map.Add(info.Name.Substring(0, info.Name.Length - 4), value);
            }
        }

        string left = string.Empty;
		string right = string.Empty;
		string attName;
		int idx = 0;
        foreach (KeyValuePair<string, float> kvp in map)
        {
			attName = StringUtils.ConvertAttributes(kvp.Key);
			// Pads shorter names to line them up, using four spaces for each character short of
			// four. For example, a two-character name gets 8 spaces.
			attName += new String(' ', (4 - attName.Length)*4);
			// The first five positive attributes fill the left column, and every later one goes to
			// the right.
			if (idx < 5)
				left += attName + " [00ff00]+" + MathUtils.ReservedDecimal(kvp.Value, 2) + "[-]\n";
			else
				right += attName + " [00ff00]+" + MathUtils.ReservedDecimal(kvp.Value, 2) + "[-]\n";
			idx++;
        }

        _leftLabel.text = left;
		_rightLabel.text = right;
    }

    protected void OnMask(GameObject go)
    {
        WindowManager.GetInstance().CloseWindow("UpgradeResultWin");
    }

    public UpgradeResultController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
