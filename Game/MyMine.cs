/*
 * Singleton that builds a MineBattleScene from the mine id, the player's hero uuids, the enemy
 * heroes and the hp values by key, and hands it to MyScene to load.
 */
using System.Collections.Generic;
using network;

public class MyMine
{
    protected int _sceneIndex;

    public MyMine() { }

    private static MyMine _instance = null;

	public static MyMine Instance
    {
        get
        {
            if (_instance == null)
            {
				_instance = new MyMine();
            }
            return _instance;
        }
    }

    public void SetMine(int id, List<string> myHeroUuids, List<hero> enemyHeroes, Dictionary<string, uint> hps)
    {
        _sceneIndex = 0;

        PvpBattleSceneBase scene = new MineBattleScene(id, myHeroUuids, enemyHeroes, hps);
		MyScene.GetInstance().SetScene(scene);
    }

}
