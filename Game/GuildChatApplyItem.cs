/*
 * One join request in guild chat. SetInfo stores the applicant's name and a callback. Either
 * button reports accept (true) or reject (false) with that name, then both buttons are hidden so
 * the request can be answered only once.
 */
using UnityEngine;

public class GuildChatApplyItem : MonoBehaviour
{
    private string _name;
    private UILabel _desc;
    private GameObject _yes;
    private GameObject _no;
    private GameEvent.GuildApply _callBack; 

    void Awake()
    {
        Transform trans = transform;
        _desc = trans.Find("UserWords").GetComponent<UILabel>();
        _yes = trans.Find("ButtonYes").gameObject;
        _no = trans.Find("ButtonNo").gameObject;

        UIEventListener.Get(_yes).onClick = OnChoose;
        UIEventListener.Get(_no).onClick = OnChoose;
    }

    public void SetInfo(string name, GameEvent.GuildApply callBack)
    {
        _name = name;
        _desc.text = string.Format("{0}  [E99C07]申请加入公会！[-]", name);
        _callBack = callBack;
    }

    /// <summary>
    /// Buttons are hidden even when no callback is set, so the line stays shown but can no longer
    /// be answered.
    /// </summary>
    void OnChoose(GameObject btn)
    {
        switch (btn.name)
        {
            case "ButtonYes":
                if (_callBack != null)
                {
                    _callBack(true, _name);
                }
                break;
            case "ButtonNo":
                if (_callBack != null)
                {
                    _callBack(false, _name);
                }
                break;
        }
        _yes.SetActive(false);
        _no.SetActive(false);
    }
}
