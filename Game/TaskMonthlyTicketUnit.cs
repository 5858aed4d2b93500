/*
 * Shows the fixed monthly-ticket row: a hard-coded icon, title, description and a 100-diamond
 * reward. Start chooses the buttons from GameData.MISSION_DATA. An undrawn ticket with days left
 * gets a receive button that sends the draw request. A drawn ticket shows the days remaining, and
 * a ticket with no days left shows a goto button that opens RechargeWin.
 */
using UnityEngine;
using network;

public class TaskMonthlyTicketUnit : TaskUnit
{
    protected UILabel _daysText;
    protected override void Awake()
    {
        base.Awake();
        _daysText = transform.Find("TextMonCDesc").GetComponent<UILabel>();
        // Hides the controls this row does not use before Start decides which of the rest to show.
        _lblLimit.gameObject.SetActive(false);
        _btnGoto.SetActive(false);
        _unTag.SetActive(false);
    }

    void Start()
    {
        IconUtils.SetIcon(_achieveIcon, "T11");
        _lblName.text = "超值月卡";
        _lblDesc.text = "月卡特权，每日免费领取100钻石";
        IconUtils.SetIcon(_rewardIconList[0], "Diamond");
        _rewardLableList[0].text = "×100";
        _rewardIconList[0].gameObject.SetActive(true);
        _rewardLableList[0].gameObject.SetActive(true);
        // Uses the same conditions as DailyWin.InitGrid, so a claimable ticket is both placed
        // first and given a receive button.
        if (!GameData.MISSION_DATA.HasDrawMonthlyTicket && GameData.MISSION_DATA.MonthlyTicketDays > 0)
        {
            UIEventListener.Get(_btnRecieve).onClick = OnReceive;
            _btnRecieve.SetActive(true);
            _daysText.gameObject.SetActive(false);
        }
        else if(GameData.MISSION_DATA.MonthlyTicketDays > 0)
        {
            _btnRecieve.SetActive(false);
            _daysText.text = string.Format("今天已领，剩余{0}天",GameData.MISSION_DATA.MonthlyTicketDays);
            _daysText.gameObject.SetActive(true);
        }
        else
        {
            _btnRecieve.SetActive(false);
            _daysText.text = "未购买";
            _daysText.gameObject.SetActive(true);
            _lblGoto.text = "前往";
            _btnGoto.SetActive(true);
            UIEventListener.Get(_btnGoto).onClick = OnGoto;
        }
    }

    private void OnReceive(GameObject btn)
    {
        cs_draw_monthly_ticket request = new cs_draw_monthly_ticket();
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_MONTHLY_TICKET, request);
    }

    private void OnGoto(GameObject btn)
    {
        WindowManager.GetInstance().OpenWindow("RechargeWin", null);
    }
}
