/*
 * Copies the fields of a strengthen result message into read-only properties, which
 * StrengthenResultWin reads through its Controller reference. StrengthenController calls SetInfo
 * before it opens the window. SetInfo also resolves the skills raised now and at the next level
 * from the main hero's skill list.
 */
using UnityEngine;

public class StrengthenResultController : ControllerBase
{
    private uint _result;
    private uint _hp_old;
    private uint _hp_new;
    private uint _att_old;
    private uint _att_new;
    private float _arm_old;
    private float _arm_new;
    private float _speed_old;
    private float _speed_new;
    private float _success_rate_append;
    private uint _hero_exp2;
    private int _level_old;
    private int _level_new;
    private DataSkill _skill;
    private DataSkill _nextSkill;



    public StrengthenResultController()
    {
        _windowPath = new string[] { "Windows/ResultAndPropertyWin.prefab" };
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 3; }
    }

    protected override void Init()
    {
        base.Init();
        StrengthenResultWin strengthenResultWin = _mono_object.AddComponent<StrengthenResultWin>();
        // The window is given this controller so that it can read the values stored by SetInfo.
        strengthenResultWin.Controller = this;
    }

   public void SetInfo(network.sc_hero_strengthen_result result)
   {
       _result = result.result;
       _hp_old=result.hp_old;
       _hp_new=result.hp_new;
       _att_old=result.att_old;
       _att_new=result.att_new;
       _arm_old=result.arm_old;
       _arm_new=result.arm_new;
       _speed_old=result.att_speed_old;
       _speed_new=result.att_speed_new;
       _success_rate_append=result.success_rate_append;
       _hero_exp2 = result.hero_exp2;
       _level_old = (int)result.hero_lv2_old;
       _level_new = (int)result.hero_lv2_new;
       // The main hero is looked up by uuid_main; its skills are fetched only when a skill list is
       // non-empty.
       DataRole role = GameData.MY_ROLE_DATA.GetRoleByUuid(result.uuid_main);

       // Only the first increased skill is kept, and its id times 1000 is the key passed to
       // GetSkill, so id 3 asks for 3000; an empty list leaves the skill null.
       if (result.increase_skills.Count > 0)
       {
           _skill = role.GetSkill((int)result.increase_skills[0] * 1000);
       }
       else
       {
           _skill = null;
       }

       // Same rule for the next level: the first entry times 1000, or null when the list is empty.
       if (result.next_level_increase_skills.Count > 0)
       {
           _nextSkill = role.GetSkill((int)result.next_level_increase_skills[0] * 1000);
       }
       else
       {
           _nextSkill = null;
       }
    }

    public uint Result
   {
       get { return _result; }
   }
   public uint Hp_old
   {
       get { return _hp_old; }
   }
   public uint Hp_new
   {
       get { return _hp_new; }
   }
   public uint Att_old
   {
       get { return _att_old; }
   }
   public uint Att_new
   {
       get { return _att_new; }
   }
   public float Arm_old
   {
       get { return _arm_old; }
   }
   public float Arm_new
   {
       get { return _arm_new; }
   }
   public float Speed_old
   {
       get { return _speed_old; }
   }
   public float Speed_new
   {
       get { return _speed_new; }
   }
   public float Success_rate_append
   {
       get { return _success_rate_append; }
   }
   public uint Hero_exp2
   {
       get { return _hero_exp2; }
   }
   public int Level_old
   {
       get { return _level_old; }
   }
   public int Level_new
   {
       get { return _level_new; }
   }
    public DataSkill Skill
   {
       get { return _skill; }
   }
   public DataSkill NextSkill
   {
       get { return _nextSkill; }
   }
}
