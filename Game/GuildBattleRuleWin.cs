/*
 * Rule popup that plays the close sound and closes itself, by its own class name, when its Mask is
 * clicked.
 */
using UnityEngine;

public class GuildBattleRuleWin : MonoBehaviour
{
    void Awake()
    {
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    public void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow(GetType().Name);
    }
}
