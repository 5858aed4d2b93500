/*
 * Result window for the infinite challenge: it shows the recorded star total and a ceiling, and
 * its return button goes back to the main scene.
 */
using UnityEngine;

public class InfiniteSuccess : MonoBehaviour
{
	private UILabel _lbStar;
	private UILabel _lbGetAll;

	void Awake()
	{
		_lbStar = transform.Find("Background/Content/TextGet").GetComponent<UILabel>();
        _lbGetAll = transform.Find("Background/Content/TextGetAll").GetComponent<UILabel>();
		UIEventListener.Get(transform.Find ("Background/ButtonBar/ButtonReturn").gameObject).onClick = OnBack;
	}

	void Start () 
	{
        _lbStar.text = GameData.INFINITE_DATA.RecordTotalStar.ToString();
        // The ceiling is nine stars per level up to MaxLevel, e.g. MaxLevel 10 shows 90.
        _lbGetAll.text = (GameData.INFINITE_DATA.MaxLevel * 9).ToString();
	}

	private void OnBack(GameObject btn)
	{
		WindowManager.GetInstance().RemoveWindow("InfiniteSuccess");
		MyScene.GetInstance().SetScene(new MainScene(MainSceneType.SMELTING));
	}
}
