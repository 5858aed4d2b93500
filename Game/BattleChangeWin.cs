/*
 * Runs a loading screen whose progress bar stays alive across scene loads. Start fills in the
 * picture and tip text from BCVO for non-Simple types, and when Extra is 1 it schedules OutFill.
 * Update then moves the bar each frame, either by following the resource manager's overall
 * progress or, once OutFill sets _autoflag, by a fixed rate per second. Until EndFill is called
 * the bar is capped at 0.99.
 */
using UnityEngine;

public class BattleChangeWin : MonoBehaviour {

	public BattleChangeType Type = BattleChangeType.Simple;
    public int Extra = 0;
	public BattleChangeVO BCVO;
	private UISprite _loading;
	private bool _autoflag = false;
	private float _autoSpeed = 0f;
	private float _progress = 0;

    private void Start()
    {
        // The object is not destroyed when a new scene loads, so the bar can keep running through
        // the load.
        DontDestroyOnLoad(gameObject);
        _loading = transform.Find("Info/LoadingBar/Foreground").GetComponent<UISprite>();
        _loading.fillAmount = 0;
        if (Type != BattleChangeType.Simple)
        {
            SoundManager.GetInstance().StopMainSound();
            GameObject resource = MyResourceManager.GetInstance().GetResource(BCVO.path) as GameObject;
            UIAtlas atlas = resource.GetComponent<UIAtlas>();
            UISprite _info = transform.Find("Info").GetComponent<UISprite>();
            _info.atlas = atlas;
            _info.spriteName = BCVO.Pic;
            UILabel _tips = transform.Find("Tips").GetComponent<UILabel>();
            _tips.text = BCVO.Content;
            if (Extra == 1)
            {
                float wait = Random.Range(0.2f, 0.4f);
                Invoke("OutFill", wait);
            }
        }
        else
        {
			transform.Find("Info").gameObject.SetActive(false);
        }
    }

	private void Update()
	{
		// Max keeps _progress from going down, so a lower reported value never pulls the bar back.
		_progress = Mathf.Max(MyResourceManager.GetInstance().GetAllProgress(), _progress);
		if (!_autoflag)
		{
			// The bar leads the real progress by 0.08. For example, progress 0.5 shows 0.58, and
			// progress 0.95 is capped at 0.99.
			_loading.fillAmount = Mathf.Min(_progress + 0.08f, 0.99f);
		}
		else
		{
			// This adds 0.56 / 2.5 = 0.224 per second, so going from 0.44 to 0.99 takes about 2.5
			// seconds.
			_loading.fillAmount = Mathf.Min(_loading.fillAmount + 0.56f * Time.deltaTime / 2.5f, 0.99f);
		}
	}

    private void OutFill()
    {
        // OutFill keeps rescheduling itself until the bar reaches 0.44, then hands control to
        // Update's timed mode and stops rescheduling.
        if (_loading.fillAmount >= 0.44f)
        {
            _autoflag = true;
            return;
        }
        float wait;
        float progress;
        // Between 0.2 and 0.44 each step is a fixed 0.25 every 0.5 s. Below 0.2 both the step and
        // the wait are random.
        if (_loading.fillAmount >= 0.2f)
        {
            wait = 0.5f;
            progress = 0.25f;
        }
        else
        {
            wait = Random.Range(0.3f, 0.5f);
            progress = Random.Range(0.15f, 0.3f);
        }
        Invoke("OutFill", wait);
        _loading.fillAmount = Mathf.Min(_loading.fillAmount + progress, 0.99f);
    }

    /// <summary>
    /// This is the only place the bar reaches 1. The null check covers a call made before Start has
    /// cached the sprite.
    /// </summary>
    public void EndFill()
    {
        if (_loading != null)
        {
            _loading.fillAmount = 1;
        }
    }
}
