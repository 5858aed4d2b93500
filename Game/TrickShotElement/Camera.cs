/*
 * Drives the main camera through a scripted sequence of shots around a role. The constructor
 * builds the shot list: a first shot matching where the camera is now, one shot per configured
 * entry, and a final hold copying the last shot's position and field of view. Update picks the
 * current shot from elapsed real time and lets it place the camera, usually by blending from the
 * previous shot. The role camera stays disabled from construction until Dispose.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TrickShotElement
{
    public class Camera
    {
        public TrickCameraBase father;

        public RoleBase watchingRole;
        public Transform watching;

        protected long startMs;
        protected int _idx;

        /// <summary>
        /// Shot list; playback starts at index 1, so index 0 serves only as the previous shot for
        /// blending.
        /// </summary>
        public List<SingleCamera> all = new List<SingleCamera>();

        public Camera(TrickCameraBase skillCam, RoleBase role, _unit_of_skill_camera skillCamInfo)
        {
            int len = skillCamInfo.camerasetting_camerapos.Length;
            Transform coreTran = role.GameView.transform;
            watching = role.HangTrans["FXbody"];
            watchingRole = role;
            // The camera's current offset from the watched point is converted to angle-distance
            // form minus the role's yaw in radians. SingleCamera adds the yaw back, so this shot
            // reproduces the present camera position.
            all.Add(new SingleCamera(this, coreTran,
                VectorUtils.ConvertAngleDistanceToPos(
                    VectorUtils.ConvertPositionToAngleDistance(UnityEngine.Camera.main.transform.position - watching.position) -
                        new Vector3((float)(coreTran.eulerAngles.y / 180 * Math.PI), 0, 0)),
                    UnityEngine.Camera.main.fieldOfView,
                    0, 0));
            for (int i = 0; i < len; i++)
            {
                // Configured times are multiplied by 1000 to give millisecond lengths comparable
                // with Time.realTimeMilli.
                all.Add(new SingleCamera(this, coreTran,
                    VectorUtils.ConvertFloatsToVector3(skillCamInfo.camerasetting_camerapos[i]),
                    skillCamInfo.camerasetting_fieldofview[i],
                    skillCamInfo.camerasetting_mode[i],
                    (long)(skillCamInfo.camerasetting_time[i] * 1000f)));
            }
            // The final shot is mode 0 with the previous shot's position and field of view, and it
            // lasts the action length.
            all.Add(new SingleCamera(this, coreTran, // add the last area
                all[all.Count - 1].Pos, all[all.Count - 1].FieldOfView, 0, 
                (long)(skillCamInfo.baseinfo_actionlength * 1000f)));

            _idx = 1;
            startMs = Time.realTimeMilli;

            SceneController._nowSceneManager._roleCamera.enabled = false;
        }

        public void Update(long now)
        {
            // Skips every shot whose length has fully elapsed and carries the overshoot into the
            // next one; with lengths 500 and 800, an elapsed 900 moves to the second shot at 400
            // into it.
            while (now - startMs > all[_idx].Length)
            {
                startMs += all[_idx].Length;
                _idx++;
            }
            // If the watched transform has been destroyed, it is looked up again from the role's
            // "FXbody" hang point.
            if (watching == null)
            {
                watching = watchingRole.HangTrans["FXbody"];
            }
            all[_idx].SetCamera(UnityEngine.Camera.main, all[_idx - 1], now - startMs, watching);
        }

        public virtual void Dispose()
        {
            all.Clear();
            SceneController._nowSceneManager._roleCamera.Enabled = true;
        }

        /// <summary>
        /// One shot, made of a position relative to the watched point, a field of view, a blend
        /// mode and a length in milliseconds.
        /// </summary>
        public class SingleCamera
        {
            public Camera father;

            protected float _faceAngle;
            protected long _length;
            protected Vector3 _realPos;

            protected Vector3 _pos;
            protected Vector3 _angleDis;
            protected float _fieldOfView;
            protected int _mode; // 0: H&V fix, delta point, 1: set distance+angle fix, delta distance+angle, 
                          // 2: relative angle fix, delta angle, 3: remote angle fix, delta angle

            public SingleCamera(Camera cameraMgr, Transform coreTran, Vector3 pos, float fieldOfView, int mode, long length)
            {
                this.father = cameraMgr;
                this._length = length; this._fieldOfView = fieldOfView;
                this._mode = mode; this._length = length;

                this._pos = pos;
                this._angleDis = VectorUtils.ConvertPositionToAngleDistance(pos);
                // The role's yaw is captured once, so each shot stays fixed to the facing the role
                // had when the sequence was built.
                this._faceAngle = coreTran.eulerAngles.y / 180 * (float)Math.PI;
                this._realPos = VectorUtils.ConvertAngleDistanceToPos(_angleDis + 
                    new Vector3(_faceAngle, 0, 0));
            }

            public int Mode{get{return _mode;}}
            public long Length{get{return _length;}}
            public Vector3 RealPos{get{return _realPos;}}
            public Vector3 Pos { get { return _pos; } }
            public Vector3 AngleDis{get{return _angleDis;}}
            public float FieldOfView{get{return _fieldOfView;}}

            public void SetCamera(UnityEngine.Camera cam, Camera.SingleCamera prev, long deltaTime, Transform watching)
            {
                Vector3 newPos;
                float newFOV;
                // Fraction of this shot already played; 250 ms into a 1000 ms shot gives 0.25.
                float percent = deltaTime / (float)_length;
                switch (_mode)
                {
                    case 0:
                        newPos = _realPos;
                        newFOV = _fieldOfView;
                        break;
                    case 1:
                        newPos = prev.RealPos + (_realPos - prev.RealPos) * percent;
                        newFOV = prev.FieldOfView + (_fieldOfView - prev._fieldOfView) * percent;
                        break;
                    case 2:
                        // The angle gap is wrapped into 0 to 2π and subtracted, so the angle
                        // always decreases. From 0.5 to 1.0 the gap is 2π - 0.5, and the end point
                        // is 1.0 less one full turn. The other components of the angle-distance
                        // vector blend linearly.
                        Vector3 angDiff = prev.AngleDis - _angleDis;
                        if (angDiff.x < 0) angDiff.x += (float)Math.PI * 2;
                        newPos = VectorUtils.ConvertAngleDistanceToPos(prev.AngleDis - angDiff * percent +
                            new Vector3(_faceAngle, 0, 0));
                        newFOV = prev.FieldOfView + (_fieldOfView - prev._fieldOfView) * percent;
                        break;
                    case 3:
                        // Mirrors mode 2, except that the angle always increases toward this
                        // shot's angle.
                        Vector3 angDiff2 = _angleDis - prev.AngleDis;
                        if (angDiff2.x < 0) angDiff2.x += (float)Math.PI * 2;
                        newPos = VectorUtils.ConvertAngleDistanceToPos(prev.AngleDis + angDiff2 * percent +
                            new Vector3(_faceAngle, 0, 0));
                        newFOV = prev.FieldOfView + (_fieldOfView - prev._fieldOfView) * percent;
                        break;
                    default:
                        newPos = _realPos;
                        newFOV = _fieldOfView;
                        break;
                }
                // Positions are offsets, so the watched point's current position is added last,
                // and the camera then looks at that point.
                newPos += watching.position;
                cam.transform.position = newPos;
                cam.fieldOfView = newFOV;
                cam.transform.LookAt(watching);
            }
        }
    }
}
