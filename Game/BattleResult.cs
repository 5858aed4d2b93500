/*
 * Plays the win or lose banner after a battle, then reports the kill statistics to the server.
 * Awake hides the banner and hooks the finish of its TweenPosition. Start shows the banner, takes
 * win or lose from the controller's Result and plays the matching sound. When the tween finishes,
 * the object is destroyed and OnReturn sends the check message. It does so at once, or after a
 * level story shown on victory.
 */
using System;
using UnityEngine;
using network;

public class BattleResult : MonoBehaviour
{

    public BattleResultController Controller
    {
        get
        {
            return _controller;
        }
        set
        {
            _controller = value;
        }
    }

    private GameObject _bannerBg;
    private GameObject _victory;
    private GameObject _failure;

    private BattleResultController _controller;

    private bool _isWin;

    void Awake()
    {
        _bannerBg = transform.Find("BannerBg").gameObject;
        _bannerBg.SetActive(false);
        EventDelegate.Add(_bannerBg.GetComponent<TweenPosition>().onFinished, BannerTweenComplete);

        _victory = transform.Find("BannerBg/Victory").gameObject;
        _victory.SetActive(false);
        _failure = transform.Find("BannerBg/Failure").gameObject;
        _failure.SetActive(false);
    }

    void Start()
    {
        if (!_bannerBg.activeInHierarchy)
        {
            _bannerBg.SetActive(true);
        }

        // Only the exact string "Win" counts as a victory.
        _isWin = _controller.Result == "Win";
        SoundManager.GetInstance().StopMainSound();
        SoundManager.GetInstance().PlaySound(_isWin ? "CSSound/battle-win.mp3" : "CSSound/battle-lose.mp3");
        _victory.SetActive(_isWin);
        _failure.SetActive(!_isWin);
    }


    void SetResult(string result, KillCount killCount)
    {

    }

    public void OnReturn()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        var b = new cs_tuitu_kill_monster_check();
        b.monster_num = (uint)(_controller.KillCount._normal);
        b.boss_num = (uint)(_controller.KillCount._boss);
        b.fixed_num = (uint)(_controller.KillCount._box);
        // Time is rounded up, so 12.3 is sent as 13.
        b.total_time = (uint)Math.Ceiling(_controller.KillCount._time);
        b.flag = (uint)(_isWin ? 1 : 0);
        // The controller's HideWaitForEnd is passed as the reply callback for this message.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK, b, _controller.HideWaitForEnd);
        TipsUtils.ShowWaitWin("EndBattle");
    }

    /// <summary>
    /// Unity defers Destroy to the end of the frame, so the rest of this method still runs.
    /// </summary>
    public void BannerTweenComplete()
    {
        Destroy(this.gameObject);
        var levelBattle = MyScene.GetInstance().NowBattleScene as LevelBattleScene;
        // The story branch needs a victory, a LevelBattleScene, and a story registered for that
        // level with key 2.
        if (_isWin && levelBattle != null && StoryManager.Instance.HasStory(levelBattle.LevelId, 2))
        {
            StoryManager.Instance.BuildStoryWin(0);
            StoryManager.Instance.StoryComplete += StoryComplete;
        }
        else
        {
            this.OnReturn();
        }
    }

    private void StoryComplete()
    {
        // Unsubscribing first makes OnReturn run only once per story completion.
        StoryManager.Instance.StoryComplete -= StoryComplete;
        this.OnReturn();
    }

}
