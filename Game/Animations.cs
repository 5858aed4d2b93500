/*
 * Drives a role's legacy Animation component by mapping action names to clips, wrap modes and
 * crossfades, and times the attack swing. Setting Action picks what to play from the new and
 * current action, and also switches the role's run effect, sword light particles and model
 * visibility, which Idle uses to hide roles that are off screen. Starting an attack records its
 * start time and resets two counters. HitRelease and CheckAndPlaySpecialAttackSound then compare
 * attack progress with configured fractions, advancing through attack points and special sounds in
 * order. The constructor records each clip's wrap mode so the default case can reapply it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using static GameConfig;

public class Animations
{
	private GameObject _gameObject;
	private Animation _animation;
	private string _action;
	private bool _isPlaying;
	private RoleBase _role;
	/// <summary>
	/// Attack points already released in the current swing; compared with AttackPointCount and
	/// reset when a swing starts.
	/// </summary>
	private int _releaseCount;
    private AnimationState _attackAnimationState;
	/// <summary>
	/// Time.time when the current swing started, the base of the progress fraction.
	/// </summary>
	private float _attackActionStartTime;
    /// <summary>
    /// Wrap mode each clip had at construction, keyed by clip name; the default case of Action
    /// reads it, so an unknown name throws KeyNotFoundException.
    /// </summary>
    public Dictionary<string, WrapMode> WrapModes;
    /// <summary>
    /// Index of the next special sound; the two arrays below are parallel, with points given as
    /// fractions of the attack clip.
    /// </summary>
    protected int _nowSpecialAttackSoundCount;
    protected int _specialAttackSoundCount;
    protected float[] _specialAttackSoundPoints;
    protected string[] _specialAttackSounds;

	public Animations (GameObject gameObject, RoleBase role)
	{ 
		this._gameObject = gameObject;
		this._animation = gameObject.GetComponent<Animation> ();
        // The attack state's speed and length are used to turn elapsed time into progress.
        this._attackAnimationState = this._animation["attack"];
        this._role = role;
        
        this.WrapModes = new Dictionary<string, WrapMode>();
        foreach (AnimationState state in  this._animation)
        {
            this.WrapModes[state.name] = state.wrapMode;
        }

        // The config key is the model name up to the first '-', e.g. "1203-b" gives "1203".
        string art_id = this._role.NowModelName.Split('-')[0];

        this._specialAttackSoundPoints = GameConfig.art_roles[art_id].special_sound_point;
        this._specialAttackSounds = GameConfig.art_roles[art_id].special_sound;
        // The count comes from the sounds array, so the points array must be at least as long.
        this._specialAttackSoundCount = this._specialAttackSounds.Length;
	}
	
	public Animation animation {
		get {
			return this._animation;
		}
	}
		
	public string Action {
		get {
			return this._action;
		}
		set {
            // Run effects stop on any action other than Run, RunDirect or Dash. The sword light only stays on
            // through Attack and Attidle.
            if (value != RoleAnimations.Run && value != RoleAnimations.RunDirect && value != RoleAnimations.Dash && this._role.RunEffectActing)
            {
                this._role.RunEffectActing = false;
            }
            if (this._role.SwordLight != null && this._role.SwordLight.EffPart.ParticleObject.activeSelf
                    && value != RoleAnimations.Attack && value != RoleAnimations.Attidle)
            {
                this._role.SwordLight.EffPart.Stop();
                this._role.SwordLight.EffPart.ParticleObject.SetActive(false);
            }
            // Any action but Idle shows the model again and turns its animation back on, since
            // Idle may have hidden it.
            if (value != RoleAnimations.Idle && this._role.Model.activeSelf == false)
            {
                this._role.SetModelActive(0, 0);
                this._animation.enabled = true;
            }
            switch (value) {
                case RoleAnimations.Attack:
                    // An attack does not interrupt a hit reaction that is still playing.
                    if (this._action == RoleAnimations.Hit && this.IsPlaying)
                    {
                        return;
                    }
                    // A swing starts again only when coming from another action or once all its
                    // attack points are out; e.g. with two points and one released, setting Attack
                    // again does nothing.
                    if (this._action != value || this._releaseCount >= _role.AttackPointCount)
                    {
                        // Snapping to attidle first makes the crossfade into attack start from
                        // that pose.
                        this._animation.Play("attidle");
                        if (this._role.SwordLight != null)
                        {
                            this._role.SwordLight.EffPart.ParticleObject.SetActive(true);
                            this._role.SwordLight.EffPart.Play();
                        }
                        this._attackActionStartTime = Time.time;
                        this._releaseCount = 0;
                        this._nowSpecialAttackSoundCount = 0;
                        // Once makes the swing play a single time; the queued attidle then follows
                        // it.
                        this._animation.wrapMode = WrapMode.Once;
						this._animation.CrossFade("attack");
						this._action = value;
                        this._animation.PlayQueued("attidle");
					}
					break;
				case RoleAnimations.Attidle:
                    // Attidle is ignored during an attack or hit so it can't cut them short; the
                    // attidle queued after the swing handles that return.
                    if (this._action != RoleAnimations.Attack && this._action != RoleAnimations.Hit 
						&& this._action != value)
					{
                        Debug.Log("Stop Attack");
                        this._animation.wrapMode = WrapMode.Loop;
						this._animation.CrossFade("attidle");
                        this._action = RoleAnimations.Attidle;
					}
					break;
				case RoleAnimations.Die:
					if (this._action != value)
					{
						this._animation.wrapMode = WrapMode.Once;
						this._animation.CrossFade("die");
						this._action = value;
					}
					break;
				case RoleAnimations.Hit:
                    // Hit reactions start only from Idle, Attidle, Attack or Run; during Die,
                    // Dash, RunDirect or another Hit the call is ignored.
                    if(this._action != RoleAnimations.Idle 
                        && this._action != RoleAnimations.Attidle 
                        && this._action != RoleAnimations.Attack 
                        && this._action != RoleAnimations.Run
                        )
					{
						return;
					}
					this._animation.Play("attidle");
					this._animation.wrapMode = WrapMode.Once;
					this._animation.Play("hit");
					this._action = value;
					break;
				case RoleAnimations.Idle:
                    if(this._action == RoleAnimations.Hit && this.IsPlaying)
                    {
                        return;
                    }
                    // The role's base point and the point Height above it are projected to screen;
                    // the margin is 30 pixels per unit of radius, so radius 0.5 gives 15.
                    Vector3 top = Camera.main.WorldToScreenPoint(this._role.GameView.transform.position);
                    Vector3 bottom = Camera.main.WorldToScreenPoint(this._role.GameView.transform.position + new Vector3(0f, this._role.Height.Value, 0f));
                    float delta = 30f * this._role.Radius.Value;
                    // Past the margin on any side, or with a negative depth, the model is hidden
                    // and its animation stopped; otherwise a hidden model is shown again.
                    if (bottom.x < -delta || top.x > Screen.width + delta || bottom.y < -delta || top.y > Screen.height + delta || top.z < 0f)
                    {
                        if (this._role.Model.activeSelf == true)
                        {
                            this._role.SetModelActive(0, -1);
                            _role.Model.animation.enabled = false;
                        }
                    }
                    else if(this._role.Model.activeSelf == false)
                    {
                        this._role.SetModelActive(0, 0);
                        _role.Model.animation.enabled = true;
                        this._animation.wrapMode = WrapMode.Loop;
                        this._animation.CrossFade("attidle");
                    }
                    if(this._action != value)
					{
						this._animation.wrapMode = WrapMode.Loop;
						this._animation.CrossFade("attidle");
						this._action = value;
                    }
					break;
				case RoleAnimations.Run:
                case RoleAnimations.RunDirect:
                    if (this._action == RoleAnimations.Hit && this.IsPlaying)
                    {
                        return;
                    }
					// Run and RunDirect share the run clip, but switching between them still
					// crossfades again because the action value changes.
					if (this._action != value)
					{
						this._animation.wrapMode = WrapMode.Loop;
						this._animation.CrossFade("run");
						this._action = value;
                        this._role.RunEffectActing = true;
					}
					break;
				case RoleAnimations.Dash:
                    if (this._action == RoleAnimations.Hit && this.IsPlaying)
                    {
                        return;
                    }
					if (this._action != value)
					{
						this._animation.wrapMode = WrapMode.Loop;
						this._animation.CrossFade("dash");
						this._action = value;
					}
					break;
				default:
					// Other actions play the clip of the same name with its recorded wrap mode,
					// and they restart even when set again with the same action.
					this._animation.Play("attidle");
					this._animation.wrapMode = WrapModes[value];
					this._animation.CrossFade(value);
					this._action = value;
					break;
			}
		}
	}
	
	public bool IsPlaying {
		get {
			return this._animation.isPlaying;
		}
	}
	
	/// <summary>
	/// Progress is elapsed time times clip speed over clip length times Time.BattleAccel. With
	/// length 1, speed 1 and acceleration 1, a point at 0.4 is released 0.5 seconds in. At most one
	/// point is released per call, even if several are due.
	/// </summary>
	public bool HitRelease()
	{
		if (this._releaseCount < this._role.AttackPointCount
            && (Time.time - this._attackActionStartTime) * this._attackAnimationState.speed / (this._attackAnimationState.length * Time.BattleAccel)
            > this._role.GetAttackPoint(this._releaseCount))
		{
			this._releaseCount ++;
			return true;
		}
		return false;
	}
    /// <summary>
    /// Uses the same progress formula against the sound points. The index advances only if
    /// PlaySound doesn't throw; on an exception the state is logged, false is returned and the same
    /// sound is tried again on the next call.
    /// </summary>
    public bool CheckAndPlaySpecialAttackSound()
    {
        if (this._nowSpecialAttackSoundCount < this._specialAttackSoundCount
            && (Time.time - this._attackActionStartTime) * this._attackAnimationState.speed / (this._attackAnimationState.length * Time.BattleAccel)
            > this._specialAttackSoundPoints[_nowSpecialAttackSoundCount])
        {
            try
            {
                SoundManager.GetInstance().PlaySound(this._specialAttackSounds[this._nowSpecialAttackSoundCount], false);
                this._nowSpecialAttackSoundCount++;
                return true;
            }
            catch (Exception)
            {
                Debug.LogError(this._role.Id + " " + this._nowSpecialAttackSoundCount + " " + this._specialAttackSoundCount + " " + this._specialAttackSounds);
            }
        }
        return false;
    }
    private void StatusChange(int[] arr) { }
}
