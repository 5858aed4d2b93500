/*
 * A MOBA monster that stores FinalTarget and carries a second trigger sphere, named HD and with
 * radius 6, next to the usual VD one.
 */
using UnityEngine;

public class MobaMonster : MonsterRole
{
	public Vector3 FinalTarget;

	public MobaMonster(Vector3 position, int id, int monsterId, float vd, int camp, int growLevel, Vector3 eulerAngles, Vector3 finalTarget)
		: base(position, id, monsterId, vd, 0, camp, growLevel, eulerAngles)
	{
		FinalTarget = finalTarget;
		Hd = 6;
		GameObject viewDis = (GameObject)MyResourceManager.GetInstance().GetResource("CSGo/ViewSphere.prefab");
		GameObject tempViewDistance = (GameObject)GameObject.Instantiate(viewDis, _bornPlace, viewDis.transform.rotation);
		tempViewDistance.name = "HD";
		CapsuleCollider collider = tempViewDistance.GetComponent<CapsuleCollider>();
		collider.height = (SceneConstant.COLLIDER_HEIGHT + Hd) * 2;
		collider.radius = Hd;
		tempViewDistance.transform.parent = _gameView.transform;
		tempViewDistance.AddComponent<MonsterHD>()._role = this;
	}

	protected override void GenerateAI(int type)
	{
		// Called from the base constructor, so the AI exists before FinalTarget is set. The type
		// argument is ignored.
		_ai = new MobaMonsterAI(this);
	}
}
