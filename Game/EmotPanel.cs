/*
 * Emoticon picker: each child of the UIGrid object acts as a button whose name is passed to
 * ClickEmot, and clicking the Mask object hides the panel.
 */
using UnityEngine;

public class EmotPanel : MonoBehaviour 
{
    public delegate void ClickEmotDelegate(string name);
    public ClickEmotDelegate ClickEmot;
    void Awake()
    {
        Transform gridTran = transform.Find("UIGrid");
        for(int i=0; i<gridTran.childCount; i++)
        {
            GameObject go = gridTran.GetChild(i).gameObject;
            // Children are wired once in Awake, so ones added later do not respond.
            UIEventListener.Get(go).onClick = OnClickEmot;
        }
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    void OnClickEmot(GameObject btn)
    {
        // With no handler assigned, clicks are ignored.
        if (null != ClickEmot)
        {
            ClickEmot(btn.name);
        }
    }

    void OnClose(GameObject btn)
    {
        gameObject.SetActive(false);
    }
}
