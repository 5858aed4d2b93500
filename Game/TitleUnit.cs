/*
 * Displays one player title, with a toggle for choosing it. Clicking the title sprite reports its
 * id through one callback. Clicking the unit itself reports through another callback, but only for
 * titles whose flag is nonzero.
 */
using UnityEngine;


public class TitleUnit : MonoBehaviour 
{
	protected network.pb_player_title _msg;

	protected UIToggle _chosen;
	protected UISprite _titleSprite;
	GameEvent.TitleChoose _clickMark;
	GameEvent.TitleChoose _clickTitle;
	
	void Awake()
	{

		_chosen = transform.Find("Checkmark").GetComponent<UIToggle>();
		_titleSprite = transform.Find("TitleSprite").GetComponent<UISprite>();
		UIEventListener.Get(_titleSprite.gameObject).onClick = OnClickSprite;
		
	}

	/// <summary>
	/// This must be called before any click, because both click handlers read _msg and the stored
	/// callbacks.
	/// </summary>
	public void SetInfo(network.pb_player_title msg,GameEvent.TitleChoose clickMark, GameEvent.TitleChoose clickTitle)
	{
		_msg = msg;
		_clickMark = clickMark;
		_clickTitle = clickTitle;

		_titleSprite.spriteName = msg.icon;
		if(_msg.flag == 0)
		{
			transform.Find("Background").gameObject.SetActive(false);
		}
	}
	public void ChooseIt(bool v = true)
	{
		_chosen.value = v;
	}

	/// <summary>
	/// NGUI sends OnClick to this object's collider, separately from the sprite's listener.
	/// </summary>
	void OnClick()
	{
		if(_msg.flag != 0)
		{
			_clickMark(_msg.id);
		}
		
	}

	protected void OnClickSprite(GameObject btn)
	{
		_clickTitle(_msg.id);
	}
}
