/*
 * Animates an experience bar, either as a plain fraction with whole-bar level wraps
 * (IncRate/DecRate) or as real experience values whose per-level maximum comes from the hero or
 * equipment level tables. A SetInfo overload records the target, works out a fixed per-frame step
 * (total distance × that frame's Time.deltaTime ÷ duration) and sets _activeFlag. Update then
 * calls the matching step method each frame until the target is reached and the flag is cleared.
 * Calls made while a bar is already moving keep its current position and only change the target.
 * ExpBarSound keeps one looping sound playing while any bar that asked for sound is moving.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Keeps a set of string keys (ExpBar uses GameObject instance ids) so the looping sound starts
/// when the first key is added and stops when the set empties; adding a key that is already present
/// does nothing.
/// </summary>
internal static class ExpBarSound
{
	private static List<string> _sign = new List<string>();
	
	public static void AddSign(string sign)
	{
		if (!_sign.Contains(sign))
		{
			_sign.Add(sign);
			
			if (_sign.Count == 1)
			{
				SoundManager.GetInstance().PlaySound("CSSound/Other/raise-exp.mp3", true);
			}
		}
	}
	
	public static void RemoveSign(string sign)
	{
		// List.Remove on an absent key does nothing, but the count check still runs, so StopSound
		// is called whenever the set ends up empty.
		_sign.Remove(sign);
		
		if (_sign.Count == 0)
		{
			SoundManager.GetInstance().StopSound("CSSound/Other/raise-exp.mp3");
		}
	}
}


public class ExpBar : MonoBehaviour
{
	public enum Type
	{
		Normal,
		IncRate, 
		DecRate, 
		IncHeroExp,
		DecHeroExp,
		IncEquipExp,
		DecEquipExp,
	}
	
	/// <summary>
	/// 经验条
	/// </summary>
	private UISlider _expBar;
	/// <summary>
	/// 目标exp
	/// </summary>
	private UISlider _targetSlider;
	/// <summary>
	/// 经验条上百分比
	/// </summary>
	private UILabel _textPercent;
	/// <summary>
	/// 经验条上数值
	/// </summary>
	private UILabel _textValue;
	/// <summary>
	/// 经验增量
	/// </summary>
	private UILabel _textExpAdd;
	
	
	/// <summary>
	/// 等级显示
	/// </summary>
	private UILabel _lvLabel;
	/// <summary>
	/// 星级显示
	/// </summary>
	private UISprite _starSprite;
	
	
	/// <summary>
	/// 类型
	/// </summary>
	private Type _type;
	
	
	/// <summary>
	/// 开始经验
	/// </summary>
	private float _expFrom;
	/// <summary>
	/// 终止经验
	/// </summary>
	private float _expTo;
	/// <summary>
	/// 经验最大值
	/// </summary>
	private int _expMax;
	/// <summary>
	/// 单位时间经验增量
	/// </summary>
	private float _expInc;
	
	
	/// <summary>
	/// 开始等级
	/// </summary>
	private int _lvFrom;
	/// <summary>
	/// 结束等级
	/// </summary>
	private int _lvTo;
	
	
	/// <summary>
	/// 当前百分比
	/// </summary>
	private float _curRate;
	/// <summary>
	/// 目标百分比
	/// </summary>
	private float _desRate;
	/// <summary>
	/// 需要增加的等级数
	/// </summary>
	private int _incLv;
	/// <summary>
	/// 单位时间百分比增加
	/// </summary>
	private float _incRate;
	

	/// <summary>
	/// 激活标志
	/// </summary>
	private bool _activeFlag;
	/// <summary>
	/// 持续时间
	/// </summary>
	private float _lastTime;
	
	private bool _isPlaySound;
	private bool _playSound;
	
	
	void Awake()
	{
		_expBar = GetComponent<UISlider>();
		
		Transform percent = transform.Find("TextPercent");
		if (percent != null)
		{
			_textPercent = percent.GetComponent<UILabel>();
		}
		
		Transform value = transform.Find("TextValue");
		if (value != null)
		{
			_textValue = value.GetComponent<UILabel>();
		}
		
		Transform targetExp = transform.Find("TargetExp");
		if (targetExp != null)
		{
			_targetSlider = targetExp.GetComponent<UISlider>();
		}
		
		// 途中过渡 经验增加
		Transform expAdd = transform.Find("TextExpAdd");
		if (expAdd != null)
		{
			_textExpAdd = expAdd.GetComponent<UILabel>();
		}
		
		
		_incLv = 0;
		_activeFlag = false;
		_isPlaySound = false;
		_playSound = false;
	}
	
	
	/// <summary>
	/// 直接设置值
	/// </summary>
	public void SetInfo(Type type, int value, int max = 1)
	{
		// Sets the bar at once, with no animation; the type is ignored and no state changes, so a
		// running animation will overwrite it on its next frame. Example: value 30, max 120 gives
		// 0.25 and "25%".
		_expBar.value = value / (float)max;
		
		if (_textPercent != null)
		{
			_textPercent.text = (int)(value / (float)max * 100) + "%";
		}
		
		if (_textValue != null)
		{
			_textValue.text = value + "/" + max;
		}
	}
	
	
	/// <summary>
	/// 涨/降 进度条
	/// </summary>
	public void SetInfo(Type type, float curRate, float desRate, int incLv, float lastTime = 1.5f)
	{
		_type = type;
		// Level changes add up across calls, so a second call during an animation adds more
		// pending wraps; _curRate is only taken from the argument when idle, so a running bar
		// continues from where it is.
		_incLv += incLv;
		_desRate = desRate;
		
		if (!_activeFlag)
		{
			_curRate = curRate;
		}
		
		// 计算增加百分比
		if (_type == Type.IncRate)
		{
			// The error paths jump to the final state with this call's incLv, not the accumulated
			// total.
			if (_incLv < 0)
			{
				Debug.LogError("涨经验出现错误：等级降低了？");
				SetEndState(desRate, incLv);
				return;
			}
			
			if (_incLv == 0 && _desRate < _curRate)
			{
				Debug.LogError("涨经验出现错误：经验减少了？");
				SetEndState(desRate, incLv);
				return;
			}
			
			if (_incLv > 0)
			{
				// Distance in bar widths: the rest of the current bar, plus one full bar per level
				// in between, plus the target fraction, turned into a per-frame step. Example: cur
				// 0.6, incLv 2, des 0.3, lastTime 1.5, deltaTime 0.02 gives 1.7 × 0.02 / 1.5 ≈
				// 0.0227 per frame, about 75 frames.
				_incRate = (1 - _curRate + (_incLv > 1 ? _incLv - 1 : 0) * 1 + _desRate) * Time.deltaTime / lastTime;
			}
			else if (_incLv == 0)
			{
				_incRate = (_desRate - _curRate) * Time.deltaTime / lastTime;
			}
			
			if (_targetSlider != null)
			{
				if (_incLv > 0)
				{
					// The target slider marks where the current bar ends: full while a level-up is
					// still pending, otherwise the destination fraction.
					_targetSlider.value = 1;
				}
				else
				{
					_targetSlider.value = _desRate;
				}
			}
		}
		else if (_type == Type.DecRate)
		{
			if (_incLv < 0)
			{
				Debug.LogError("降经验出现错误：等级上升了？");
				SetEndState(desRate, incLv);
				return;
			}
			
			if (_incLv == 0 && _desRate > _curRate)
			{
				Debug.LogError("降经验出现错误：经验增加了？");
				SetEndState(desRate, incLv);
				return;
			}
			
			if (_incLv > 0)
			{
				// Mirror image for a decrease: the current fraction down to 0, one full bar per
				// level in between, then from 1 down to desRate.
				_incRate = (_curRate + (_incLv > 1 ? _incLv - 1 : 0) * 1 + (1 - _desRate)) * Time.deltaTime / lastTime;
			}
			else if (_incLv == 0)
			{
				_incRate = (_curRate - _desRate) * Time.deltaTime / lastTime;
			}
		}
		else
		{
			// Normal and the exp types end up here and start no animation.
			Debug.LogError("调用出错");
			return;
		}
		
		if (!_activeFlag)
		{
			// The start position and label are only reset when idle, so a retarget does not make a
			// moving bar jump.
			_expBar.value = _curRate = curRate;
			
			if (_textPercent != null)
			{
				_textPercent.text = (int)(_curRate * 100) + "%";
			}
			
			_activeFlag = true;
		}
	}
	
	
	/// <summary>
	/// 涨/降 经验
	/// </summary>
	public void SetInfo(Type type, int expFrom, int expTo, int lvFrom, int lvTo, float lastTime = 1.5f)
	{
		// The target is overwritten on every call; the current level, experience and per-level
		// maximum are only seeded when idle.
		_type = type;
		_expTo = expTo;
		_lvTo = lvTo;

		if (!_activeFlag)
		{
			_lvFrom = lvFrom;
			_expFrom = expFrom;
			
			if (_type == Type.IncHeroExp || _type == Type.DecHeroExp)
			{
				// _expMax is the experience that fills the current level, looked up by level index
				// in the chosen table.
				_expMax = GameConfig.hero_level[_lvFrom].exp;
			}
			else if (_type == Type.IncEquipExp || _type == Type.DecEquipExp)
			{
				_expMax = GameConfig.equip_levelup_base[_lvFrom].exp;
			}
		}
		
		// 计算剩余需要涨的经验值
		int expFromToExpMax = 0;
		
		if (_type == Type.IncHeroExp || _type == Type.IncEquipExp)
		{
			if (_lvFrom > _lvTo)
			{
				Debug.LogError("涨经验出现错误，等级降低了？");
				
				int expMaxTo = 0;
				
				if (_type == Type.IncHeroExp)
				{
					expMaxTo = GameConfig.hero_level[lvTo].exp;
				}
				
				if (_type == Type.IncEquipExp)
				{
					expMaxTo = GameConfig.equip_levelup_base[lvTo].exp;
				}
				
				// The final fraction is measured against the target level's maximum, and lvTo −
				// lvFrom is applied to the level label.
				SetEndState(expTo / (float)expMaxTo, lvTo - lvFrom, expTo, expMaxTo);
				return;
			}
			
			if (_lvFrom == _lvTo && _expTo < _expFrom)
			{
				Debug.LogError("涨经验出现错误，经验减少了？");
				int expMaxTo = 0;
				
				if (_type == Type.IncHeroExp)
				{
					expMaxTo = GameConfig.hero_level[lvTo].exp;
				}
				
				if (_type == Type.IncEquipExp)
				{
					expMaxTo = GameConfig.equip_levelup_base[lvTo].exp;
				}
				
				SetEndState(expTo / (float)expMaxTo, lvTo - lvFrom, expTo, expMaxTo);
				return;
			}
			
			if (_lvFrom < _lvTo)
			{
				// Sums the maxima of the levels from lvFrom up to lvTo − 1. Example: from level 3
				// at 80 to level 5 at 20, with exp[3]=100 and exp[4]=150, gives 250 + 20 − 80 =
				// 190 (20 left in level 3, then 150, then 20).
				for (int i = _lvFrom; i < _lvTo; i++)
				{
					if (_type == Type.IncHeroExp)
					{
						expFromToExpMax += GameConfig.hero_level[i].exp;
					}
					
					if (_type == Type.IncEquipExp)
					{
						expFromToExpMax += GameConfig.equip_levelup_base[i].exp;
					}
				}
			}
			
			_expInc = (expFromToExpMax + _expTo - _expFrom) * Time.deltaTime / lastTime;
			
			if (_targetSlider != null)
			{
				if (_lvFrom < _lvTo)
				{
					_targetSlider.value = 1;
				}
				else
				{
					_targetSlider.value = _expTo / _expMax;
				}
			}
		}
		else if (_type == Type.DecHeroExp || _type == Type.DecEquipExp)
		{
			if (_lvFrom < _lvTo)
			{
				Debug.LogError("涨经验出现错误，等级上升了？");
				
				int expMaxTo = 0;
				
				if (_type == Type.DecHeroExp)
				{
					expMaxTo = GameConfig.hero_level[lvTo].exp;
				}
				
				if (_type == Type.DecEquipExp)
				{
					expMaxTo = GameConfig.equip_levelup_base[lvTo].exp;
				}
				
				SetEndState((float)expTo / expMaxTo, lvTo - lvFrom, expTo, expMaxTo);
				return;
			}
			
			if (_lvFrom == _lvTo && _expTo > _expFrom)
			{
				Debug.LogError("涨经验出现错误，经验增加了？");
				
				int expMaxTo = 0;
				
				if (_type == Type.DecHeroExp)
				{
					expMaxTo = GameConfig.hero_level[lvTo].exp;
				}
				
				if (_type == Type.DecEquipExp)
				{
					expMaxTo = GameConfig.equip_levelup_base[lvTo].exp;
				}
				
				SetEndState(expTo / (float)expMaxTo, lvTo - lvFrom, expTo, expMaxTo);
				return;
			}
			
			// 从高到低，计算到目标等级的expMax
			if (_lvFrom > _lvTo)
			{
				// Sums the maxima of levels lvTo to lvFrom − 1. Example: from level 5 at 20 down
				// to level 3 at 80 gives 250 + 20 − 80 = 190 drained (20, then 150 through level
				// 4, then 100 down to 80).
				for (int i = _lvTo; i < _lvFrom; i++) 
				{
					if (_type == Type.DecHeroExp)
					{
						expFromToExpMax += GameConfig.hero_level[i].exp;
					}
					else if (_type == Type.DecEquipExp)
					{
						expFromToExpMax += GameConfig.equip_levelup_base[i].exp;
					}
				}
			}
			
			_expInc = (expFromToExpMax + _expFrom - _expTo) * Time.deltaTime / lastTime;
		}
		else
		{
			Debug.LogError("调用出错");
			return;
		}
		
		if (!_activeFlag)
		{
			// 设置起始经验
			_expBar.value = _expFrom / _expMax;
			
			if (_textPercent != null)
			{
				_textPercent.text = (int)(_expFrom / _expMax * 100) + "%";
			}
			
			if (_textValue != null)
			{
				_textValue.text = (int)_expFrom + "/" + _expMax;
			}
			
			// Computed per direction, so for a drain the shown amount is the amount drained.
			int expToAdd = (_type == Type.DecHeroExp || _type == Type.DecEquipExp) ? (int)(expFromToExpMax + _expFrom - _expTo) : (int)(expFromToExpMax + _expTo - _expFrom);
			// A zero total for a hero type shows a one-time tip, but only while the static flag is
			// unset and NormalId is 20 or less; the flag is shared by every ExpBar.
			if(expToAdd == 0)
			{
				if(_type == Type.IncHeroExp || _type == Type.DecHeroExp)
				{
					if(!_isShowLevelStop && GameData.BATTLE_DATA.NormalId <= 20)
					{
						TipsUtils.ShowTextTips("英雄经验已满，提高军团等级\n后可继续升级\n\n（日常任务可快速提高军团等级）", null, "关闭");
						
						_isShowLevelStop = true;
					}
				}
			}
			if (_textExpAdd != null)
			{
				// A zero total shows a fixed message instead of "+0".
				if(expToAdd == 0)
				{
					_textExpAdd.text = "经验已满";
				}
				else
				{
					_textExpAdd.text = string.Format("EXP：+ {0}", expToAdd);
				}
			}
			
			_activeFlag = true;
		}
	}
	
	
	/// <summary>
	/// 设置等级显示
	/// </summary>
	public void SetLvLabel(UILabel lvLabel)
	{
		// Optional; when it is set, each level crossed during an animation changes this label's
		// number.
		_lvLabel = lvLabel;
	}
	
	
	/// <summary>
	/// 设置星级显示
	/// </summary>
	public void SetStarSprite(UISprite starSprite)
	{
		// Optional; the sprite name must be "Star" followed by a number, which level changes raise
		// or lower.
		_starSprite = starSprite;
	}
	
	
	/// <summary>
	/// 播放声音
	/// </summary>
	public void PlaySound()
	{
		// Only sets a flag; Update registers with ExpBarSound on the next frame the bar is active,
		// and the flag is never reset.
		_playSound = true;
	}
	
	
	void IncRate()
	{
		// Overshoot past 1 carries into the next bar: 0.99 + 0.0227 = 1.0127 becomes 0.0127 with
		// one pending level used up.
		_curRate += _incRate;
		
		// 当前进度超过了当前百分比
		if (_curRate >= 1)
		{
			// 未增加等级
			if (_incLv == 0)
			{
				// With no level left to gain, crossing 1 snaps to the destination and stops.
				_curRate = _desRate;
				_activeFlag = false;
			}
			// 还要增加等级
			else if (_incLv > 0)
			{
				_curRate--;
				_incLv--;
				
				if (_incLv < 0)
				{
					Debug.LogError("等级出错");
					return;
				}
				
				if (_targetSlider != null)
				{
					if (_incLv > 0)
					{
						_targetSlider.value = 1;
					}
					else
					{
						_targetSlider.value = _desRate;
					}
				}
				
				if (_lvLabel != null)
				{
					// The label text is parsed as an integer and raised by one; the star number is
					// read from the characters after the first four of the sprite name.
					_lvLabel.text = (int.Parse(_lvLabel.text) + 1).ToString();
					IconUtils.LevelUp(_lvLabel.transform.parent.GetComponent<UISprite>());
				}
				
				if (_starSprite != null)
				{
					_starSprite.spriteName = "Star" + (int.Parse(_starSprite.spriteName.Substring(4)) + 1);
				}
			}
			// 计算有误
			else
			{
				Debug.LogError("等级计算出错啦");
				_activeFlag = false;
				return;
			}
		}
		
		// 达到指定百分比，activeFlag = false
		if (_incLv == 0 && _curRate >= _desRate)
		{
			_expBar.value = _desRate;
			_activeFlag = false;
		}
		else
		{
			_expBar.value = _curRate;
		}
		
		if (_textPercent != null)
		{
			_textPercent.text = (int)(_curRate * 100) + "%";
		}
	}
	
	
	void DecRate()
	{
		_curRate -= _incRate;
		
		// 当前进度超过了当前百分比
		if (_curRate <= 0)
		{
			// 未减少等级
			if (_incLv == 0)
			{
				_curRate = _desRate;
				_activeFlag = false;
			}
			// 还要减少等级
			else if (_incLv > 0)
			{
				// Undershoot below 0 carries into the bar below: −0.01 becomes 0.99. A level-down
				// shows no level-up effect and does not update the target slider.
				_curRate++;
				_incLv--;
				
				if (_incLv < 0)
				{
					Debug.LogError("等级出错");
					return;
				}
				
				if (_lvLabel != null)
				{
					_lvLabel.text = (int.Parse(_lvLabel.text) - 1).ToString();
				}
				
				if (_starSprite != null)
				{
					_starSprite.spriteName = "Star" + (int.Parse(_starSprite.spriteName.Substring(4)) - 1); 
				}
			}
			// 计算有误
			else
			{
				Debug.LogError("等级计算出错啦");
				_activeFlag = false;
				return;
			}
		}
		
		// 达到指定百分比，activeFlag = false
		if (_incLv == 0 && _curRate <= _desRate)
		{
			_expBar.value = _desRate;
			_activeFlag = false;
		}
		else
		{
			_expBar.value = _curRate;
		}
		
		if (_textPercent != null)
		{
			_textPercent.text = (int)(_curRate * 100) + "%";
		}
	}
	
	
	void IncExp(Type type)
	{
		// Overflow carries: at 95 + 10 with max 100, 5 remains after the level's max is
		// subtracted, and the next level's max is then loaded.
		_expFrom += _expInc;
		
		// 当前进度超过当前等级计算值
		if (_expFrom >= _expMax)
		{
			// 已到达目标等级
			if (_lvFrom == _lvTo)
			{
				Debug.Log("经验满 100%!!!");
				// At the target level, overflow snaps to the target experience and stops.
				_expFrom = _expTo;
				_activeFlag = false;
			}
			// 未到达目标等级
			else if (_lvFrom < _lvTo)
			{
				_expFrom -= _expMax;
				_lvFrom++;
				
				if (_lvFrom > _lvTo)
				{
					Debug.LogError("等级加1后怎么会大于目标等级呢？");
					_activeFlag = false;
					return;
				}
				
				if (type == Type.IncHeroExp)
				{
					_expMax = GameConfig.hero_level[_lvFrom].exp;
				}
				else if (type == Type.IncEquipExp)
				{
					_expMax = GameConfig.equip_levelup_base[_lvFrom].exp;
				}
				
				if (_targetSlider != null)
				{
					if (_lvFrom < _lvTo)
					{
						_targetSlider.value = 1;
					}
					else
					{
						_targetSlider.value = _expTo / _expMax;
					}
				}
				
				if (_lvLabel != null)
				{
					// The label is set straight from _lvFrom rather than by raising its parsed
					// text, as rate mode does.
					_lvLabel.text = _lvFrom.ToString();
					IconUtils.LevelUp(_lvLabel.transform.parent.GetComponent<UISprite>());
				}
			}
			// 计算有误
			else
			{
				Debug.LogError("等级计算出错啦");
				_activeFlag = false;
				return;
			}
		}
		
		// 达到指定经验，activeFlag = false
		if (_lvFrom == _lvTo && _expFrom >= _expTo)
		{
			_expFrom = _expTo;
			_expBar.value = _expTo / _expMax;
			_activeFlag = false;
		}
		else
		{
			_expBar.value = _expFrom / _expMax;
		}
		
		if (_textPercent != null)
		{
			_textPercent.text = (int)(_expFrom / _expMax * 100) + "%";
		}
		
		if (_textValue != null)
		{
			_textValue.text = (int)_expFrom + "/" + _expMax;
		}
	}
	
	
	void DecExp(Type type)
	{
		// Below zero, the level drops first, then the lower level's maximum is added: −3 with a
		// previous max of 150 gives 147.
		_expFrom -= _expInc;
		
		// 当前进度超过当前等级计算值
		if (_expFrom <= 0)
		{
			// 已到达目标等级
			if (_lvFrom == _lvTo)
			{
				// At the target level the value snaps to expTo, and the check below then ends the
				// animation.
				_expFrom = _expTo;
			}
			// 未到达目标等级
			else if (_lvFrom > _lvTo)
			{
				_lvFrom--;
				
				if (_lvFrom < _lvTo)
				{
					Debug.LogError("等级加1后怎么会大于目标等级呢？");
					_activeFlag = false;
					return;
				}
				
				if (type == Type.DecHeroExp)
				{
					_expMax = GameConfig.hero_level[_lvFrom].exp;
				}
				else if (type == Type.DecEquipExp)
				{
					_expMax = GameConfig.equip_levelup_base[_lvFrom].exp;
				}
				
				_expFrom += _expMax;
				
				if (_lvLabel != null)
				{
					_lvLabel.text = _lvFrom.ToString();
				}
			}
			// 计算有误
			else
			{
				Debug.LogError("等级计算出错啦");
				_activeFlag = false;
				return;
			}
		}
		
		// 达到指定经验，activeFlag = false
		if (_lvFrom == _lvTo && _expFrom <= _expTo)
		{
			_expBar.value = _expTo / _expMax;
			_activeFlag = false;
		}
		else
		{
			_expBar.value = _expFrom / _expMax;
		}
		
		if (_textPercent != null)
		{
			_textPercent.text = (int)(_expFrom / _expMax * 100) + "%";
		}
		
		if (_textValue != null)
		{
			_textValue.text = (int)_expFrom + "/" + _expMax;
		}
	}
	
	// 达到目标状态
	void SetEndState(float value, int lvChange, int valueText = -1, int maxText = -1)
	{
		// 进度条
		_expBar.value = value;
		
		// Used by every error path to jump to the final look: it sets the fraction, empties the
		// target slider, applies the level change, fills the value text, clears the increment
		// label and stops the animation.
		if (_targetSlider != null)
		{
			_targetSlider.value = 0;
		}
		
		if (_textPercent != null)
		{
			_textPercent.text = (int)(value * 100) + "%";
		}
		
		// 等级
		if (lvChange != 0)
		{
			if (_lvLabel != null)
			{
				_lvLabel.text = (int.Parse(_lvLabel.text) + lvChange).ToString();
			}
			
			if (_starSprite != null)
			{
				// Here the star number is read only from the last character of the sprite name.
				_starSprite.spriteName = "Star" + (int.Parse(_starSprite.spriteName.Substring(_starSprite.spriteName.Length - 1)) + lvChange);
			}
		}
		
		// 具体值
		if (valueText != -1 && _textValue != null)
		{
			_textValue.text = valueText + "/" + maxText;
		}
		
		if (_textExpAdd != null)
		{
			_textExpAdd.text = string.Empty;
		}
		
		_activeFlag = false;
	}
	
	/// <summary>
	/// Static, so once one bar has shown the tip, no bar shows it again.
	/// </summary>
	static bool _isShowLevelStop = false;

	void Update()
	{
		// Registration is keyed by this GameObject's instance id; it is added once per active
		// period while sound is wanted and removed when the animation stops.
		if (_activeFlag && _playSound && !_isPlaySound)
		{
			ExpBarSound.AddSign(gameObject.GetInstanceID().ToString());
			_isPlaySound = true;
		}
		else if (!_activeFlag && _isPlaySound)
		{
			ExpBarSound.RemoveSign(gameObject.GetInstanceID().ToString());
			_isPlaySound = false;
		}
		
		if (_activeFlag == false)
		{
			return;
		}
		
		// The step methods assume SetInfo has already set the per-frame step and the targets.
		switch (_type)
		{
			case Type.IncRate:
				IncRate();
				break;
			case Type.DecRate:
				DecRate();
				break;
			case Type.IncHeroExp:
			case Type.IncEquipExp:
				IncExp(_type);
				break;
			case Type.DecHeroExp:
			case Type.DecEquipExp:
				DecExp(_type);
				break;
		}
	}

	void OnDestroy()
	{
		// Removes the key even when the bar is destroyed mid-animation, so the loop does not keep
		// playing because of this bar.
		ExpBarSound.RemoveSign(gameObject.GetInstanceID().ToString());
	}
}
