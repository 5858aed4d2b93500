using System;
using GameServer;
using Xunit;

[Collection("Game")]
public class RewardTests
{
    const string Bar = "MainWin(Clone)/TopBar/ActivityBar/";

    static Player Of(string user) { return GameFixture.Server.Players[user]; }

    static T Read<T>(Func<T> read) { lock (GameFixture.Server.Lock) return read(); }

    // A tip popup's text, then the popup closed as a tap on it closes it.
    static string Tip(string win)
    {
        string text = Client.Label(win + "(Clone)/Background/Content/TextTips");
        Client.Click(win + "(Clone)/Mask");
        Assert.True(Client.Until(() => Program.Find(win + "(Clone)") == null, 5));
        return text;
    }

    static void Send(ProtoNameIds id, object msg)
    {
        SocketClient.GetInstance().SendProtoMsg(id, msg);
        Client.Frames(0.5f);
    }

    // The diamond bar opens the recharge window; a pack goes to the SDK, which answers unpaid,
    // so nothing is credited; the privileges pages show base_vip.
    [Fact]
    public void RechargeIsUnpaidAndPrivilegesShow()
    {
        string user = Client.EnterCity();
        const string win = "RechargeWin(Clone)/Background/Content/";
        Client.Click("MainWin(Clone)/TopBar/DiamondBar");
        Assert.Equal("Vip.0", Client.Label(win + "InfoBar/TextLevel"));
        Assert.Equal("月卡", Client.Label(win + "Vip/SubPanel/GridList/VipItem(Clone)/TextDiamond"));
        Client.Click(win + "Vip/SubPanel/GridList/VipItem(Clone)");
        Assert.Equal("支付失败", Tip("TextTips"));
        Assert.Equal(200ul, Read(() => Of(user).Diamond));
        Assert.Equal(0, Read(() => Of(user).Vip));
        Client.Click(win + "InfoBar/ButtonPrivilege");
        Assert.Equal("Vip.0等级特权", Client.Label(win + "Privilege/TitleBar/TextTitle"));
        Assert.Equal(GameConfig.base_vip[0].desc, Client.Label(win + "Privilege/SubPanel/TextContent"));
        Client.Click(win + "Privilege/ToggleRight");
        Assert.Equal(GameConfig.base_vip[1].desc, Client.Label(win + "Privilege/SubPanel/TextContent"));
        Client.Click("RechargeWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // The first-recharge and VIP-gift tabs need a payment: their button leads to recharging,
    // and a claim sent anyway is refused with nothing granted.
    [Fact]
    public void PaidRewardsStayLocked()
    {
        string user = Client.EnterCity();
        const string win = "FirstRechargeWin(Clone)/Content/";
        Client.Click(Bar + "FirstRecharge");
        Assert.Equal("立即储值", Client.Label(win + "ButtonRecharge/Button/Text"));
        Client.Click(win + "MenuList/SubPanel/Panel/UiGrid/999999999");
        Assert.Equal("VIP1/VIP15", Client.Label(win + "TextProg"));
        Assert.Equal("立即储值", Client.Label(win + "ButtonRecharge/Button/Text"));
        Send(ProtoNameIds.CS_DRAW_FIRST_RECHARGE_REWARDS_REQ, new network.cs_draw_first_recharge_rewards_req());
        Assert.Equal("储值后才可领取", Tip("TextTips"));
        Send(ProtoNameIds.CS_COMMON_DRAW_VIP_REWARD, new network.cs_common_draw_vip_reward { id = 1 });
        Assert.Equal("领取错误", Tip("TextTips"));
        Assert.Equal(20000ul, Read(() => Of(user).Gold));
        Assert.Equal(0, Read(() => Of(user).CountOf(800108)));
        Client.Click(win + "ButtonRecharge");
        Client.WaitFor("RechargeWin(Clone)");
        Client.Click("RechargeWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // The festival gift is claimed once; a second claim gets the code's "already" tip.
    [Fact]
    public void FestivalGiftOnce()
    {
        string user = Client.EnterCity();
        Client.Click(Bar + "Festival");
        Client.Click("FestivalWin(Clone)/Background/Content/ButtonReceive");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Null(Program.Find("FestivalWin(Clone)"));
        Assert.Equal(30000ul, Read(() => Of(user).Gold));
        Client.Click(Bar + "Festival");
        Client.Click("FestivalWin(Clone)/Background/Content/ButtonReceive");
        Assert.Equal("你已经领过该礼包了", Tip("TextTips"));
        Assert.Equal(30000ul, Read(() => Of(user).Gold));
        Client.Click("FestivalWin(Clone)/Mask");
    }

    // The growth plan is bought from VIP 1 only; unbought, no step may be drawn.
    [Fact]
    public void GrowthPlanNeedsVipAndPurchase()
    {
        string user = Client.EnterCity();
        Client.Click(Bar + "GrowUp");
        Assert.Equal("立即购买", Client.Label("GrowUpWin(Clone)/Background/TitleBar/ButtonBuy/Text"));
        Client.Click("GrowUpWin(Clone)/Background/TitleBar/ButtonBuy");
        Assert.Equal("购买成长计划需要VIP等级1以上", Tip("TextTips"));
        lock (GameFixture.Server.Lock) Of(user).Level = 10;
        Send(ProtoNameIds.CS_DRAW_GROWTH_PLAN_REWARD, new network.cs_draw_growth_plan_reward { level_id = 1 });
        Assert.Equal("领取失败:1", Tip("TextTips"));
        Assert.Equal(200ul, Read(() => Of(user).Diamond));
        Client.Click("GrowUpWin(Clone)/Background/TitleBar/ButtonClose");
    }

    // Today's day is signed once and its reward kept; day 1 owes VIP 2 a second half, which a
    // lower VIP is told of.
    [Fact]
    public void SignInOnceADay()
    {
        string user = Client.EnterCity();
        const string grid = "SignInWin(Clone)/Background/Content/Scroll View/GridList/";
        Client.Click(Bar + "SignIn");
        Client.Click(grid + "Day1");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal(1, Read(() => Of(user).CountOf(600037)));
        Client.Click(grid + "Day1");
        Assert.Equal("VIP2可领取双倍奖励", Tip("TextTips"));
        Assert.Equal(1, Read(() => Of(user).CountOf(600037)));
        Client.Click("SignInWin(Clone)/Background/ButtonClose");
    }

    // A day without a VIP half is done once signed, and the next day's sign waits for tomorrow;
    // a VIP half not drawn by its day lapses.
    [Fact]
    public void SignedDayWaitsForTomorrow()
    {
        string user = Client.EnterCity(p =>
        {
            SignInState s = p.Get<SignInState>();
            s.Month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            s.Record = 1;
            s.VipOwed = true;
            s.Last = DateTime.Today.AddDays(-1);
        });
        const string grid = "SignInWin(Clone)/Background/Content/Scroll View/GridList/";
        Client.Click(Bar + "SignIn");
        Client.Click(grid + "Day3");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal(10, Read(() => Of(user).CountOf(300002)));
        Client.Click(grid + "Day3");
        Assert.Equal("今天已经完成签到\n（每天早上0点刷新）", Tip("TextTips"));
        Assert.Equal(3, Read(() => Of(user).Get<SignInState>().Record));
        Client.Click("SignInWin(Clone)/Background/ButtonClose");
    }

    // Once its time is up the online bonus is drawn, and the next step's countdown shows.
    [Fact]
    public void OnlineBonusWhenDue()
    {
        string user = Client.EnterCity(p => p.Get<OnlineBonusState>().Day = DateTime.Today);
        const string win = "OnlineBonusWin(Clone)/Background/Content/";
        Client.Click("MainWin(Clone)/TopBar/ActivityBarLeft/OnlineBonus");
        Assert.Equal("请点击确定领取", Client.Label(win + "Time"));
        Client.Click(win + "ButtonOK");
        Assert.Equal("恭喜你获得了", Tip("ItemTips"));
        Assert.Equal(25000ul, Read(() => Of(user).Gold));
        Assert.StartsWith("剩余时间：00:09:5", Client.Label(win + "Time"));
        Client.Click(win + "ButtonCancel");
    }

    // Before its time OK only closes the window, and a claim sent anyway gets nothing.
    [Fact]
    public void OnlineBonusNotBeforeTime()
    {
        string user = Client.EnterCity();
        const string win = "OnlineBonusWin(Clone)/Background/Content/";
        Client.Click("MainWin(Clone)/TopBar/ActivityBarLeft/OnlineBonus");
        Assert.StartsWith("剩余时间：00:0", Client.Label(win + "Time"));
        Client.Click(win + "ButtonOK");
        Assert.True(Client.Until(() => Program.Find("OnlineBonusWin(Clone)") == null, 5));
        Send(ProtoNameIds.CS_PLAYER_DAILY_REWARD, new network.cs_player_daily_reward { flag = 2 });
        Assert.Equal(20000ul, Read(() => Of(user).Gold));
        Assert.Equal(0, Read(() => Of(user).Get<OnlineBonusState>().Step));
    }
}
