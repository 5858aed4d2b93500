/*
 * Fills one grid row from a MissionData and reports clicks to its owner through the Opretor
 * callback. The goto button sends the mission id with GOTO, and the receive button sends it with
 * COMPLETE after a sound. State 0 shows progress and a goto button, while any other state shows
 * the receive button. Reward icons are resolved from each reward's type and item id.
 */
using System.Runtime.CompilerServices;
using network;
using UnityEngine;

public class TaskGeneralUnit : TaskUnit
{
    private MissionData _data;
    public MissionData Data { get { return _data; } }

    protected override void Awake()
    {
        base.Awake();
    }

    public override void SetInfor(MissionData data)
    {
        _data = data;
        IconUtils.SetIcon(_achieveIcon, data.Icon);
        _lblName.text = data.Title;
        _lblDesc.text = data.Desc;
        _unTag.SetActive(false);

        if (data.State == 0)
        {
            _btnGoto.SetActive(true);
            _lblLimit.gameObject.SetActive(true);
            _btnRecieve.SetActive(false);
            _lblGoto.text = "前往";
            // Progress is shown as Count over AchieveConditionParam2, for example 3/10.
            _lblLimit.text = data.Count + "/" + data.AchieveConditionParam2;
            UIEventListener.Get(_btnGoto).onClick = OnGoto;
            // TaskPath has no player_level case, so hiding the button avoids a goto that would
            // only log an error.
            if (_data.AchieveConditionType == "player_level")
            {
                _btnGoto.SetActive(false);
            }
        }
        else
        {
            _btnGoto.SetActive(false);
            _lblLimit.gameObject.SetActive(false);
            _btnRecieve.SetActive(true);
            UIEventListener.Get(_btnRecieve).onClick = OnComplete;
        }

        int count = _rewardIconList.Count;
       
        // Slots are filled only up to the shorter of the three slots and the Rewards array.
        if (count > _data.Rewards.Length)
        {
            count = _data.Rewards.Length;
        }

        for (int i = 0; i < count; i++)
        {
            IconUtils.SetIcon(_rewardIconList[i], GetIconName(data.Rewards[i].item_type, data.Rewards[i].item_id));
            _rewardLableList[i].text = string.Format("×{0}", data.Rewards[i].item_count.ToString());
            _rewardIconList[i].gameObject.SetActive(true);
            _rewardLableList[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Maps a reward type to an icon name. Item and hero rewards look up the configured icon by id,
    /// and an unknown type returns Default.
    /// </summary>
    public string GetIconName(string type, int itmeId)
    {
        string iconName = string.Empty;
        switch (type)
        {
            case "diamond":
                iconName = "Diamond";
                break;
            case "energy":
                iconName = "Energy";
                break;
            case "gold":
                iconName = "Gold";
                break;
            case "item":
                iconName = GameConfig.items[itmeId].icon;
                break;
            case "hero":
                iconName = GameConfig.heroes[itmeId].icon;
                break;
            case "player_exp":
                iconName = "PlayerExp";
                break;
            case "feat":
                iconName = "Feat";
                break;
            default:
                return "Default";
        }
        return iconName;
    }

    private void OnComplete(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3", false);
        _opretor(_data.Id, MissionState.COMPLETE);
    }

    private void OnGoto(GameObject btn)
    {
        _opretor(_data.Id, MissionState.GOTO);
    }
}
