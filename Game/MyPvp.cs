/*
 * Singleton that picks a pvp scene class by BattleType for the given id and heroes, and hands the
 * scene to MyScene to load.
 */
using System.Collections.Generic;
using network;



public class MyPvp
{
    protected int _sceneIndex;

    public MyPvp() { }

    private static MyPvp _instance = null;

    public static MyPvp Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MyPvp();
            }
            return _instance;
        }
    }

    public void SetPvp(int id, List<hero> heroes, BattleType type)
    {
        _sceneIndex = 0;

        PvpBattleScene scene;
        // TREASURE gets a TreasureBattleScene; PVP and every other type get a plain
        // PvpBattleScene.
        if (type == BattleType.PVP)
        {
            scene = new PvpBattleScene(id, heroes);
        }
        else if (type == BattleType.TREASURE)
        {
            scene = new TreasureBattleScene(id, heroes);
        }
        else
        {
            scene = new PvpBattleScene(id, heroes);
        }

        MyScene.GetInstance().SetScene(scene);
    }
}
