/*
 * An expedition player that exists only for a limited time. The creation time is recorded when its
 * blood bar is made during construction, and a timer then kills it when RestTime runs out. Die
 * marks it dead, so a late timer does nothing.
 */
using UnityEngine;
using network;

public class ExpeditionInvitePlayer : ExpeditionPlayer
{
	private float _creatTime;
	private bool _hasDied;

	public ExpeditionInvitePlayer (Vector3 position, int id, hero data, float cdOffset, ExpeditionRoleData oldData, Vector3 eulerAngles = new Vector3(), uint titleId = 0) : base(position, id, data, 0, null, eulerAngles, titleId)
	{
		SetDeadTimer();
	}
	
	public float RestTime {
		get {
			// With an invite time of 60 and creation at 10, the time left at 25 is 45.
			return SceneConstant.EXPEDITION_INVITE_TIME - Time.time + _creatTime;
		}
	}
	
	protected override void CreateBloodBar()
	{
		_creatTime = Time.time;
		_bloodBar = new ParticleProgressBar(this, ParticleProgressBarType.SUMMONEXPEDITIONBAR);
	}

	public void SetDeadTimer()
	{
		new Timer(this.RestTime, KillSelf, 1, false);
	}
	
	protected void KillSelf()
	{
		if (_hasDied || GameView == null)
			return;
		FalseDie = false;
		_hp.Value = 0;
		Die();
	}

	public override void Die()
	{
		_hasDied = true;
		base.Die ();

		if (EngineManager.LoadWay == true)
		{
			if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
			{
				UnityEngine.GameObject.Destroy(GameView, _model.animation["die"].length + 2);
				return;
			}
		}
		
		new PeriodicTimer(_model.animation["die"].length + 0.5f, DieDisappear, 0.05f, 1, 40, true);
		new Timer(_model.animation["die"].length + 2.6f, Disappear, 1, true);
	}

}
