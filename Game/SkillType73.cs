/*
 * An area skill that can repeat its hits. Init picks an extra-hit count from a linked skill's
 * thresholds, shows floating text on the caster, and starts OtherHarm, which re-enters every
 * listed enemy on each 0.3 s timer until the count runs out. Synced PvP battles skip this after
 * the base Init.
 */
using System.Collections;
using UnityEngine;

public class SkillType73 : SkillTypeArea
{
    public SkillType73(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }

    private int _otherCount;
    public override void Init()
    {
        base.Init();

        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
        {
            return;
        }

        int skillId = 0;
        foreach (int skillIdItem in _role.SkillIds)
        {
            if (skillIdItem.ToString().StartsWith(GameConfig.skills[Id].other_params[0].ToString()))
            {
                skillId = skillIdItem;
                break;
            }
        }

        if (skillId > 0)
        {
            // A single roll is compared with params 1, 3 and 5 in order, so these thresholds are
            // cumulative. For example, with 0.1, 0.3 and 0.5, a roll of 0.2 takes the count from
            // param 4 and a roll of 0.6 gives none.
            float rate = Random.value;
            if (rate < GameConfig.skills[skillId].other_params[1])
            {
                _otherCount = (int)GameConfig.skills[skillId].other_params[2];
            }
            else if (rate < GameConfig.skills[skillId].other_params[3])
            {
                _otherCount = (int)GameConfig.skills[skillId].other_params[4];
            }
            else if (rate < GameConfig.skills[skillId].other_params[5])
            {
                _otherCount = (int)GameConfig.skills[skillId].other_params[6];
            }
        }

        if (_otherCount > 0)
        {
            (ControlerManager.GetControler("FlutterWord") as FlutterWordController).ShowRoleText(_role, string.Format("多重施法x{0}", _otherCount));
            new Timer(0.3f, OtherHarm, 1, true);
        }
    }

    private void OtherHarm()
    {
        ArrayList dupRole = new ArrayList();
        foreach (object item in _enemieList)
        {
            dupRole.Add(item);
        }
        // The enemies are copied first so the list can be cleared and then refilled by
        // TriggerEnter while the copy is iterated.
        _enemieList.Clear();
        foreach (object item in dupRole)
        {
            TriggerEnter((ObjectBase)item);
        }

        // One pass per call. For example, a count of 3 gives passes at 0.3, 0.6 and 0.9 s, after
        // which no timer is created.
        --_otherCount;
        if (_otherCount > 0)
        {
            new Timer(0.3f, OtherHarm, 1, true);
        }
    }
}
