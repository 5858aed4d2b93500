/*
 * One row in the gold exchange results, showing diamonds paid, gold received and, when the row has
 * a TextCrit child, the crit multiplier. Tweens are reset in Awake and played in Start, so each
 * row fades in as it is added.
 */
using UnityEngine;

public class GoldCritExchangeItem : MonoBehaviour
{

    private UILabel _textDiamond;
    private UILabel _textGold;
    private UILabel _textCrit;
    private UISprite _bg;

    private TweenAlpha _tweenAlpha;
    private TweenScale _tweenScale;

    void Awake()
    {
        _textDiamond = transform.Find("TextDiamond").GetComponent<UILabel>();
        _textGold = transform.Find("TextGold").GetComponent<UILabel>();
        Transform _trans=transform.Find("TextCrit");
        if(_trans!=null)
        {
            _textCrit = transform.Find("TextCrit").GetComponent<UILabel>();
            _tweenScale = transform.Find("TextCrit").GetComponent<TweenScale>();
            _tweenScale.ResetToBeginning();
        }

        _bg = transform.Find("Background").GetComponent<UISprite>();

        _tweenAlpha = GetComponent<TweenAlpha>();
        _tweenAlpha.ResetToBeginning();
    }

    void Start()
    {
        _tweenAlpha.PlayForward();
        if(_tweenScale!=null)
        {
            _tweenScale.PlayForward();
        }
    }

    public void SetInfo(network.pb_quick_buy_gold info, int i)
    {
        // Alternating alpha stripes the rows: 0.4 for even indexes and 0.6 for odd ones.
        _bg.alpha = i % 2 == 0 ? 0.4f : 0.6f;

        // Buy counts without a config entry fall back to the entry keyed -1.
        int temp = GameConfig.times_gold.ContainsKey((int)info.buy_times) ? (int)info.buy_times : -1;
        _textDiamond.text = GameConfig.times_gold[temp].price.ToString();
        _textGold.text = info.num.ToString();
        if(_textCrit!=null)
        {
            _textCrit.text = string.Format("暴击×{0}倍", info.crit_times);
        }
        
    }

}
