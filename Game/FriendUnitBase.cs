/*
 * FriendUnitBase holds one pb_friend_info for a list row, sets its head icon, and exposes
 * ChangeEvent. Subclasses raise that event through OnChange with a player uuid. Subclasses
 * override Awake and SetInfor and call the base versions first, so the icon and data are in place
 * before their own setup.
 */
using UnityEngine;
using network;

public class FriendUnitBase : MonoBehaviour
{
	protected UISprite _iconIcon;
	
	/// <summary>
	/// The explicit add and remove accessors let outside code only subscribe, while subclasses
	/// raise the event through OnChange.
	/// </summary>
	protected event FriendListChangeed _changeEvent;
	
	protected pb_friend_info _data;
	
	public event FriendListChangeed ChangeEvent
	{
		add{ this._changeEvent += value;}
		remove{ this._changeEvent -= value;}
	}

	public pb_friend_info Data
	{
		get{ return _data;}
	}

	protected virtual void Awake()
	{
		_iconIcon = transform.Find("HeroIcon/Icon").GetComponent<UISprite>();
		UIEventListener.Get (transform.Find("HeroIcon").gameObject).onClick = OnHeadClick;
	}

	protected void OnChange(string uuid)
	{
		// The event is invoked without a null check, so raising it with no subscriber throws a
		// NullReferenceException.
		_changeEvent(uuid);
	}

	private void OnHeadClick(GameObject btn)
	{
	}
	
	public virtual void SetInfor(pb_friend_info pfi)
	{
		// The click handlers in subclasses read _data.player_uuid, so SetInfor must run before any
		// button is pressed.
		_data = pfi;
		IconUtils.SetIcon(_iconIcon, pfi.player_icon, false);
	}
}
