/*
 * Holds one lazily created expedition state; starting an expedition resets its progress and
 * switches to a new battle scene built from the given id.
 */
using UnityEngine;

public class MyExpedition
{
	protected int _sceneIndex;
	protected KillCount _killCount;

	private static MyExpedition _instance = null;
	public static MyExpedition Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new MyExpedition();
			}
			return _instance;
		}
	}

	public void SetExpedition(int id)
	{
		// Progress is reset before the scene switch, so each call replaces the previous index and
		// kill count instead of carrying them over.
		_sceneIndex = 0;
		_killCount = new KillCount();
		ExpeditionBattleScene scene = new ExpeditionBattleScene(id);
		MyScene.GetInstance().SetScene(scene);
	}
}
