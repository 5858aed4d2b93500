/*
 * Guides the player through a level battle. It registers numbered steps on the battle window,
 * hooks the HP event of every player role, and picks a starting step from the normal level id and
 * whether this is the first scene. When the active role drops below 14% HP, it jumps to the step
 * that points at a swappable role slot. On levels with id 8 or lower, roles get FalseDie and HP is
 * pushed back above the threshold. CheckHeroChest jumps to the elite-chest steps, and Dispose
 * unhooks the HP handlers.
 */
using UnityEngine;

/// <summary>
/// 战斗引导
/// </summary>
class GuideBattleProtect : WindowGuide
{
    private LevelBattleScene _battle;
    private BattleControler _battleContrl;

    public GuideBattleProtect()
    {
        AddGuide(1, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0f, false, false));
        AddGuide(2, new GuideData("Background/Role2", null, ControlerManager.GetControler("BattleWin"), null, 6, 0f, true, true));
        AddGuide(3, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0f, false, false));
        AddGuide(4, new GuideData("Background/Role3", null, ControlerManager.GetControler("BattleWin"), null, 6, 0f, true, true));
        AddGuide(5, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0f, false, false));
        AddGuide(6, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0f, false, false));

        // The target of step 11 depends on the Joystick flag, choosing the Type2 or Type1 layout.
        // The flag is read once here, so changing it later doesn't move this step.
        string path = (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).Joystick ? "Background/Type2/ButtonAuto" : "Background/Type1/ButtonAuto";

        AddGuide(11, new GuideData(
            path,
            null,
            ControlerManager.GetControler("BattleWin"),
            "自动战斗可以帮你锁定最近的怪物进行普通攻击喔！", 0, 0.5f, true, true));


        AddGuide(12, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0.5f, false, false));
        AddGuide(13, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0f, false, false));

        AddGuide(20, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), "哇哦！恭喜您在精英副本中掉落了伙伴宝箱！", 0, 0f, true, true));
        AddGuide(21, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), "精英副本除了掉落相应的英雄卡牌外，\n技能碎片也是有概率得到的哟！", 0, 0f, true, true));
        AddGuide(22, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0f, false, false));

        AddGuide(31, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), "就算是技能处于冷却时间中，\n也是可以自动寻路的哟！", 0, 0f, true, true));
        AddGuide(32, new GuideData(null, null, ControlerManager.GetControler("BattleWin"), null, 1, 0f, false, false));

        _alwaysMaskIndex = 100;

        _battleContrl = ControlerManager.GetControler("BattleWin") as BattleControler;

        _battle = MyScene.GetInstance().NowBattleScene as LevelBattleScene;
        foreach (PlayerRole role in _battle.PlayerList)
        {
            role._hpEvent += CheckPlayerRoleHP;

            //为了不让他前面死掉，只能开个小号挂先；哎。。
            if (GameData.BATTLE_DATA.NormalId <= 8)
                role.FalseDie = true;
        }
        Init();

        // Both checks need _isFirstScene, so a later scene of level 0 or 1 falls through to
        // NextGuide like any other level.
        if (GameData.BATTLE_DATA.NormalId == 1 && _battle._isFirstScene)
            GotoGuide(31);          //第二关的第一场；进去后接触外宠物
        else if (GameData.BATTLE_DATA.NormalId == 0 && _battle._isFirstScene)
            GotoGuide(11);          //第1关的第一场；进去使用自动寻路按钮
        else
            NextGuide();
    }

    protected override void Init()
    {
        // This override only sets the step total and does not call base.Init. The total of 100
        // covers the highest registered step, 32.
        _total_step = 100;
    }

    //销毁
    public override void Dispose(bool destroyWin = true)
    {
        base.Dispose(destroyWin);

        // This mirrors the += in the constructor on the same _battle roles, so they stop calling
        // CheckPlayerRoleHP on a disposed guide.
        foreach (PlayerRole role in _battle.PlayerList)
            role._hpEvent -= CheckPlayerRoleHP;
    }

    //检查是否是精英本并有伙伴卡掉落
    public void CheckHeroChest(int heroChest)
    {
        // It only reacts to elite id 10000 with level 10001 and at least one chest; any other
        // combination does nothing.
        if (GameData.BATTLE_DATA.EliteId == 10000 && _battle.LevelId == 10001 && heroChest > 0)
            GotoGuide(20);
        return;
    }

    protected override void PlayGuide()
    {
        base.PlayGuide();
        // Stops here if the guide has been disposed, so the chat window and the battle pause are
        // not touched afterward.
        if (_disposed)
            return;
        //容错，找不到时返回
        if (_guideCtrl.MonoObject == null)
            return;

        (ControlerManager.GetControler("ChatWin") as ChatController).ShowSmallWin();
        // Steps 2, 4 and 20 pause the battle while the player is pointed somewhere. Steps 3, 5 and
        // 22 resume it.
        switch (_current_step)
        {
            case 2:
            case 4:
            case 20:
                (ControlerManager.GetControler("BattleWin") as BattleControler).SetStop(true);
                break;
            case 3:
            case 5:
            case 22:
                (ControlerManager.GetControler("BattleWin") as BattleControler).SetStop(false);
                break;
        }
    }

    //检查挂机英雄血量
    private void CheckPlayerRoleHP(ObjectBase target)
    {
        // Once NormalId is above 8, auto battle switches this watcher off. On levels up to 8 it
        // keeps running even in auto battle.
        if (_battleContrl.AutoBattle && GameData.BATTLE_DATA.NormalId > 8)
            return;

        // Only the role currently fighting counts; bench roles, real deaths and a disposed guide
        // are ignored.
        if (target != _battle.PlayerRole || target.isReallyDead || _disposed)
            return;

        // For example, Hp 130 of HpMax 1000 gives 0.13, which is below 0.14, so a swap step is
        // chosen.
        float hpP = (float)target.Hp / target.HpMax.Value;
        if (hpP < 0.14f)
        {
            // Slot 2 is preferred over slot 3, and neither jump happens while Time.Stopped is set.
            if (_battleContrl.CanSwap(2) && !Time.Stopped)
                GotoGuide(2);
            else if (_battleContrl.CanSwap(3) && !Time.Stopped)
                GotoGuide(4);

            // Early levels clamp HP back to just above the threshold. HpMax 1000 gives (int)140 +
            // 1 = 141, so the next event reads 0.141 and does not retrigger.
            if (GameData.BATTLE_DATA.NormalId <= 8)
                target.Hp = (int)(target.HpMax.Value * 0.14f) + 1;          //容错，加1，防止出现问题
        }

        return;
    }
}
