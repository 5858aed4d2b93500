/*
 * A particle effect that follows a game object and also destroys its material's main texture when
 * destroyed.
 */
using UnityEngine;

public class BloodAndAttrFly : LockOnGameObjectFly
{
	private ParticleSystem _ps;
	public BloodAndAttrFly (ParticleSystem ps, GameObject baseObj, Vector3 posOff = new Vector3 (), float time = -1)
        : base(ps.gameObject, baseObj, posOff, time)
	{
		_ps = ps;
	}

	public override void Destroy ()
	{
		// The texture is read before base.Destroy removes the particle's game object.
		Texture tempTexture = _ps.renderer.material.mainTexture;
		base.Destroy ();
		Object.Destroy (tempTexture);
	}
}
