/*
 * Drives the speed of a trick shot's action and effect along a timeline. The constructor scales
 * the clip to fit the configured action length, builds one entry per slow-motion segment plus a
 * final normal-speed entry, and applies the first entry. Each SetNextSpeed applies the current
 * entry and schedules itself for when that entry ends.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TrickShotElement
{
    public class Action
    {
        public class SingleAction
        {
            public Action father;
            public float _speed;
            /// <summary>
            /// Segment length in seconds; SetNextSpeed multiplies it by 1000 to compare it with
            /// milliseconds.
            /// </summary>
            public float _time;

            public SingleAction(Action actionMgr, float speed, float time)
            {
                father = actionMgr;
                _speed = speed;
                _time = time;
            }
        }

        public TrickCameraBase father;
        public float nowSpeed;
        protected int _idx;                 //当前时间轴索引
        protected long _startMs;            //时间轴开始的时间点
        protected AnimationState _animationState;
        public float _baseSpeedRate;
        public RoleBase _role;
        public string _actionName;

        public List<SingleAction> all = new List<SingleAction>();

        public Action(TrickCameraBase skillCam, RoleBase role, _unit_of_skill_camera skillCamInfo, bool lockActionSpeed)
        {
            father = skillCam;
            _role = role;
            _actionName = skillCamInfo.baseinfo_action;
            _animationState = _role.Model.animation[_actionName];
            if (lockActionSpeed)
            {
                _baseSpeedRate = 1;
            }
            else
            {
                // Example: a 2 s clip with an actionlength of 1 gives a rate of 2, so the clip
                // finishes in 1 s.
                _baseSpeedRate = _animationState.length / skillCamInfo.baseinfo_actionlength;
            }
            _animationState.speed = _baseSpeedRate;

            int timesCount = skillCamInfo.slowmotion_time.Length;
            if (timesCount > 0)
            {
                _startMs = Time.realTimeMilli;
                for (int i = 0; i < timesCount; i++)
                {
                    // slowmotion_speed must have at least as many entries as slowmotion_time.
                    all.Add(new SingleAction(this, skillCamInfo.slowmotion_speed[i], skillCamInfo.slowmotion_time[i]));
                }
            }
            all.Add(new SingleAction(this, 1, 0));
            _idx = 0;
            // father.effect must already be set here, because SetNextSpeed calls its SetSpeed.
            SetNextSpeed();
        }

        /// <summary>
        /// 默认的SetNextSpeed应用的是校准速度行为，即低于全局速度时执行动作播放加速和正确的播放名义动作时间
        /// </summary>
        public virtual void SetNextSpeed()
        {
            if (_idx < all.Count)
            {
                father.effect.SetSpeed(all[_idx]._speed);
                if (_animationState == null)
                {
                    _animationState = _role.Model.animation[_actionName];
                }

                _animationState.speed = _baseSpeedRate * all[_idx]._speed;
                // The delay is the entry's length minus the time already past its start, so timer
                // lateness does not pile up: a 0.5 s entry reached 20 ms late waits 0.48 s.
                new Timer(all[_idx]._time - ((Time.realTimeMilli - _startMs)/1000f), SetNextSpeed, 0, true);
                _startMs += (long)(all[_idx]._time * 1000);
                _idx++;
            }
        }

        public virtual void Dispose()
        {
            _idx = all.Count + 1;   //让camera知道我已经不需要被update了
            if (_animationState == null)
            {
                _animationState = _role.Model.animation[_actionName];
            }
            // Speeds go back to the global battle speed rather than to 1.
            father.effect.SetSpeed(Time.BattleAccel);
            _animationState.speed = _baseSpeedRate * Time.BattleAccel;
            all.Clear();
        }
    }
}
