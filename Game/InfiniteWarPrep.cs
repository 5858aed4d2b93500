/*
 * Pre-battle window where leftover medals become an attribute bonus: it shows the medal count and
 * the resulting percentage. Clicking any of the five icons sends that choice to the server. On
 * reply, it swaps to the difficulty-select window.
 */
using UnityEngine;
using network;

public class InfiniteWarPrep : MonoBehaviour
{
	private UILabel _lbStar;
	private UILabel _lbBuff;

	void Awake()
	{
		Transform content = transform.Find("Background/Content");
		Transform buttonBar = content.Find("ButtonBar");
		_lbBuff = content.Find("AdditionBar/Text").GetComponent<UILabel>();
		_lbStar = content.Find("MedalBar/Text").GetComponent<UILabel>();

		// All five icons share one handler, which reads the choice from the icon's name.
		UIEventListener.Get(buttonBar.Find("Icon1").gameObject).onClick = OnSelectedFirstBuff;
		UIEventListener.Get(buttonBar.Find("Icon2").gameObject).onClick = OnSelectedFirstBuff;
		UIEventListener.Get(buttonBar.Find("Icon3").gameObject).onClick = OnSelectedFirstBuff;
		UIEventListener.Get(buttonBar.Find("Icon4").gameObject).onClick = OnSelectedFirstBuff;
		UIEventListener.Get(buttonBar.Find("Icon5").gameObject).onClick = OnSelectedFirstBuff;
	}
	
	void Start () 
	{
		MyInfiniteData data = GameData.INFINITE_DATA;
		int star = data.CurrentStar;
		_lbStar.text = string.Format("[ffeba7]您上次获得战场的剩余勋章为：[-][fff8df]{0}[-]", star);
		// The bonus is about two thirds of the medals, truncated, e.g. 30 medals gives (int)20.01
		// = 20 percent.
		_lbBuff.text = string.Format("[ffeba7]可为任意属性加成 [-][fff8df]{0}%[-]", (int)(star * 0.667f));
	}

	private void OnSelectedFirstBuff(GameObject btn)
	{
		// The index is the last character of the button name, e.g. Icon3 sends 3.
		int index = int.Parse(btn.name.Substring(btn.name.Length - 1, 1));
		cs_challenge_strengthen_choise pb = new cs_challenge_strengthen_choise();
		pb.flag = 1;
		pb.strengthen_type = (uint)index;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_STRENGTHEN_CHOISE, pb, CallBack);
		// The wait window stays until CallBack runs on the server reply.
		TipsUtils.ShowWaitWin("InfiniteWarPrep", string.Empty);
	}

	private void CallBack()
	{
		WindowManager.GetInstance().RemoveWindow("InfiniteWarPrep");
		WindowManager.GetInstance().AddWindow("InfiniteDifficultySelect", null);
		TipsUtils.HideWaitWin("InfiniteWarPrep");
	}
}
