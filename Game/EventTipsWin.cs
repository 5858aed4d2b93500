/*
 * Shows a floating text tip; ShowTips stores the text and writes it at once if the label already
 * exists, otherwise Start writes it. Literal "\n" pairs in the text become real line breaks, and
 * Start needs _tips to have been set first.
 */
using UnityEngine;

public class EventTipsWin : MonoBehaviour {
    private UILabel _textTips;
    private string _tips;
    private Vector3 _pos;

    void Awake()
    {
        _textTips = transform.Find("Tips").GetComponent<UILabel>();
    }

	void Start () {
        _textTips.text = _tips.Replace("\\n", "\n");
	}

    public void ShowTips(string tips, Vector3 pos, float time)
    {
        _tips = tips;
        _pos = pos;
        if (_textTips != null)
        {
            _textTips.text = _tips.Replace("\\n", "\n");
        }
        CancelInvoke();
    }
}
