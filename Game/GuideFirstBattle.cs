/*
 * Runs the tutorial of the first level battle as a step machine on the battle window. Init
 * registers steps in numbered blocks (1–4 moving, 10 attacking, 20 kills, 30–33 skills, 50, 60–61
 * swapping, 70 next scene, 100 and 110 low-HP swaps), hooks every player role's HP event and sets
 * FalseDie on the roles. The public CheckNextGuide overloads take the player's position or a dead
 * monster's id and advance the steps, while the HP handler triggers the skill and swap steps.
 * _guideStatus remembers one-off jumps so each fires once. PlayGuide adds per-step markers and
 * pauses, and ClearPreGuide sends progress codes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

class GuideFirstBattle : WindowGuide
{
    private FirstLevelBattleScene _battle;
    private BattleControler _battleContrl;
    /// <summary>
    /// Holds the single marker currently shown: the move target from step MOVE or the monster
    /// marker from step KILL. The old marker is destroyed before a new one replaces it.
    /// </summary>
    private EffectShowBase _selectedEffect;

    private int _dieCount;//怪物死亡数
    /// <summary>
    /// Position recorded while step 1 is current; step MOVE counts as done once a reported position
    /// differs from it.
    /// </summary>
    private Vector3 _startPoint;

    /// <summary>
    /// Step numbers are spaced by ten so follow-up steps use offsets such as KILL + 1. SKILL_TIP is
    /// only used as a _guideStatus key, never as a registered step.
    /// </summary>
    private readonly int MOVE = 4;                      //进入战斗后的教学-移动
    private readonly int KILL = 10;                      //进入战斗后的教学-攻击
    private readonly int KILL_DIE = 20;                  //进入战斗后的教学-死亡
    private readonly int SKILL = 30;                     //进入战斗后的教学-使用技能
    private readonly int SKILL_TIP = 40;                //使用技能后的教学-点击技能
    private readonly int SKILL2 = 50;                    //使用技能后的教学
    private readonly int CHANGE_HERO = 60;              //血量低于30%时的教学
    private readonly int NEXT_SCENE = 70;                //前往第二个场景
    private readonly int CHANGE_HERO_NORMAL = 100;       //替换候补直接教学1
    private readonly int CHANGE_HERO_NORMAL2 = 110;      //替换候补直接教学2

    /// <summary>
    /// Keys of one-off jumps that already fired. Only presence is checked; the bool value is never
    /// read. The ContainsKey guard before each Add keeps a duplicate key from being added.
    /// </summary>
    private Dictionary<int, bool> _guideStatus = new Dictionary<int, bool>();

    public GuideFirstBattle()
    {
        // Init both registers the steps and hooks the HP events, so it has to run before NextGuide
        // starts the first step.
        Init();

        NextGuide();
    }

    protected override void Init()
    {
        // Unlike the other guides, this class registers its steps inside Init, after base.Init has
        // run.
        base.Init();

        AddGuide(1, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "前方就是生命之泉，快去查探一下吧！", 0, 0f, true, true));

        AddGuide(2, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "使用左侧的摇杆可以控制人物的移送哟！", 0, 0f, true, true));

        AddGuide(3, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "现在，让我们移动到目标点的位置去吧！", 0, 0f, true, true));

        AddGuide(4, new GuideData(
            "Background/Type2/Joystick/Button",
            null,
            ControlerManager.GetControler("BattleWin"), null, 0, 0, true, false, 2));

        AddGuide(KILL, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "这是天灾军团的前哨吗？快，杀了他！", 0, 0f, true, true));

        AddGuide(KILL + 1, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "使用右侧的攻击键，可锁定最近的怪物进行攻击！", 0, 0f, true, true));

        AddGuide(KILL_DIE, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "怪物死亡之后可以获得金币，\n还有概率获得其他物品哟！", 0, 0f, true, true));

        AddGuide(KILL_DIE + 1, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "沿着这条路，\n继续前往生命之泉！", 0, 0f, true, true));

        AddGuide(SKILL, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "这么多怪！必须开大啊！", 0, 0f, true, true));

        AddGuide(SKILL + 1, new GuideData(
            "Background/Type2/Skill3",
            null,
            ControlerManager.GetControler("BattleWin"),
            "点击技能图标，\n就可以释放技能啦！", 0, 0f, true, true));

        AddGuide(SKILL + 2, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            string.Empty, 0, 0f, true, true));

        AddGuide(SKILL + 3, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "部分技能在施放中是不可移动的噢，\n强行移动将会打断技能的正常释放！", 0, 0f, true, true));

        AddGuide(SKILL2, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "技能空闲中，赶快释放技能吧！", 0, 0f, true, true));

        AddGuide(CHANGE_HERO, new GuideData(
            "Background/Role2",
            null,
            ControlerManager.GetControler("BattleWin"),
            "出战英雄死亡将导致副本失败！\n所以要合理使用候补英雄哟！", 0, 0f, true, true));

        AddGuide(CHANGE_HERO + 1, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "出战英雄切换为候补英雄后，将有30秒的生命回复时间哟！", 0, 0f, true, true));

        AddGuide(NEXT_SCENE, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "穿过发光的传送阵，\n就可以跳转到下一个场景啦！", 0, 0f, true, true));

        AddGuide(CHANGE_HERO_NORMAL, new GuideData(
            "Background/Role2",
            null,
            ControlerManager.GetControler("BattleWin"),
            "英雄生命较低，赶快切换候补英雄吧！", 0, 0f, true, true));

        AddGuide(CHANGE_HERO_NORMAL2, new GuideData(
            "Background/Role3",
            null,
            ControlerManager.GetControler("BattleWin"),
            "英雄生命较低，赶快切换候补英雄吧！", 0, 0f, true, true));

        _battle = MyScene.GetInstance().NowBattleScene as FirstLevelBattleScene;
        _battleContrl = ControlerManager.GetControler("BattleWin") as BattleControler;

        // A total of 200 covers the highest registered step, CHANGE_HERO_NORMAL2 (110).
        _total_step = 200;
        _alwaysMaskIndex = 200;

        foreach (PlayerRole role in _battle.PlayerList)
        {
            role._hpEvent += CheckPlayerRoleHP;

            // FalseDie is set on every role with no level check, unlike the protect guide, which
            // only sets it on early levels.
            role.FalseDie = true;
        }
    }

    public void CheckNextGuide(Vector3 point)
    {
        // The threshold -12 matches the x of the marker placed at (-12, 1.5, 7) for step MOVE.
        // Passing that x starts the attack lesson once, whatever step is current.
        if (!_guideStatus.ContainsKey(KILL) && point.x > -12)
        {
            GotoGuide(KILL);
            _guideStatus.Add(KILL, true);
        }

        // _startPoint is overwritten on each call during step 1, so it ends up as the last
        // position reported before that step ends.
        if (_current_step == 1)
            _startPoint = point;

        // Any change from _startPoint completes MOVE, however small, because Vector3.Equals
        // compares the components exactly.
        if (_current_step == MOVE && !_guideStatus.ContainsKey(MOVE) && !Vector3.Equals(_startPoint, point))
        {
            NextGuide();
            _guideStatus.Add(MOVE, true);
        }

        // On the step after MOVE, the move-target marker is removed once the player passes x -20.
        if (_current_step == MOVE + 1 && _selectedEffect != null && point.x > -20)
        {
            _selectedEffect.RealDestroy();
            _selectedEffect = null;
        }
    }

    public void CheckNextGuide(int MonsterDieId)
    {
        // The first death of any monster shows KILL_DIE; the id parameter itself is not used.
        if (!_guideStatus.ContainsKey(KILL_DIE))
        {
            GotoGuide(KILL_DIE);
            _guideStatus.Add(KILL_DIE, true);
        }

        _dieCount++;

        // The seventh counted death jumps to NEXT_SCENE once. Each call adds exactly one, so the
        // count passes through 7.
        if (_dieCount == 7 && !_guideStatus.ContainsKey(NEXT_SCENE))
        {
            GotoGuide(NEXT_SCENE);
            _guideStatus.Add(NEXT_SCENE, true);
        }
    }

    //检查是否显示了技能提示
    private void CheckSkillTip()
    {
        // Runs from the timer started at step SKILL + 2. If the player is still on that step, it
        // jumps once to the warning about moving during skills; otherwise it does nothing.
        if (_current_step == SKILL + 2 && !_guideStatus.ContainsKey(SKILL_TIP))
        {
            GotoGuide(SKILL + 3);
            _guideStatus.Add(SKILL_TIP, true);
        }
    }

    public override void Dispose(bool destroyWin = true)
    {
        base.Dispose(destroyWin);

        // Unhooks the same roles hooked in Init, so they stop calling back into a disposed guide.
        foreach (PlayerRole role in _battle.PlayerList)
            role._hpEvent -= CheckPlayerRoleHP;
    }

    protected override void PlayGuide()
    {
        base.PlayGuide();
        //容错，找不到时返回
        if (_guideCtrl.MonoObject == null)
            return;

        (ControlerManager.GetControler("ChatWin") as ChatController).ShowSmallWin();

        if (_current_step == MOVE)
        {
            _selectedEffect = EffectManager.CreateEffect(5020, null, new Vector3(-12, 1.5f, 7), null, -2);
        }
        else if (_current_step == KILL)
        {
            if (_selectedEffect != null)
                _selectedEffect.RealDestroy();
            // Index 6 of the monster list is the one marked, so the list needs at least seven
            // monsters. The effect sits half the monster's Height above its view position.
            ObjectBase mbctrl = _battle.GetMonsterList()[6];
            _selectedEffect = EffectManager.CreateEffect(4012, mbctrl, mbctrl.GameView.transform.position + new Vector3(0, mbctrl.Height.Value / 2, 0), null, -2);
        }
        else if (_current_step == KILL_DIE)
        {
            if (_selectedEffect != null)
                _selectedEffect.RealDestroy();


        }
        else if (_current_step == SKILL)
        {
            // At SKILL the player gets control and the skill icons while the battle is paused;
            // step SKILL + 2 resumes the battle.
            _battleContrl.SetControllable(true);
            _battleContrl.SetStop(true);
            _battleContrl.ShowSkillIcon(true);
        }
        else if (_current_step == SKILL + 2)
        {
            // Schedules CheckSkillTip with a 2f delay and resumes the battle, so the skill plays
            // out while the tip waits.
            Timer _timer = new Timer(2f, new TimerEvent(CheckSkillTip), 1, true);
            _battleContrl.SetStop(false);
        }
        else if (_current_step == CHANGE_HERO_NORMAL || _current_step == CHANGE_HERO_NORMAL2 || _current_step == CHANGE_HERO)
        {
            // Low-HP swap steps pause the battle, and their +1 steps in the next branch resume it.
            _battleContrl.SetStop(true);
        }
        else if (_current_step == CHANGE_HERO_NORMAL + 1 || _current_step == CHANGE_HERO_NORMAL2 + 1 || _current_step == CHANGE_HERO + 1)
        {
            _battleContrl.SetStop(false);
        }
    }

    //检查英雄血量
    private void CheckPlayerRoleHP(ObjectBase target)
    {
        // Only the role currently fighting is watched; bench roles, real deaths and a disposed
        // guide are ignored.
        if (target != _battle.PlayerRole || target.isReallyDead || _disposed)
            return;

        float hpP =  (float)target.Hp / target.HpMax.Value;

        if (hpP < 0.3F)
        {
            // HP is always clamped to just above 30%. HpMax 500 gives (int)150 + 1 = 151, a ratio
            // of 0.302, so the role cannot die here.
            target.Hp = (int)(target.HpMax.Value * 0.3F) + 1;          //容错，加1，防止出现问题

            // The first low-HP event with slot 2 swappable shows CHANGE_HERO once. After that, or
            // if slot 2 can't swap, the normal swap steps follow, preferring slot 2 over slot 3,
            // but only while CHANGE_HERO isn't current.
            if (!_guideStatus.ContainsKey(CHANGE_HERO) && _battleContrl.CanSwap(2))
            {
                GotoGuide(CHANGE_HERO);
                _guideStatus.Add(CHANGE_HERO, true);
            }
            else if (_current_step != CHANGE_HERO)
            {
                if (_battleContrl.CanSwap(2))
                    GotoGuide(CHANGE_HERO_NORMAL);
                else if (_battleContrl.CanSwap(3))
                    GotoGuide(CHANGE_HERO_NORMAL2);
            }
        }
        else if (hpP < 0.9f && !_guideStatus.ContainsKey(SKILL))
        {
            // The first drop below 90% (for example 850 of 1000 = 0.85) starts the skill lesson
            // once. A hit that goes straight below 30% takes the swap branch instead and leaves
            // SKILL unset.
            GotoGuide(SKILL);
            _guideStatus.Add(SKILL, true);
        }
        
    }

    protected override void ClearPreGuide()
    {
        // _current_step is read before base.ClearPreGuide runs: code 4 is sent at KILL_DIE and
        // code 5 at SKILL + 3.
        if (_current_step == KILL_DIE)
            SocketClient.GetInstance().SendCommenProcess(4);          //保存
        else if (_current_step == SKILL + 3)
            SocketClient.GetInstance().SendCommenProcess(5);          //保存
        base.ClearPreGuide();
    }
}
