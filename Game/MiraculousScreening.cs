/*
 * Filter popup with twelve toggles whose state lives in the controller's ToggleArr. UpdateShow
 * copies the array into the toggles. Closing via the mask copies the toggles back, hides the popup
 * and fires onChange.
 */
using UnityEngine;
using System.Collections.Generic;

public class MiraculousScreening : MonoBehaviour
{
    private MiraculousController _controller;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    private List<UIToggle> _toggleList;

    void Awake()
    {
        _toggleList = new List<UIToggle>();
        // Toggles are found by name, Toggle0 to Toggle11, matching ToggleArr positions.
        for (int i = 0; i < 12; i++)
        {
            UIToggle toggle = transform.Find("Background/Content/Toggle" + i).GetComponent<UIToggle>();
            _toggleList.Add(toggle);
        }
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

    }

    void Start()
    {
        for (int i = 0; i < 12; i++)
        {
            EventDelegate.Add(_toggleList[i].onChange, OnToggleChange);
        }
    }

    private void OnToggleChange()
    {
        // Only plays a sound; the choices are saved on close, not on each change.
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
    }

    public void UpdateShow()
    {
        for (int i = 0; i < 12; i++)
        {
            _toggleList[i].value = _controller.ToggleArr[i];
        }
    }

    private void OnClose(GameObject go)
    {
        for (int i = 0; i < 12; i++)
        {
            _controller.ToggleArr[i] = _toggleList[i].value;
        }
        // ToggleArr is written before onChange fires, so listeners see the new choices.
        gameObject.SetActive(false);
        EventDelegate.Execute(onChange);
    }

    public MiraculousController Controller
    {
        set { _controller = value; }
    }
}
