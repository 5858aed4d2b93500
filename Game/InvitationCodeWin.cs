/*
 * Invitation window: it shows the player's own code with a copy button, accepts a friend's code,
 * and lists friend missions and recharge rebates as rows built from one shared template. All data
 * and server actions go through the controller. The controller must be assigned through the
 * Controller property before Start runs. Row objects are named with a zero-padded number, so a
 * rebate button can recover its id from its parent's name.
 */
using UnityEngine;
using network;
using static GameEvent;

public class InvitationCodeWin : MonoBehaviour 
{
    private UILabel _textInvitation;
    private UILabel _input;
    private UIGrid _friendTaskGrid;
    private UIGrid _rechargeGrid;
    
    private GameObject _taskItem;

    private string _defaultText;

    private InvitationCodeController _controller;

    private void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _textInvitation = content.Find("TextCode").GetComponent<UILabel>();
        EventDelegate.Add(content.Find("ButtonCopy").GetComponent<UIButton>().onClick, OnCopy);

        _input = content.Find("Main/ButtonBar/Input/Text").GetComponent<UILabel>();
        EventDelegate.Add(content.Find("Main/ButtonBar/ButtonMakeSure").GetComponent<UIButton>().onClick, OnConfirm);

        _friendTaskGrid = content.Find("Friend/SubPanel/UIGrid").GetComponent<UIGrid>();
        _rechargeGrid = content.Find("Recharge/SubPanel/UIGrid").GetComponent<UIGrid>();
        // Template object cloned for every mission and rebate row.
        _taskItem = transform.Find("TaskItem").gameObject;

        UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    private void Start()
    {
        _defaultText = _input.text;

        InitInvitationCode();
        InitFriendTask();
        InitRebate();
    }

    public void InitInvitationCode()
    {
        _textInvitation.text = string.Format("[f3e0be]我的邀请码：[-][e1a640]{0}[-]", _controller.InvitationCode);
    }

    public void InitFriendTask()
    {
        // RemoveChildren runs before rows are added, so a repeat call rebuilds the list instead of
        // appending.
        _friendTaskGrid.transform.RemoveChildren();
        // The pad width is the digit count of the list size, e.g. 12 missions give width 2.
        int len = _controller.FriendTaskList.Count.ToString().Length;
        foreach (pb_invitation_mission pb in _controller.FriendTaskList)
        {
            GameObject obj = NGUITools.AddChild(_friendTaskGrid.gameObject, _taskItem);
            InvitationFriendTaskUnit unit = obj.AddComponent<InvitationFriendTaskUnit>();
            // The row counts as complete once progress reaches achieve_count; its receive action
            // reports mission_id.
            unit.SetInfo(string.Format("目標：{0}({1}/{2})", pb.desc, pb.progress, pb.achieve_count), pb.reward_list, pb.progress >= pb.achieve_count, (int)pb.mission_id, new OnReceive(OnFriendTaskReceive));

            // Named by sort_index, padded to the same width as the other rows.
            obj.name = "Item" + SetNum((int)pb.sort_index, len);
        }
        _friendTaskGrid.repositionNow = true;
    }

    public void InitRebate()
    {
        _rechargeGrid.transform.RemoveChildren();
        // The same padding rule as for missions, based on the rebate count.
        int len = _controller.RebateList.Count.ToString().Length;
        foreach (pb_invitation_rebate pb in _controller.RebateList)
        {
            GameObject obj = NGUITools.AddChild(_rechargeGrid.gameObject, _taskItem);
            // The name carries the rebate id, which OnRebateReceive parses back out.
            obj.name = "Item" + SetNum((int)pb.id, len);
            IconUtils.SetIcon(obj.transform.Find("HeroIcon/Icon").GetComponent<UISprite>(), "T11", false);
            obj.transform.Find("TextName").GetComponent<UILabel>().text = string.Format("動態：1個好友儲值了{0}鑽石", pb.charge_num);
            obj.transform.Find("Label").GetComponent<UILabel>().text = string.Format("獎勵：鑽石*{0}", pb.rebate_num);
            
            GameObject btn = obj.transform.Find("Receive").gameObject;
            // Every rebate row gets an active receive button.
            btn.SetActive(true);
            UIEventListener.Get(btn).onClick = OnRebateReceive;
        }
        _rechargeGrid.repositionNow = true;
    }

    /// <summary>
    /// Left-pads with zeros to len digits, e.g. (7, 2) gives "07"; numbers that are already long
    /// enough are returned unchanged.
    /// </summary>
    private string SetNum(int num, int len)
    {
        string ret = num.ToString();
        if (ret.Length < len)
        {
            ret = new string('0', len - ret.Length) + ret;
        }
        return ret;
    }

    private void OnCopy()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        _controller.OnCopy();
    }

    private void OnConfirm()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Accepts only a non-empty run of ASCII letters and digits; the input is cleared whether
        // or not the code was sent.
        if (System.Text.RegularExpressions.Regex.IsMatch(_input.text, "^[0-9a-zA-Z]+$"))
        {
            _controller.OnConfirm(_input.text);
        }
        else
        {
            TipsUtils.ShowTextTips("无效的邀请码", null, "关闭");
        }
        _input.text = string.Empty;
    }

    private void OnFriendTaskReceive(int missionId)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        _controller.OnDrawFriendTask(missionId);
    }

    private void OnRebateReceive(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        Debug.LogError(btn.transform.parent.name.Substring("Item".Length));
        // Strips the "Item" prefix from the row name set in InitRebate, e.g. Item07 gives 7.
        int rebateId = int.Parse(btn.transform.parent.name.Substring("Item".Length));
        _controller.OnDrawRebate(rebateId);
    }

    private void OnClose(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("InvitationCodeWin");
    }

    /// <summary>
    /// Write-only; it must be set before Start, which reads the controller's data.
    /// </summary>
    public InvitationCodeController Controller
    {
        set
        {
            _controller = value;
        }
    }
}
