/*
 * Plays a sequence's configured particle effects on a timeline. Each SingleEffect schedules its
 * own show timer at its start time and its removal timer at start plus length. When shown, an
 * effect joins the manager's set, which SetSpeed and Dispose walk, and removal takes it out again.
 * Disposing the manager stops later shows and destroys the effects still visible.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TrickShotElement
{
    public class Effect
    {
        public TrickCameraBase father;

        /// <summary>
        /// Holds only the effects currently shown; an entry still waiting for its start timer is
        /// not in the set.
        /// </summary>
        public HashSet<SingleEffect> all = new HashSet<SingleEffect>();

        /// <summary>
        /// Checked by AddEffect, so an effect whose start timer fires after Dispose is never
        /// created.
        /// </summary>
        private bool disposed;

        public Effect(TrickCameraBase skillCam, _unit_of_skill_camera skillCamInfo)
        {
            father = skillCam;
            for (int i = 0, len = skillCamInfo.effectsetting_effectname.Length; i < len; i++)
            {
                new SingleEffect(this, skillCamInfo.effectsetting_effectname[i], skillCamInfo.effectsetting_mode[i],
                    skillCamInfo.effectsetting_time[i], skillCamInfo.effectsetting_time[i] + skillCamInfo.effectsetting_length[i],
                    skillCamInfo.effectsetting_type[i], skillCamInfo.effectsetting_hang[i]);
            }
        }

        public void SetSpeed(float actionSpeed)
        {
            foreach(var singleEffect in all)
            {
                singleEffect.SetSpeed(actionSpeed);
            }
        }

        public void Dispose()
        {
            disposed = true;
            foreach(var singleEffect in all)
            {
                singleEffect.Dispose();
            }
            all.Clear();
        }

        public class SingleEffect
        {
            public Effect father;
            public EffectBehaviour effectBehaviour;

            protected string _effectName;
            protected int _mode; // 0: fix, 1: following
            public int _type; // 0: speed changable, 1: speed not changable
            public string _hang;

            public SingleEffect(Effect effectMgr, string effectName, int mode,
                float startTime, float endTime, int type, string hang)
            {
                this.father = effectMgr;
                this._effectName = effectName;
                this._mode = mode; this._type = type; this._hang = hang;
                new Timer(startTime, new TimerEvent(AddEffect), 0, true);
                new Timer(endTime, new TimerEvent(RemoveEffect), 0, true);
            }

            protected void Start()
            {
                this.effectBehaviour = new EffectBehaviour("Effect/" + _effectName);
                Transform particle = this.effectBehaviour.ParticleObject.transform;
                // Mode 0 places the effect once at the role's position; any other mode parents it
                // to the named hang point so it follows that point.
                if (_mode == 0) particle.position = father.father._role.GameView.transform.position;
                else
                {
                    Transform hangTran = father.father._role.HangTrans[_hang];
                    particle.position = hangTran.position;
                    particle.parent = hangTran;
                }
                // Type 0 effects start at the action's current speed and follow later SetSpeed
                // calls; other types keep their own speed.
                if (_type == 0)
                {
                    SetSpeed(father.father.action.nowSpeed);
                }
            }

            public void SetSpeed(float speed)
            {
                if (_type == 0)
                {
                    this.effectBehaviour.SetSpeed(speed);
                }
            }

            public void Dispose()
            {
                this.effectBehaviour.Destroy();
            }

            protected void AddEffect()
            {
                if (father.disposed) return;
                Start();
                father.all.Add(this);
            }

            protected void RemoveEffect()
            {
                // Disposal happens only if the effect is still in the set, so an effect already
                // destroyed by the manager's Dispose, or never shown, is not destroyed here.
                if (father.all.Remove(this))
                {
                    Dispose();
                }
            }
        }
    }
}
