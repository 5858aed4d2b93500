/// <summary>
/// Grants immunity by status type. The three plain types raise a counter on the target, so
/// overlapping immunities stay in force until each one is removed. The three percent types register
/// a percentage through a setter on the target, and not_all_r adds _num to a rate. DeBuff reverses
/// exactly what Buff applied and does nothing once disposed; unknown types change nothing either
/// way.
/// </summary>
public class ImmuneBUFF : BUFFBase
{
    public ImmuneBUFF(StatusVO status)
        : base(status)
    {
    }
    
    protected override void Buff()
    {
        base.Buff();
        
        switch (_status.Type) {
            case "not_all"://免疫全部攻击
                _target.ImmuneAllAttack++;
                break;
            case "not_normal"://免疫普通攻击
                _target.ImmuneNormalAttack++;
                break;
            case "not_skill"://免疫技能攻击
                _target.ImmuneSkillAttack++;
                break;
            case "not_all_p"://(%)免疫全部攻击
                // Each percent setter also gets this buff, and removal calls it with 0 and the
                // same buff, tying the entry to the buff that set it.
                _target.SetImmunePercent(_percent, this);
                break;
            case "not_normal_p"://(%)免疫普通攻击
                _target.SetImmuneAttackPercent(_percent, this);
                break;
            case "not_skill_p"://(%)免疫技能攻击
                _target.SetImmuneSkillPercent(_percent, this);
                break;
            case "not_all_r":
                _target.ImmuneAllAttackRate += _num;
                break;
            default:
                break;
        }
    }
    
    protected override void DeBuff()
    {
        if (_disposed)
            return;
        
        base.DeBuff();
        
        switch (_status.Type) {
            case "not_all"://免疫全部攻击
                _target.ImmuneAllAttack--;
                break;
            case "not_normal"://免疫普通攻击
                _target.ImmuneNormalAttack--;
                break;
            case "not_skill"://免疫技能攻击
                _target.ImmuneSkillAttack--;
                break;
            case "not_all_p"://(%)免疫全部攻击
                _target.SetImmunePercent(0f, this);
                break;
            case "not_normal_p"://(%)免疫普通攻击
                _target.SetImmuneAttackPercent(0f, this);
                break;
            case "not_skill_p"://(%)免疫技能攻击
                _target.SetImmuneSkillPercent(0f, this);
                break;
            case "not_all_r":
                _target.ImmuneAllAttackRate -= _num;
                break;
            default:
                break;
        }
    }
}
