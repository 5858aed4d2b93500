/*
 * A hero in expedition mode, built from hero data and optionally carrying over HP and skill
 * timings from earlier. Swapping out starts a cooldown during which HP regenerates one percent of
 * max per 1.5 s tick. Swapping in stops that regeneration and ends the cooldown. A temporary 1.5
 * speed coefficient can be added and removed once.
 */
using UnityEngine;
using network;

public class ExpeditionPlayer : PlayerRole {

	public Vector3 TargetPos;

	protected bool _swapInSpeedUp;
	
	protected Timer _swapRecoverTimer;

	public ExpeditionPlayer (Vector3 position, int id, hero data, float cdOffset, ExpeditionRoleData oldData, Vector3 eulerAngles = new Vector3(), uint titleId = 0) : base(id, position, eulerAngles)
	{
		_camp = Camps.PLAYER;
		_uuid = data.uuid;
		_titleId = titleId;

		try
		{
			GenerateHeroData(data);
			InitializeBase ();
			_data = data;
			_gameView = new GameObject("Player" + Id);
			_gameView.transform.position = _bornPlace;
			_gameView.layer = Layers.Player_Layer;
			_ai = new ExpeditionPlayerAI(this);
			Active = true;
			_skillPublicCd = 3;
			ShowPlayer();

			if (oldData != null)
			{
				// Saved HP is a per-mille of max, so 500 with a max of 8000 restores 4000.
				_hp.Value = oldData.Hp * HpMax.Value / 1000;
				foreach (var oldLastAct in oldData.LastActSkills)
				{
					if (_skillIds.IndexOf(oldLastAct.Key) != -1)
					{
						// Restores last-use times, shifted by cdOffset, only for skills the hero
						// still has.
						_lastActSkill[_skillIds.IndexOf(oldLastAct.Key)] = oldLastAct.Value + cdOffset;
					}
				}
			}
		}
		catch(System.Exception e)
		{
			UnityEngine.Debug.LogException(e);
			TipsUtils.ShowTextTipsImportant(e.ToString(), null, "关闭");	
		}
	}

	public override void SwapOut (bool realSwapOut = true)
	{
		_controller.EnableControl();
		KillAllBuffAndInactiveSkillAndTargets(realSwapOut);
		KillHaloSkill();

		if (_talentElf != null)
		{
			_talentElf.Blink();
		}

		RunEffectActing = false;
		if (realSwapOut == true)
		{
			_cd = Time.time + SceneConstant.EXPEDITION_ROLE_CD;
			// The tick count spreads 1.5 s ticks over the cooldown, so a 30 s cooldown gives 20.
			_swapRecoverTimer = new PeriodicTimer(1.5f, ExpeditionSwapOutRecover, 1.5f, 1, (int)(SceneConstant.EXPEDITION_ROLE_CD / 1.5f), false);
		}
	}

	protected void ExpeditionSwapOutRecover()
	{
		// Keeps the fraction so that small maxima still heal: a max of 250 adds 2, then 3, then 2.
		_swapOutReHpLeft += 0.01f * HpMax.Value;
		Hp += (int)_swapOutReHpLeft;
		_swapOutReHpLeft -= (int)_swapOutReHpLeft;
	}

	public override void SwapIn ()
	{
		Controller._jumping = false;
		base.SwapIn ();
		InitializeHaloSkill();

		if (_swapRecoverTimer != null)
		{
			_swapRecoverTimer._active = false;
		}

		_cd = Time.time;
	}

	public void StartSwapInSpeeUp()
	{
		_swapInSpeedUp = true;
		_speed.AddCoeff(1.5f);
	}

	public void EndSwapInSpeedUp()
	{
		// The flag keeps the coefficient from being removed twice.
		if (_swapInSpeedUp)
		{
			_swapInSpeedUp = false;
			_speed.RemoveCoeff(1.5f);
		}
	}

	public override void Dispose ()
	{
		base.Dispose();
	}

	public void DisposeAndDisappear()
	{
		Dispose();
		UnityEngine.GameObject.Destroy(_gameView);
		Controller = null;
	}

	protected virtual void CreateBloodBar()
	{
		_bloodBar = new ParticleProgressBar(this, ParticleProgressBarType.PLAYERBAR);
	}

	public void ShowPlayer()
	{
		_gameView.AddComponent<BaseData>()._objBase = this;
		InitializeGameObject(_modelName);
		Controller = new ExpeditionPlayerController(_gameView, this);
		Controller._jumping = true;
		// The blood bar is made last, and the invite subclass records its creation time here.
		CreateBloodBar();
	}
}
