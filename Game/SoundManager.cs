/*
 * Owns the game's audio through a singleton that creates one persistent GameObject with two
 * AudioSources: one for background music and one for effects, with volumes read from config.
 * Background tracks are loaded through MyResourceManager under the owner tag "SoundManager", and
 * the previous track is unloaded on a switch. Effects are separate SoundPlayer objects that load a
 * clip and play it on the effect source. They release the clip by Timer, or, for a looped effect,
 * when another looped effect takes over or StopSound is called. RoleSoundPlayer instances, cached
 * per asset, play a random clip from the art config and gate replays by time. Each unload uses the
 * same owner tag as its load.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SoundManager
{
    private static SoundManager _instance;

    private GameObject SoundGO;
    private AudioSource ASource;
    private AudioSource EffectASource;
    private Exit exit;
    private string MainPath;
    public string EffectPath;
    /// <summary>
    /// Keyed by the model name's text before its first '-', so one player is kept for each asset.
    /// </summary>
    private Dictionary<string, RoleSoundPlayer> RoleSounds = new Dictionary<string, RoleSoundPlayer>();

    /// <summary>
    /// Private, so GetInstance is the only way in. A second construction throws instead of
    /// replacing the singleton.
    /// </summary>
    private SoundManager()
    {
        if (_instance != null)
        {
            throw new Exception("单件实例错误");
        }

        _instance = this;
        Init();
    }

    public static SoundManager GetInstance()
    {
        if (_instance != null)
        {
            return _instance;
        }
        return new SoundManager();
    }

    private void Init()
    {
        SoundGO = new GameObject();
        SoundGO.name = "SoundManager";
        // The GameObject survives scene loads, so music and effect playback carry across scenes.
        GameObject.DontDestroyOnLoad(SoundGO);
        ASource = SoundGO.AddComponent<AudioSource>();
        EffectASource = SoundGO.AddComponent<AudioSource>();
        ASource.loop = true;
        // The loop flag only affects Play. PlayOneShot ignores it, so one-shot effects on this
        // source still play once.
        EffectASource.loop = true;
        exit = SoundGO.AddComponent<Exit>();

        EngineManager engineManager = EngineManager.GetInstance();
        GameMessage message = engineManager.Message;
        // Reads the "soundEffect" and "music" attributes, so the first GetInstance call must come
        // after the config is read, as LoginMono's Start does.
        ClipVolume = EngineUtils.ToFloat(message.GetAttribute("soundEffect"));
        MainVolume = EngineUtils.ToFloat(message.GetAttribute("music"));
    }

    public void Dispose()
    {
        // Clearing the instance makes the next GetInstance build a fresh GameObject and sources.
        GameObject.Destroy(SoundGO);
        _instance = null;
    }

    public void PlaySound(string path, bool loop = false)
    {
        // The instance is not kept here. Its work continues through the LoadComplete callback it
        // gives the loader.
        new SoundPlayer(path, loop);
    }

    public bool StopSound(string path)
    {
        // Matches only the current looped effect. For any other path it returns false and stops
        // nothing.
        if(path.Equals(EffectPath))
        {
            EffectPath = String.Empty;
            EffectASource.Stop();
            MyResourceManager.GetInstance().UnloadResources(path, "SoundPlayer");
            return true;
        }
        return false;
    }

    public void LoadAndPlayRoleSounds(string modelName)
    {
        // For example, "hero01-red" maps to "hero01". The first call builds a player, which plays
        // in its constructor, and later calls reuse it.
        string assetName = modelName.Split('-')[0];
        if (RoleSounds.ContainsKey(assetName))
        {
            RoleSounds[assetName].Play();
        }
        else
        {
            RoleSounds[assetName] = new RoleSoundPlayer(assetName);
        }
    }

    public void LoadAndPlaySound(string path)
    {
        // Requesting the current track only resumes it if it is not playing. Nothing is reloaded.
        if (MainPath == path)
        {
            if (!ASource.isPlaying)
            {
                ASource.Play();
            }
            return;
        }

        if (MainPath != String.Empty && MainPath != null)
        {
            // Unloads with the same owner tag used for loading, before MainPath is overwritten.
            MyResourceManager.GetInstance().UnloadResources(MainPath, "SoundManager");
        }
        MainPath = path;
        MyResourceManager.GetInstance().LoadResources(MainPath, "SoundManager", BGMLoaderComplete);
    }

    private void BGMLoaderComplete()
    {
        // Reads MainPath when the load completes rather than a value captured when the load was
        // requested.
        ASource.clip = (AudioClip)MyResourceManager.GetInstance().GetResource(MainPath);
        ASource.Play();
    }

    public void StopMainSound()
    {
        ASource.Stop();
    }

    public void PauseMainSound()
    {
        ASource.Pause();
    }

    /// <summary>
    /// MainVolume and ClipVolume forward straight to the two sources' volume, which Unity keeps in
    /// the 0 to 1 range.
    /// </summary>
    public float MainVolume
    {
        get
        {
            return ASource.volume;
        }

        set
        {
            ASource.volume = value;
        }
    }

    public float ClipVolume
    {
        get
        {
            return EffectASource.volume;
        }

        set
        {
            EffectASource.volume = value;
        }
    }

    public AudioSource EffectAudioSource
    {
        get
        {
            return EffectASource;
        }
    }

    public void ExitEnabled()
    {
        if (exit != null)
        {
            // Each call flips the Exit component's enabled state.
            exit.enabled = !exit.enabled;
        }
    }
}


/// <summary>
/// Loads one clip and plays it, then releases the resource after the clip's length, or, for a
/// looped effect, when it is stopped or replaced.
/// </summary>
public class SoundPlayer
{
    private string _path;
    private bool _loop;

    public SoundPlayer(string path, bool loop)
    {
        _path = path;
        _loop = loop;
        MyResourceManager.GetInstance().LoadResources(_path, "SoundPlayer", LoadComplete);
    }

    private void LoadComplete()
    {
        // If the clip cannot be obtained, nothing plays and nothing is unloaded.
        AudioClip audio = (AudioClip)MyResourceManager.GetInstance().GetResource(_path);
        if (audio == null)
        {
            return;
        }

        // A looped effect replaces the current effect clip unless that same path is already
        // looping. Only a one-shot effect is unloaded after its length.
        if (_loop && SoundManager.GetInstance().EffectPath != _path)
        {
            string previous = SoundManager.GetInstance().EffectPath;
            SoundManager.GetInstance().EffectAudioSource.clip = audio;
            SoundManager.GetInstance().EffectAudioSource.Play();
            SoundManager.GetInstance().EffectPath = _path;
            // The previous looped clip is unloaded only after the new one has started. Nothing is
            // unloaded when there was no previous path.
            if (!String.IsNullOrEmpty(previous))
            {
                MyResourceManager.GetInstance().UnloadResources(previous, "SoundPlayer");
            }
        }
        else if (!_loop)
        {
            SoundManager.GetInstance().EffectAudioSource.PlayOneShot(audio);
            // The release is timed to the clip's length in seconds, so the resource stays loaded
            // while the one-shot plays.
            new Timer(audio.length, ReleaseSoundResource, 0, false);
        }
    }

    private void ReleaseSoundResource()
    {
        MyResourceManager.GetInstance().UnloadResources(_path, "SoundPlayer");
    }
}


public class RoleSoundPlayer
{
    private string _asset;
    private string _path;
    private AudioClip _audio;
    /// <summary>
    /// Earliest Time.realTimeMilli value at which Play may start another clip. Zero lets the first
    /// call through.
    /// </summary>
    private long _nextPlayTimeLine;

    public RoleSoundPlayer(string asset)
    {
        _asset = asset;
        _nextPlayTimeLine = 0;
        Play();
    }

    public void Play()
    {
        if (Time.realTimeMilli < _nextPlayTimeLine)
        {
            return;
        }

        // Random.Range with integers excludes its upper bound, so with 3 configured sounds the
        // index is 0, 1 or 2.
        _unit_of_art_roles art_roles = GameConfig.art_roles[_asset];
        if (art_roles.sounds.Length == 0)
        {
            return;
        }
        int index = UnityEngine.Random.Range(0, art_roles.sounds.Length);
        string path = art_roles.sounds[index];
        _path = path;
        // The callback restores its own path before running, because a later Play may have changed
        // _path while this clip was loading.
        MyResourceManager.GetInstance().LoadResources(path, "RoleSoundPlayer", () => { _path = path; RoleSoundLoaderComplete(); });
    }

    private void RoleSoundLoaderComplete()
    {
        _audio = (AudioClip)MyResourceManager.GetInstance().GetResource(_path);
        SoundManager.GetInstance().EffectAudioSource.PlayOneShot(_audio);
        string path = _path;
        // The timer lambda likewise sets _path back to this clip's path before unloading.
        new Timer(_audio.length, () => { _path = path; ReleaseSoundResource(); }, 0, false);
        // For a 1.2 s clip, the next play is allowed 500 + 1200 = 1700 ms from now.
        _nextPlayTimeLine = Time.realTimeMilli + 500L + (long)(_audio.length * 1000);
    }

    private void ReleaseSoundResource()
    {
        MyResourceManager.GetInstance().UnloadResources(_path, "RoleSoundPlayer");
    }
}
