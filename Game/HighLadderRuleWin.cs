/*
 * Rule panel whose only behaviour is removing its own window when the mask behind it is clicked.
 */
using UnityEngine;

public class HighLadderRuleWin : MonoBehaviour {

    void Awake()
    {
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    // Use this for initialization
    void Start () {

        
	}
	
	
    private void OnClose(GameObject btn)
    {
        
        WindowManager.GetInstance().RemoveWindow("HighLadderRuleWin");
    }


}
