/*
 * Level-up popup: it fills in old and new values for level, energy, max energy and max level from
 * the player's LevelUp record. It also lists the functions configured for the current level.
 * Closing by the mask or the close button plays a sound, removes the window, and then asks the
 * guide manager to check guides for the new level.
 */
using UnityEngine;
using network;

public class LevelUpWin : MonoBehaviour
{
	private UILabel _oldLevel;
	private UILabel _newLevel;
	private UILabel _oldEnergy;
	private UILabel _newEnergy;
	private UILabel _oldMaxEnergy;
	private UILabel _newMaxEnergy;
	private UILabel _oldMaxLevel;
	private UILabel _newMaxLevel;
	private UILabel _textFunction;

	private GameObject _playerMask;
	private GameObject _buttonClose;

	void Awake()
	{
		Transform content = transform.Find("Background/Content");

		_playerMask = transform.Find("Mask").gameObject;
		_buttonClose = transform.Find("Background/ButtonClose").gameObject;

		UIEventListener.Get(_playerMask).onClick = onButtonClick;
		UIEventListener.Get(_buttonClose).onClick = onButtonClick;

		_oldLevel = content.Find("LevelBar/OldLevel").GetComponent<UILabel>();
		_newLevel = content.Find("LevelBar/NewLevel").GetComponent<UILabel>();
		_oldEnergy = content.Find("EnergyBar/OldEnergy").GetComponent<UILabel>();
		_newEnergy = content.Find("EnergyBar/NewEnergy").GetComponent<UILabel>();
		_oldMaxEnergy = content.Find("MaxEnergyBar/OldMaxEnergy").GetComponent<UILabel>();
		_newMaxEnergy = content.Find("MaxEnergyBar/NewMaxEnergy").GetComponent<UILabel>();
		_oldMaxLevel = content.Find("MaxLevelBar/OldMaxLevel").GetComponent<UILabel>();
		_newMaxLevel = content.Find("MaxLevelBar/NewMaxLevel").GetComponent<UILabel>();
		_textFunction = content.Find("FunctionBar/TextFunction").GetComponent<UILabel>();
	}

	void Start()
	{
		MyPlayer playerData = GameData.PLAYER_DATA;

		_oldEnergy.text = playerData.LevelUp.oldEnergy.ToString();
		_oldLevel.text = playerData.LevelUp.oldLevel.ToString();
		_oldMaxEnergy.text = playerData.LevelUp.oldMaxEnergy.ToString();
		_oldMaxLevel.text = playerData.LevelUp.oldMaxLevel.ToString();

		_newEnergy.text = playerData.LevelUp.newEnergy.ToString();
		_newLevel.text = playerData.LevelUp.newLevel.ToString();
		_newMaxEnergy.text = playerData.LevelUp.newMaxEnergy.ToString();
		_newMaxLevel.text = playerData.LevelUp.newMaxLevel.ToString();

		int level = playerData.Level;
		string text = string.Empty;
		// Looked up by the player's current level; an empty list shows a placeholder instead.
		string[] functions = GameConfig.player_level_upgrade[level].functions;
		if (functions.Length == 0)
		{
			text = "无";
		}
		for (int i = 0; i < functions.Length; ++i)
		{
			// Each entry has one character replaced with a period, and entries are joined with a
			// full-width comma, e.g. two entries A and B give A，B.
			text += functions[i].Replace("点", ".");
			if (i < functions.Length - 1)
			{
				text += "，";
			}
		}
		_textFunction.text = text;
	}

	private void onButtonClick(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().RemoveWindow("LevelUpWin");
        // Guides are checked only after the window is removed, using the new level from the
        // LevelUp record.
        GuideManager.Instance.CheckGuideByLevel(GameData.PLAYER_DATA.LevelUp.newLevel);
	}
}
