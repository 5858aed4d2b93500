/*
 * Singleton that builds a SyncPvpBattleScene for the given id and hands it to MyScene to load.
 */
using network;



class MySynPvp
{
	public MySynPvp() { }

	private static MySynPvp _instance = null;

	public static MySynPvp Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new MySynPvp();
			}
			return _instance;
		}
	}

	public void SetPvp(int id, BattleType type)
	{
		SyncPvpBattleScene scene = new SyncPvpBattleScene(id);
		MyScene.GetInstance().SetScene(scene);
	}
}
