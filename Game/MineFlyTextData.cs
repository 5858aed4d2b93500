/*
 * Spawns a floating reward label over a mine icon after a delay. The constructor stores the values
 * and schedules CreateFlyText with a Timer. CreateFlyText clones the prefab under the icon, tweens
 * it 100 units upward and fills in its icon and text by type.
 */
using UnityEngine;
using static GameEvent;

// 挖矿用，在飞行过程中，需要一些临时数据
public class MineFlyTextData
{
	//=====================

	// 存储变量
	// 类型
	public int _type;

	// 数值
	public float _value;

	// 父亲节点
	protected MineIcon _father;

	// 需要的资源
	protected GameObject _res;

	//=====================

	public MineFlyTextData(int t, float v, float timeOff, MineIcon f, GameObject res)
	{
		_type = t;
		_value = v;
		_father = f;
		_res = res;

		new Timer(timeOff, CreateFlyText);
	}

	// 创建飞行文字
	protected void CreateFlyText()
	{
		// With no icon to attach to, nothing is shown.
		if(_father == null)
		{
			return;
		}

		// 创建
		GameObject unit = NGUITools.AddChild(_father.gameObject, _res);
		TweenPosition tween = unit.GetComponent<TweenPosition>();
		tween.from = unit.transform.position;
		tween.to = unit.transform.position + new Vector3(0, 100);

		// Types 3 and 4 print whole numbers and type 13 prints one decimal; other types keep the
		// prefab's icon and text.
		if(_type == 3)
		{
			unit.transform.Find("Icon").GetComponent<UISprite>().spriteName = "Gold";
			unit.GetComponent<UILabel>().text = string.Format("+{0:0}", _value);
		}
		// 钻石
		else if(_type == 4)
		{
			unit.transform.Find("Icon").GetComponent<UISprite>().spriteName = "Diamond";
			unit.GetComponent<UILabel>().text = string.Format("+{0:0}", _value);
		}
		// 精炼点数
		else if(_type == 13)
		{
			unit.transform.Find("Icon").GetComponent<UISprite>().spriteName = "SkillPoint";
			unit.GetComponent<UILabel>().text = string.Format("+{0:0.0}", _value);
		}

		// 显示文字
		unit.SetActive(true);
	}

	//=====================
}
