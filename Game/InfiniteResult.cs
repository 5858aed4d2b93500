/*
 * Shows the summary after an infinite-challenge run: the challenge count passed as the first
 * parameter of the "InfiniteResult" controller, and two star totals read from
 * GameData.INFINITE_DATA. The return button removes the window.
 */
using UnityEngine;

public class InfiniteResult : MonoBehaviour
{
    private UILabel _lbLevelId;
    private UILabel _lbStar1;
    private UILabel _lbStar2;
    
    void Awake()
    {
        Transform _background = transform.Find("Background/Content");
        
        _lbLevelId= _background.Find("Level").GetComponent<UILabel>();
        _lbStar1 = _background.Find("TextGet").GetComponent<UILabel>();
        _lbStar2 = _background.Find("TextLast").GetComponent<UILabel>();
        
        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonReturn").gameObject).onClick = OnBack;
    }
    // Use this for initialization
    void Start()
    {
        // The parameter is read in Start, after Awake has found the labels, and is cast straight
        // to int.
        int levelId = (int)ControlerManager.GetControler("InfiniteResult").GetParam()[0];
        _lbLevelId.text = string.Format("[ffeba7]共计闯关[fff7dd]{0}[-]场[-]", levelId);
        _lbStar1.text = GameData.INFINITE_DATA.RecordTotalStar.ToString();
        _lbStar2.text = GameData.INFINITE_DATA.CurrentStar.ToString();
    }
    
    
    private void OnBack(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("InfiniteResult");
    }
}
