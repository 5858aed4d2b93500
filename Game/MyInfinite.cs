/*
 * Singleton that enters a challenge floor. SetInifinite stores the challenge id and floor and
 * rebuilds the bonus attributes from GameData.INFINITE_DATA.ExtraAttr. EnterNextScene then builds
 * an InfiniteBattleScene from base_challenge. The floor indexes step_id and monster_level
 * directly, so the default floor 1 reads the second entry of each array.
 */
using System.Collections.Generic;
using network;

public class MyInfinite
{
    protected int _levelId;
    protected int _level = 1;
    protected Dictionary<string, float> _extraAttr = new Dictionary<string,float>();

    public MyInfinite() { }

    private static MyInfinite _instance = null;

    public static MyInfinite Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MyInfinite();
            }
            return _instance;
        }
    }

    public void SetInifinite(int levelId = 0, int level = 1)
    {
        _levelId = levelId;
        _level = level;
        CalculateExtraAttr();
        EnterNextScene();
    }

    public void AddExtraAttr(string attr, float value)
    {
        // Repeated names add up: adding att 0.1 twice leaves att at 0.2.
        if (_extraAttr.ContainsKey(attr))
        {
            _extraAttr[attr] += value;
        }
        else
        {
            _extraAttr.Add(attr, value);
        }
    }

    public void EnterNextScene()
    {
        int id = GameConfig.base_challenge[_levelId].step_id[_level];
        float grow_level = GameConfig.base_challenge[_levelId].monster_level[_level];
        // A grow level for this challenge in GrowLevelDict overrides the configured monster level
        // for the same floor.
        if (GameData.INFINITE_DATA.GrowLevelDict != null && GameData.INFINITE_DATA.GrowLevelDict.ContainsKey(_levelId))
        {
            grow_level = GameData.INFINITE_DATA.GrowLevelDict[_levelId][_level];
        }
        InfiniteBattleScene scene = new InfiniteBattleScene(id);
        scene.SetLevel(_level);
        scene.SetGrow_level(grow_level);
        scene.SetExtraAttri(_extraAttr);
        MyScene.GetInstance().SetScene(scene);
    }

    /// <summary>
    /// Bonuses are percentages, as the time bar shows them: 6 becomes a ratio of 0.06.
    /// </summary>
    protected void CalculateExtraAttr()
    {
        // Cleared first so bonuses from an earlier run never carry over, even when no new bonus
        // data exists.
        _extraAttr.Clear();

        pb_challenge_strengthen addition = GameData.INFINITE_DATA.ExtraAttr;
        if (addition == null)
        {
            return;
        }
        // Only positive values are added, and a zero or negative field leaves that attribute out;
        // att 25, for example, becomes 0.25.
        if (addition.hp > 0)
        {
            AddExtraAttr("hp_max1", addition.hp / 100f);
        }
        if (addition.att > 0)
        {
            AddExtraAttr("att", addition.att / 100f);
        }
        if (addition.arm > 0)
        {
            AddExtraAttr("arm", addition.arm / 100f);
        }
        if (addition.ma > 0)
        {
            AddExtraAttr("ma", addition.ma / 100f);
        }
        if (addition.md > 0)
        {
            AddExtraAttr("md", addition.md / 100f);
        }
    }

    public int LevelId
    {
        get { return _levelId; }
    }
}
