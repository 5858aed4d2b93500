/*
 * Fills one grid row for a free reward unit: icon, title and description, a state sprite chosen by
 * status, and up to three reward slots. Only status 1 wires a click on the tag, which reports the
 * reward id with MissionState.RECEIVE through the callback set by the owning window.
 */
using network;
using UnityEngine;
using static DataEvent;

public class TaskFreeUnit : TaskUnit
{
    private mission_free_reward_unit _data;
    public mission_free_reward_unit Data { get { return _data;} }

    protected override void Awake()
    {
        base.Awake();
    }

    public override void SetInfor(mission_free_reward_unit mfru)
    {
        _data = mfru;
        IconUtils.SetIcon(_achieveIcon, mfru.icon);
        _lblName.text = StringUtils.toUtf8(mfru.title);
        _lblDesc.text = StringUtils.toUtf8(mfru.desc);
        // Statuses 0, 1 and 2 each show the tag with a different sprite; any other status leaves
        // the row's visibility as the template has it.
        if (mfru.status == 0)
        {
            _lblLimit.gameObject.SetActive(false);
            _btnGoto.SetActive(false);
            _unTag.SetActive(true);
            _stateIcon.spriteName = "NotTo";
        }
        else if (mfru.status == 1)
        {
            _lblLimit.gameObject.SetActive(false);
            _btnGoto.SetActive(false);
            _unTag.SetActive(true);
            _stateIcon.spriteName = "Get";
            UIEventListener.Get(_unTag).onClick = OnReceive;
        }
        else if (mfru.status == 2)
        {
            _lblLimit.gameObject.SetActive(false);
            _btnGoto.SetActive(false);
            _unTag.SetActive(true);
            _stateIcon.spriteName = "Receive";
        }

        int count = _rewardIconList.Count;
        // Count becomes the smaller of the slot count and the reward count. With five rewards
        // three slots are filled; with two, only the first two are set and shown.
        if (count > _data.reward_info_s.Count)
        {
            count = _data.reward_info_s.Count;
        }
        for (int i = 0; i<count; i++)
        {
            IconUtils.SetIcon(_rewardIconList[i], StringUtils.GetRewardIconName(_data.reward_info_s[i]));
            _rewardLableList[i].text = string.Format("×{0}", mfru.reward_info_s[i].num.ToString());
            _rewardIconList[i].gameObject.SetActive(true);
            _rewardLableList[i].gameObject.SetActive(true);
        }
    }

    private void OnReceive(GameObject btn)
    {
        _opretor(_data.id, MissionState.RECEIVE);
    }
}
