/*
 * Shows one line of dialogue with its speaker on either the left or the right panel, and asks the
 * story controller for the next line when the mask is tapped. ShowDialog switches which panel is
 * active and fills that panel's name, text and avatar sprite.
 */
using UnityEngine;

public class StoryWin : MonoBehaviour 
{
	private GameObject _mask;

	private GameObject _left;
	private GameObject _right;
	
	private UISprite _spriteLeftAvatar;
	private UISprite _spriteRightAvatar;
	

	private UILabel _lbLeftName;
	private UILabel _lbRightName;

	private UILabel _lbLeftDialog;
	private UILabel _lbRightDialog;

	void Awake()
	{
		_left = transform.Find ("Background/RoleLeft").gameObject;
		_right = transform.Find ("Background/RoleRight").gameObject;
		_spriteLeftAvatar = transform.Find ("Background/RoleLeft/RolePic").GetComponent<UISprite>();
		_spriteRightAvatar = transform.Find ("Background/RoleRight/RolePic").GetComponent<UISprite>();
		_lbLeftName = transform.Find ("Background/RoleLeft/NameBar/Label").GetComponent<UILabel>();
		_lbRightName = transform.Find ("Background/RoleRight/NameBar/Label").GetComponent<UILabel>();
		_lbLeftDialog = transform.Find ("Background/RoleLeft/Text").GetComponent<UILabel>();
		_lbRightDialog = transform.Find ("Background/RoleRight/Text").GetComponent<UILabel>();

		_mask = transform.Find("Mask").gameObject;
		UIEventListener.Get(_mask).onClick = OnNext;
	}

	public void ShowDialog(int position, string avatar, string name, string dialog)
	{
		// Position 1 uses the left panel and any other value uses the right one. The hidden panel
		// keeps its old text.
		if (position == 1)   // left
		{
			_left.SetActive(true);
			_right.SetActive(false);

			_lbLeftName.text = name;
			_lbLeftDialog.text = dialog;
			IconUtils.SetIcon(_spriteLeftAvatar, avatar);
		}
		else
		{
			_left.SetActive(false);
			_right.SetActive(true);

			_lbRightName.text = name;
			_lbRightDialog.text = dialog;
			IconUtils.SetIcon(_spriteRightAvatar, avatar);
		}
	}

	private void OnNext(GameObject button)
	{
		// The controller is looked up by the StoryWin window name on every tap, and its NextDialog
		// decides what comes next.
		StoryController controller = (StoryController)ControlerManager.GetControler(WindowNames.StoryWin);
		controller.NextDialog();
	}
}
