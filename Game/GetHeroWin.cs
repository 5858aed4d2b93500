/*
 * Pops a short message window that plays its tween on Start and shows text chosen by the
 * controller's Type: type 0 shows both lines, type 1 only the second, and any other type leaves
 * the label as it is. Clicking the mask closes the window, using the class name as the window key.
 * The controller must be set before Start.
 */
using UnityEngine;

public class GetHeroWin : MonoBehaviour
{
    private TweenPosition tween;
    private UILabel _textDesc;
    private GetHeroController _controller;
    private string _str1 = "[fff495]恭喜您顺利闯到第[-] 3 [fff495]关！[-]";
    private string _str2 = "[fff495]通关第[-]一[fff495]章“咏歌森林”将获得[-][ff9000]新英雄——火枪[-]";
	
	public GetHeroController Controller
	{
		set { _controller = value; }
	}

	void Awake()
	{
        Transform background = transform.Find("Background");

        tween = background.GetComponent<TweenPosition>();
        _textDesc = background.Find("TextDesc").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }
	
	// Use this for initialization
	void Start ()
	{
        tween.enabled = true;

        switch (_controller.Type)
        {
            case 0:
                _textDesc.text = _str1 + "\n" + _str2;
                break;
            case 1:
                _textDesc.text = _str2;
                break;
        }
	}

    /// <summary>
    /// The window key comes from the runtime class name, so it stays the same as the name of this
    /// class.
    /// </summary>
    private void OnClose(GameObject go)
    {
        WindowManager.GetInstance().CloseWindow(GetType().Name);
    }
}
