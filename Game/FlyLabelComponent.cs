/*
 * Shows floating combat text. Awake caches the label and its position and alpha tweens on the
 * child "Text", and ShowFly delays the display by startTime seconds. Fly then shows the text,
 * stretches both tweens to the play time and schedules the whole object's destruction.
 */
using UnityEngine;

/// <summary>
/// 战斗信息飘字
/// </summary>
public class FlyLabelComponent : MonoBehaviour
{
    private UILabel Text;
    private TweenPosition TP;
    private TweenAlpha TA;

    private float _playTime;
    private string _text;

    void Awake()
    {
        Transform tf = transform.Find("Text");
        Text = tf.GetComponent<UILabel>();
        TP = tf.GetComponent<TweenPosition>();
        TA = tf.GetComponent<TweenAlpha>();
    }

    public void ShowFly(string text,float startTime, float playTime)
    {
        _text = text;
        _playTime = playTime;
        Invoke("Fly", startTime);
    }

    private void Fly()
    {
        Text.gameObject.SetActive(true);
        Text.text = _text;
        TA.duration = TP.duration = _playTime;
        // The extra 0.3 s lets the tweens finish first; e.g. playTime 1 destroys the object 1.3 s
        // after Fly.
        Destroy(gameObject, _playTime + 0.3f);
    }
}
