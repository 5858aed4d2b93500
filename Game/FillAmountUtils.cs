/*
 * Eases a UISprite's fillAmount toward a target at 0.5 per second. FillAmount sets a new target to
 * animate to, while Amount snaps both the sprite and the target at once.
 */
using UnityEngine;

public class FillAmountUtils : MonoBehaviour {

    private UISprite _amount;
    private float _endAmount;

    void Awake()
    {
        _amount = GetComponent<UISprite>();
        _endAmount = _amount.fillAmount;
    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (_endAmount == _amount.fillAmount)
        {
            return;
        }
        if (_endAmount > _amount.fillAmount)
        {
            // The step is clamped so it never overshoots. For example, going from 0.2 to 0.7 takes
            // about one second.
            _amount.fillAmount = Mathf.Min(Time.deltaTime * 0.5f + _amount.fillAmount, _endAmount);
        }
        if (_endAmount < _amount.fillAmount)
        {
            _amount.fillAmount = Mathf.Max(_amount.fillAmount - Time.deltaTime * 0.5f, _endAmount);
        }
    }

    public void FillAmount(float value)
    {
        _endAmount = value;
    }

    public float Amount
    {
        set
        {
            _amount.fillAmount = _endAmount = value;
        }
    }
}
