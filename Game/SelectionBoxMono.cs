/*
 * Drives a two-button confirm dialog: Awake finds the label, Start shows LabelText and hooks each
 * button's tween-finished event, and either button runs its callback, if set, then destroys the
 * dialog.
 */
using UnityEngine;

//选择框类
public class SelectionBoxMono : MonoBehaviour {
	private UILabel Ladel;
	public string LabelText;
	public EngineUtils.SelectionFun yes;//确定
	public EngineUtils.SelectionFun no;//取消
	void Awake () {
		Ladel=transform.Find("Background/Content/TextTips").GetComponent<UILabel>();
	}
	// Use this for initialization
	void Start () {
		// LabelText is copied only once, here, so it must be set before Start runs.
		Ladel.text = LabelText;
		
		GameObject ButtonOK=transform.Find("Background/Content/ButtonOK").gameObject;
		EventDelegate.Add(ButtonOK.GetComponent<UIPlayTween>().onFinished,ButtonOKFun);
		
		GameObject ButtonCancel=transform.Find("Background/Content/ButtonCancel").gameObject;
		EventDelegate.Add(ButtonCancel.GetComponent<UIPlayTween>().onFinished,ButtonCancelFun);
	}
	
	/*确定处理时间*/
	private void ButtonOKFun(){
		if(yes!=null)yes();
		DestroyObject(this.gameObject,0);
	}
	
	/*取消处理时间*/
	private void ButtonCancelFun(){
		if(no!=null)no();
		DestroyObject(this.gameObject,0);
	}
}
