/*
 * A monster that gets its view and AI but stays inactive until ShowSelf runs GenerateMonster to
 * build its stats and model, then plays an appear effect.
 */
using UnityEngine;

public class HiddenMonster : MonsterRole {
	protected bool _isShown;
	public HiddenMonster(Vector3 position, int id, int monsterId, float vd, int aiType = 0, int camp = Camps.MONSTER, int growLevel = 0, Vector3 eulerAngles = new Vector3()) : base(id, position, eulerAngles) {
		_camp = camp;
		_monsterId = monsterId;
		_growLevel = growLevel;
		_vd = vd;
		_gameView = new GameObject("Monster" + id);
		_gameView.transform.position = _bornPlace;
		_gameView.transform.eulerAngles = eulerAngles;
		GenerateAI(aiType);
		_active = false;
	}

	public void ShowSelf()
	{
		GenerateMonster();
		EffectManager.CreateEffect(5032, this, _bornPlace);
		_isShown = true;
	}
}
