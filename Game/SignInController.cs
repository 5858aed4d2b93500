/*
 * Keeps the latest check-in update message and feeds it to SignInWin, both when the window is
 * created and on later updates. After login it opens the window at most once per controller, and
 * only when a normal reward can be claimed.
 */
using network;

public class SignInController : ControllerBase 
{
    private SignInWin _signInWin;
    private network.sc_player_checkin_reward_update _msg;

    public SignInController()
    {
        _windowPath = new string[] { "Windows/SignInWin.prefab", "Windows/Unit/Sign.prefab" };
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 2; }
    }

    protected override void Init()
    {
        base.Init();
        _signInWin = _mono_object.AddComponent<SignInWin>();
        _signInWin.InitializeSignInfos(_msg);
    }

    public override void Dispose() 
    {
        base.Dispose();
    }

    /// <summary>
    /// for signInWin to update
    /// </summary>
    /// <param name="proto"></param>
    public void SignInUpdate(object proto)
    {
        if (_signInWin != null)
        {
            _signInWin.UpdateMsg((network.sc_player_checkin_reward_update)proto);
        }
        // The message is stored even when the window exists, so a window created later starts from
        // the latest data.
        _msg = (network.sc_player_checkin_reward_update)proto;
    }

    bool logined = false;
    public void LoginOpen()
    {
        if (logined)
        {
            return;
        }
        // Needs a received message with can_receive_normal set and a NormalId of at least 1;
        // logined is set either way, so later calls do nothing even if the window stayed closed.
        if (_msg != null && _msg.can_receive_normal && GameData.BATTLE_DATA.NormalId >= 1)
            WindowManager.GetInstance().OpenWindow("SignInWin", null);

        logined = true;
    }
}
