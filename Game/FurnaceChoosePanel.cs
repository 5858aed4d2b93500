/*
 * FurnaceChoosePanel is a popup with EnchantWin and FurnaceWin buttons, each opening the window
 * whose name equals the button's GameObject name. _isOpen tracks visibility. Opening activates the
 * panel and plays its TweenScale forward, while hiding resets the tween and deactivates the panel.
 * Check toggles the panel for "FurnaceWin" and hides it for any other name.
 */
using UnityEngine;

public class FurnaceChoosePanel : MonoBehaviour
{
	private GameObject _enchantBtn;
	private GameObject _FurnaceBtn;
	
	private TweenScale _tween;
	private bool _isOpen = false;
	
	private void Awake()
	{		
		_enchantBtn = transform.Find("EnchantWin").gameObject;
		_FurnaceBtn = transform.Find("FurnaceWin").gameObject;
		
		UIEventListener.Get(_enchantBtn).onClick = OpenWin;
		UIEventListener.Get(_FurnaceBtn).onClick = OpenWin;
		
		_tween = transform.GetComponent<TweenScale>();
		_tween.duration = 0.3f;
	}
	
	private void OpenWin(GameObject go)
	{
		// The panel hides before the lock check, so it closes even when clicks on the main scene
		// are locked.
		HidePanel();
		if ((ControlerManager.GetControler("MainScene2DWin") as MainScene2DController)._lockClick)
			return;

		// Because go.name is used as the window name, renaming these children changes which window
		// opens.
		WindowManager.GetInstance().OpenWindow(go.name, null);
	}
	
	public void OpenOrHidePanel()
	{
		if (_isOpen)
		{
			HidePanel();
		}
		else
		{
			OpenPanel();
		}
	}
	
	private void OpenPanel()
	{
		gameObject.SetActive(true);
		if (_tween != null)
		{
			_isOpen = true;
			_tween.PlayForward();
		}
	}
	
	public void HidePanel()
	{
		if (_isOpen)
		{
			_isOpen = false;
			// Resetting the tween makes the next PlayForward animate from the start scale again.
			_tween.ResetToBeginning();
			gameObject.SetActive(false);
		}
	}
	
	private void OnClick()
	{
		HidePanel();
	}

	internal bool Check(string p)
	{
		// "FurnaceWin" toggles the panel and returns true; any other name hides it and returns
		// false.
		if (p == "FurnaceWin")
		{
			OpenOrHidePanel();
			return true;
		}
		else
		{
			HidePanel();
			return false;
		}
	}
}
