/*
 * Queues and plays kill announcements, each a sound clip with a matching on-screen line, for one
 * fighter at a time. PlaySound works out two parts for each kill and stores them in that fighter's
 * KillMessage: a multi-kill clip, counted from kills inside the 10-second window that
 * MoreKillFlagUp and MoreKillFlagDown keep, and a streak clip taken from killCount. It then puts
 * the fighter on _playList. Only the head of _playList plays: CheckPlay starts or delays it, and
 * PlayAndShow plays the multi-kill part and then the streak part, each moved on by a timer of clip
 * length plus 0.8 s. OnPlayOver then drops the head and moves to the next fighter, and the last
 * clip started is stopped before a new one begins.
 */
using UnityEngine;
using System.Collections.Generic;

class InfiniteBattleKillSound {
	/// <summary>
	/// One KillMessage per fighter uuid, kept after its announcement ends so that later kills reuse
	/// it; _playList holds the play order, head first.
	/// </summary>
	private Dictionary<string, KillMessage> _playUnit;
	private List<string> _playList;
	/// <summary>
	/// Window in which another kill by the same fighter counts as a multi-kill; each kill restarts
	/// it.
	/// </summary>
	private readonly float _timeForWaitingMoreKillLong = 10.0f;
	private readonly float _delaytTmeAfterPlayed = 0.8f;
	/// <summary>
	/// Per-fighter multi-kill state: each kill raises the flag, and the index (0 to 4) picks from
	/// _killSoundType1; both reset when the window lapses.
	/// </summary>
	Dictionary<string, bool> _moreKillFlag;
	Dictionary<string, int> _curentMoreKillIndex;
	/// <summary>
	/// Fighters with a running window, in the order their countdowns started; MoreKillFlagDown
	/// relies on this order.
	/// </summary>
	List<string> _moreKillFlagUpList;
	Dictionary<string, Timer> _moreKillCountdownTimer;
	/// <summary>
	/// Multi-kill clips by index; slot 0 stays empty because the index is raised before it is read.
	/// </summary>
	readonly string[] _killSoundType1 = new string[] { string.Empty, "Sound/kill/double-kill.mp3", "Sound/kill/triple-kill.mp3", "Sound/kill/ultra-kill.mp3", "Sound/kill/rampage.mp3" };
	/// <summary>
	/// Streak clips by killCount - 1, capped at index 9; slot 1 (killCount 2) is empty, so a second
	/// kill alone plays no streak clip.
	/// </summary>
	readonly string[] _killSoundType2 = new string[] { "Sound/kill/first-blood.mp3", string.Empty, "Sound/kill/killing-spree.mp3", "Sound/kill/dominating.mp3", "Sound/kill/mega-kill.mp3"
		, "Sound/kill/unstoppable.mp3", "Sound/kill/wicked-sick.mp3", "Sound/kill/monster-kill.mp3", "Sound/kill/god-like.mp3", "Sound/kill/holy-shit.mp3" };
	string _lastPlayed;
	Timer _playingTimer;
	InfiniteTimeBarController _showContrl;

	public InfiniteBattleKillSound() {
		_playUnit = new Dictionary<string, KillMessage>();
		_playList = new List<string>();
		_lastPlayed = string.Empty;

		_moreKillFlag = new Dictionary<string, bool>();
		_curentMoreKillIndex = new Dictionary<string, int>();
		// Only fighters found in the player's role data get multi-kill entries. PlayWhat and
		// ShowWhat read these dictionaries directly, so a kill by any other uuid throws
		// KeyNotFoundException.
		foreach (string uuid in GameData.INFINITE_DATA.FightDict.Values) {
			if (GameData.MY_ROLE_DATA.GetRoleByUuid(uuid) != null) {
				_moreKillFlag.Add(uuid, false);
				_curentMoreKillIndex.Add(uuid, 0);
			}
		}

		_moreKillFlagUpList = new List<string>();
		_moreKillCountdownTimer = new Dictionary<string, Timer>();

		_showContrl = ControlerManager.GetControler("InfiniteTimeBar") as InfiniteTimeBarController;
	}

	public void MoreKillFlagUp(string uuid) {
		_moreKillFlag[uuid] = true;
		if (_moreKillCountdownTimer.ContainsKey(uuid)) {
			TimerManager.GetInstance().RemoveTimer(_moreKillCountdownTimer[uuid]);
			// The old countdown is removed and a fresh one started, so the window is measured from
			// the latest kill.
			_moreKillCountdownTimer[uuid] = new Timer(_timeForWaitingMoreKillLong, MoreKillFlagDown, 1, true);
		} else {
			_moreKillCountdownTimer.Add(uuid, new Timer(_timeForWaitingMoreKillLong, MoreKillFlagDown, 1, true));
		}

		// Moving the uuid to the back keeps the list in countdown order; every countdown has the
		// same length, so the front entry is the one that lapses first.
		if (_moreKillFlagUpList.Contains(uuid)) {
			_moreKillFlagUpList.Remove(uuid);
		}
		_moreKillFlagUpList.Add(uuid);
	}

	/// <summary>
	/// Runs when a countdown ends and resets the front fighter of _moreKillFlagUpList, not one
	/// named by the timer; this relies on the order kept by MoreKillFlagUp.
	/// </summary>
	void MoreKillFlagDown() {
		string str = _moreKillFlagUpList[0];
		_curentMoreKillIndex[str] = 0;
		_moreKillFlag[str] = false;
		_moreKillFlagUpList.RemoveAt(0);
	}

	/// <summary>
	/// Called once per kill. The window is raised only after the kill is scored, so a first kill
	/// plays no multi-kill clip, while a second kill within 10 s finds the flag up and gets
	/// double-kill.
	/// </summary>
	public void PlaySound(DataRole role, int killCount) {
		KillMessage km = null;
		// A fighter already queued or playing has its pending clips overwritten in place instead
		// of being queued again.
		if (_playList.Contains(role.Uuid)) {
			km = _playUnit[role.Uuid];
			if (PlayWhat(role.Uuid, killCount, km)) {
				ShowWhat(role, killCount, km);//消息一定要在播放前改
				// Only the head of _playList may play; any other fighter is parked in WAITING
				// until OnPlayOver reaches it.
				if (_playUnit[_playList[0]].Uuid != role.Uuid) {
					km.SetPlayState(KillMessage.State.WAITING);
				}
				CheckPlay(role.Uuid);
			}
		} else {
			// A KillMessage left from an earlier announcement is reused with its PLAY_OVER state;
			// if it becomes head at once, CheckPlay plays it without the 0.3 s wait.
			if (_playUnit.ContainsKey(role.Uuid)) {
				km = _playUnit[role.Uuid];
			} else {
				km = new KillMessage(role.Uuid);
				_playUnit.Add(role.Uuid, km);
			}
			if (PlayWhat(role.Uuid, killCount, km)) {
				ShowWhat(role, killCount, km);//消息一定要在播放前改
				_playList.Add(role.Uuid);
				if (_playUnit[_playList[0]].Uuid != role.Uuid) {
					km.SetPlayState(KillMessage.State.WAITING);
				}
				CheckPlay(role.Uuid);
			}
		}
		MoreKillFlagUp(role.Uuid);
	}

	/// <summary>
	/// Returns false when neither clip applies, and then nothing is queued. Example: a third kill
	/// inside the window with killCount 3 raises the index from 1 to 2 (triple-kill) and gives
	/// streak index 2 (killing-spree).
	/// </summary>
	bool PlayWhat(string uuid, int killCount, KillMessage km) {
		string toPlay = string.Empty;
		string delayPlay = string.Empty;
		if (_moreKillFlag[uuid]) {
			// Capped at 4, so a fifth or later kill within the window repeats the rampage clip.
			if (_curentMoreKillIndex[uuid] < 4) {
				_curentMoreKillIndex[uuid]++;
			}
			delayPlay = _killSoundType1[_curentMoreKillIndex[uuid]];
		}

		// killCount 1 maps to first blood only while isFirstBlood holds; killCount 0 or less gives
		// a negative index and no streak clip; 10 or more all map to index 9.
		int playIndex = killCount >= 10 ? 9 : killCount - 1;
		if (playIndex > 0 || (playIndex == 0 && GameData.INFINITE_DATA.isFirstBlood)) {
			toPlay = _killSoundType2[playIndex];
		}
		
		if (!(string.Empty.Equals(delayPlay) && string.Empty.Equals(toPlay))) {
			// The multi-kill clip goes in as SetPlay's first argument (ToPlay) and the streak clip
			// as the second (DelayPlay), so the multi-kill part is announced first.
			km.SetPlay(delayPlay, toPlay);
			return true;
		} else {
			return false;
		}
	}

	/// <summary>
	/// Acts only on the head of _playList; the uuid argument is not read.
	/// </summary>
	void CheckPlay(string uuid = "") {
		if (_playList.Count == 0) {
			return;
		}
		KillMessage km = _playUnit[_playList[0]];
		switch (km.PlayState) {
			case KillMessage.State.WAITING:
			case KillMessage.State.TO_PLAY:
				if (string.Empty.Equals(km.ToPlay) && string.Empty.Equals(km.DelayPlay)) {
					OnPlayOver(km);
				} else {
					// With only a streak clip pending, it plays at once. A multi-kill clip instead
					// waits 0.3 s, and each new kill restarts that wait, so a quick follow-up kill
					// can upgrade it (double to triple) before anything is heard.
					if (string.Empty.Equals(km.ToPlay)) {
						PlayAndShow();
					} else {
						km.SetPlayState(KillMessage.State.TO_PLAY);
						km.SetWait(PlayAndShow);
					}
				}
				break;
			case KillMessage.State.PLAYING:
			case KillMessage.State.PLAYING_DELAY:
				//正在播放，什么都不做
				break;
			// A reused KillMessage that became head while in PLAY_OVER starts straight away.
			case KillMessage.State.PLAY_OVER:
				PlayAndShow();
				break;
		}
	}

	/// <summary>
	/// Plays the head's next part: ToPlay first, then DelayPlay on the next call from the clip
	/// timer, then OnPlayOver. SetPlayState clears each part as it starts, and that is what moves
	/// the sequence forward.
	/// </summary>
	void PlayAndShow() {
		KillMessage km = _playUnit[_playList[0]];
		
		if (!string.Empty.Equals(km.ToPlay)) {
			_showContrl.ShowKillMessage(km.ToShow);
			if (PlayTheSound(km.ToPlay)) {
				SetPlaying(km.ToPlay);
			}
			km.SetPlayState(KillMessage.State.PLAYING);
		} else if (!string.Empty.Equals(km.DelayPlay)) {
			_showContrl.ShowKillMessage(km.DelayShow);
			if (PlayTheSound(km.DelayPlay)) {
				SetPlaying(km.DelayPlay);
			}
			km.SetPlayState(KillMessage.State.PLAYING_DELAY);
		} else {
			OnPlayOver(km);
		}
	}

	bool PlayTheSound(string path) {
		//尝试中断播放
		if (!string.Empty.Equals(_lastPlayed)) {
			SoundManager.GetInstance().StopSound(_lastPlayed);
		}
		//播放音效
		if (!string.Empty.Equals(path)) {
			SoundManager.GetInstance().PlaySound(path, false);
			_lastPlayed = path;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Schedules the next PlayAndShow for clip length plus 0.8 s, so a 1.5 s clip gives 2.3 s. The
	/// path must load through MyResourceManager as an AudioClip, or the cast fails; an earlier
	/// timer that is still active is removed so only one chain runs.
	/// </summary>
	void SetPlaying(string path) {
		if (_playingTimer != null && _playingTimer._active) {
			TimerManager.GetInstance().RemoveTimer(_playingTimer);
		}
		_playingTimer = new Timer(((AudioClip)MyResourceManager.GetInstance().GetResource(path)).length + _delaytTmeAfterPlayed, PlayAndShow, 1, true);
	}

	void StopPlaying() {
		TimerManager.GetInstance().RemoveTimer(_playingTimer);
	}

	/// <summary>
	/// Clearing both parts and removing the head lets CheckPlay start the next fighter; this can
	/// recurse through fighters that have nothing left to play.
	/// </summary>
	void OnPlayOver(KillMessage km) {
		string uuid = km.Uuid;
		//改变km状态
		km.SetPlayState(KillMessage.State.PLAY_OVER);
		//结束当前播放
		_playList.Remove(uuid);
		
		//检查下一个播放
		CheckPlay();
	}

	/// <summary>
	/// Builds the lines that pair with PlayWhat's clips: multi-kill text for ToShow and streak text
	/// for DelayShow. killCount 2 gives no streak text, matching the empty clip slot, and 10 or
	/// above falls to the default line.
	/// </summary>
	void ShowWhat(DataRole role, int killCount, KillMessage km) {
		string moreKillShow = string.Empty;
		if (_moreKillFlag[role.Uuid]) {
			switch (_curentMoreKillIndex[role.Uuid]) {
				case 0:
					break;
				case 1:
					moreKillShow = string.Format("{0}拿下了双杀", role.Name);
					break;
				case 2:
					moreKillShow = string.Format("{0}拿下了三杀", role.Name);
					break;
				case 3:
					moreKillShow = string.Format("{0}在疯狂地杀戮!", role.Name);
					break;
				case 4:
					moreKillShow = string.Format("{0}已经暴走了!!!", role.Name);
					break;
			}
		}

		string baseKillShow = string.Empty;
		switch (killCount) {
			case 1://第一滴血 
				if (GameData.INFINITE_DATA.isFirstBlood) {
					baseKillShow = string.Format("{0}拿下了第一滴血！", role.Name);
				}
				break;
			case 2:
				break;
			case 3://大杀特杀
				baseKillShow = string.Format("{0}正在大杀特杀", role.Name);
				break;
			case 4://主宰战场
				baseKillShow = string.Format("{0}已经主宰战场", role.Name);
				break;
			case 5://杀人如麻
				baseKillShow = string.Format("{0}已经杀人如麻", role.Name);
				break;
			case 6://无人能挡
				baseKillShow = string.Format("{0}已经无人能挡", role.Name);
				break;
			case 7:
				baseKillShow = string.Format("{0}在变态地杀戮", role.Name);
				break;
			case 8:
				baseKillShow = string.Format("{0}如同妖怪般地杀戮!", role.Name);
				break;
			case 9:
				baseKillShow = string.Format("{0}如同神一般!", role.Name);
				break;
			default:
				baseKillShow = string.Format("{0}超越神了!!!", role.Name);
				break;
		}

		km.SetShow(moreKillShow, baseKillShow);
	}

	class KillMessage {
		string _uuid;

		string _toPlay;
		string _delayPlay;
		string _toShow;
		string _delayShow;
		public bool IsUpdatePlay;

		State _playState;

		Timer _waitForMoreKillTimer;
		readonly float _timeForWaitingMoreKillShort = 0.3f;

		public KillMessage(string uuid) {
			_uuid = uuid;
			_toPlay = string.Empty;
			_delayPlay = string.Empty;
			_toShow = string.Empty;
			_delayShow = string.Empty;
			_playState = State.WAITING;
		}

		public string Uuid {
			get {
				return _uuid;
			}
		}

		public string ToPlay {
			get {
				return _toPlay;
			}
		}

		public string DelayPlay {
			get {
				return _delayPlay;
			}
		}

		public string ToShow {
			get {
				return _toShow;
			}
		}

		public string DelayShow {
			get {
				return _delayShow;
			}
		}

		public State PlayState {
			get {
				return _playState;
			}
		}

		/// <summary>
		/// When only delayPlay is given, a ToPlay still pending is kept, so a queued multi-kill
		/// clip is not lost; the error log marks the same clip being set twice.
		/// </summary>
		public void SetPlay(string toPlay, string delayPlay) {
			if (!string.Empty.Equals(toPlay)) {
				if (toPlay.Equals(ToPlay)) {
					Debug.LogError("play repeatly? " + toPlay);
				}
				_toPlay = toPlay;
				_delayPlay = delayPlay;
				if (_playState != State.WAITING && _playState != State.TO_PLAY) {//能改
					IsUpdatePlay = true;
				}
			} else if (!string.Empty.Equals(delayPlay)) {
				_delayPlay = delayPlay;
				if (_playState == State.PLAYING_DELAY || _playState == State.PLAY_OVER) {//能改
					IsUpdatePlay = true;
				}
			}
		}

		public void SetShow(string toShow, string delayShow) {
			_toShow = toShow;
			_delayShow = delayShow;
		}

		/// <summary>
		/// Entering PLAYING or PLAYING_DELAY clears the part being played, so the next PlayAndShow
		/// moves on instead of replaying it; PLAY_OVER clears both parts.
		/// </summary>
		public void SetPlayState(State state) {
			switch (state) {
				case State.WAITING:
					_playState = state;
					break;
				case State.TO_PLAY:
					_playState = state;
					break;
				case State.PLAYING:
					_toPlay = string.Empty;
					_playState = state;
					break;
				case State.PLAYING_DELAY:
					_delayPlay = string.Empty;
					_playState = state;
					break;
				case State.PLAY_OVER:
					_toPlay = string.Empty;
					_delayPlay = string.Empty;
					_playState = state;
					break;
			}
		}

		/// <summary>
		/// Restarts the 0.3 s wait, so with repeated calls the callback fires once, 0.3 s after the
		/// latest call.
		/// </summary>
		public void SetWait(TimerEvent callback) {
			if (_waitForMoreKillTimer != null && _waitForMoreKillTimer._active) {
				TimerManager.GetInstance().RemoveTimer(_waitForMoreKillTimer);
			}
			_waitForMoreKillTimer = new Timer(_timeForWaitingMoreKillShort, callback, 1, true);
		}

		public enum State {
			WAITING,
			TO_PLAY,
			PLAYING,
			PLAYING_DELAY,
			PLAY_OVER,
		}
	}
}
