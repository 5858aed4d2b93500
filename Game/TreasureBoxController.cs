/*
 * Holds the reward, cost icon, cost text and flags read by TreasureBox, which Init attaches, links
 * back and asks to show its info.
 */
using network;

public class TreasureBoxController :ControllerBase
{
    public pb_reward_info RewardInfo;
    public string CostIcon;
    public string CostNum;
    public int ItemNum;
    public bool ShowFlag;

    private TreasureBox _tb;
    public TreasureBoxController()
    {
        _windowPath = new string[]
        {
            "Windows/Effect/TreasureBox.prefab",
            "Effect/4011.prefab",
            "Effect/4017.prefab"
        };
    }

    protected override void Init()
    {
        base.Init();

        _tb = _mono_object.AddComponent<TreasureBox>();
        _tb.Controller = this;

        if (_tb != null)
        {
            _tb.ShowInfor();
        }
    }
    public void SetInfor(pb_reward_info item, string costIcon = "Default",string costNum = "")
    {
        RewardInfo = item;
        CostIcon = costIcon;
        CostNum = costNum;
        // ShowFlag is true exactly when an icon other than "Default" is passed. SetInfor(item)
        // gives false, and SetInfor(item, any other icon, "10") gives true.
        ShowFlag = costIcon != "Default";
    }
}
