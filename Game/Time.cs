/*
 * Provides a game clock that scales Unity's frame time by a battle speed factor. It keeps
 * accumulated time, frame delta and wall-clock milliseconds in static fields. UpdateTime advances
 * the clock by the Unity time elapsed since the previous call. SceneChanged resets that reference
 * point. The speed factor is stored offset by a random amount chosen once, and setting it also
 * pushes the new speed to the current battle scene.
 */
using UnityEngine;

public class Time
{
        protected static float _lastGetTime;
        public static float time;
        public static float deltaTime;
	public static long realTimeMilli;

        protected static float _battleAccelEncrypt;
        protected static float _battleAccel;
        protected static bool _stopped;
        public Time()
        {
        }
        static Time()
        {
                time = 0.0f;
                deltaTime = 0.0f;
		// ToFileTime counts 100-nanosecond ticks, so dividing by 10000 gives milliseconds.
		realTimeMilli = System.DateTime.Now.ToFileTime() / 10000;

                // _battleAccel always holds the factor plus this offset, and the getter subtracts
                // the offset back, so the two must change together.
                _battleAccelEncrypt = Random.Range(0.0f, 20.0f);
                _battleAccel = 1.0f + _battleAccelEncrypt;
                _stopped = false;
        }
        public static float BattleAccel
        {
                get
                {
                        if(_stopped)
                                return 0;
                        else
                                return _battleAccel - _battleAccelEncrypt;
                }
                set
                {
                        // Zero only sets _stopped and keeps the last nonzero factor stored. The
                        // getter then returns 0 until a nonzero value clears the flag.
                        if(value == 0)
                                _stopped = true;
                        else
                        {
                                _stopped = false;
                                _battleAccel = value + _battleAccelEncrypt;
                        }

			MyScene.GetInstance().NowBattleScene.ChangePlaybackSpeed(value);
                }
        }

        public static float realtimeSinceStartup { get { return UnityEngine.Time.realtimeSinceStartup; } }

        public static bool Stopped
        {
                get
                {
                        return _stopped;
                }
        }

        public static void ChangeScene()
        {
		deltaTime = (UnityEngine.Time.time - _lastGetTime) * BattleAccel;
		time += deltaTime;
        	_lastGetTime = UnityEngine.Time.time;
		realTimeMilli = System.DateTime.Now.ToFileTime() / 10000;
        }

        public static void UpdateTime()
        {
		// For example, 0.02 s of Unity time at factor 2 gives a deltaTime of 0.04. While stopped,
		// the factor is 0, so time does not advance.
		deltaTime = (UnityEngine.Time.time - _lastGetTime) * BattleAccel;
		time += deltaTime;
        	_lastGetTime = UnityEngine.Time.time;
		realTimeMilli = System.DateTime.Now.ToFileTime() / 10000;
        }
        public static void SceneChanged()
        {
        	// Moving the reference point to now makes the next update measure only from here, not
        	// across the scene change.
        	_lastGetTime = UnityEngine.Time.time;
		deltaTime = 0;
        }
}
