/*
 * Records microphone audio and plays voice data through a lazily created singleton. StartSpeak
 * opens a recording on the first microphone. StopSpeak ends it and converts only the elapsed
 * seconds into one unsigned byte per sample. PlaySound reverses that encoding as a single 8000 Hz
 * channel and plays it on a pooled AudioSource. StopSpeak relies on the device name, start time
 * and clip stored by StartSpeak, so the two must be called in that order.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class Speaker
{

    private static Speaker _instance;

    private List<GameObject> _audioPool = new List<GameObject>();
    private byte[] _speakData;
   
    private AudioClip _recording;
    /// <summary>
    /// 当前音频设备名称
    /// </summary>
    private string _currentDeviceName;

    private float _speakTime;

    /// <summary>
    /// Throws when an instance already exists, so callers should go through GetInstance.
    /// </summary>
    public Speaker()
    {
        if (_instance != null)
        {
            throw new Exception("Speaker is Instance");
        }
    }

    public static Speaker GetInstance()
    {
        if (null == _instance)
        {
            _instance = new Speaker();
        }
        return _instance;
    }

    public void StartSpeak()
    {
        Debug.Log("StartSpeak");
        if (!Application.HasUserAuthorization(UserAuthorization.Microphone))
        {
            Debug.LogError("Failed to start recording - user has denied microphone access");
            return;
        }
        if (Microphone.devices.Length == 0)
        {
            Debug.LogError("Failed to find a recording device");
            return;
        }
        _speakTime = Time.realtimeSinceStartup;
        _currentDeviceName = Microphone.devices[0];
        // Records a non-looping clip of up to 1000 seconds at 8000 Hz; the 1000 must match the
        // clipTime that StopSpeak passes.
        _recording = Microphone.Start(_currentDeviceName, false, 1000, 8000);
    }

    public byte[] StopSpeak()
    {
        // Turns the stored start time into the elapsed seconds.
        _speakTime = Time.realtimeSinceStartup - _speakTime;
        Debug.Log("StopSpeak time:" + _speakTime);
        Microphone.End(_currentDeviceName);
        // Rounds the duration up to whole seconds: 2.4 s becomes 3, so of a full 1000-second clip
        // of 8,000,000 samples only the first 24,000 are converted.
        _speakData = AudioClipToBytes(_recording, (int)_speakTime + 1, 1000);
        return _speakData;
    }

    public void PlaySound(byte[] data)
    {
        if (null == data)
        {
            Debug.LogError("sound data is null");
            return;
        }
        Debug.Log("PlaySound length:" + data.Length);
        // Decodes as one channel at 8000 Hz, the rate used for recording.
        AudioClip clip = Speaker.BytesToAudioClip(data, 1, 8000, false, 1);
        AudioSource audio = GetAudioSource();
        audio.clip = clip;
        audio.Play();
    }

    public byte[] GetSpeakData()
    {
        return _speakData;
    }

    public AudioSource GetAudioSource()
    {
        AudioSource source = null;
        // Searches the pool for an idle source, reusing the first one found that is not playing.
        while (source == null)
        {
            for (int i = 0; i < _audioPool.Count; i++)
            {
                GameObject go = _audioPool[i];
                if (null != go && go.activeInHierarchy)
                {
                    source = go.GetComponent<AudioSource>();
                    if (null != source && !source.isPlaying)
                    {
                        break;
                    }
                }
                else
                {
                    // Destroyed or inactive entries are dropped from the pool.
                    _audioPool.RemoveAt(i);
                }
            }
            // If the pool is empty or its sources are busy, a new GameObject with an AudioSource
            // is added, so the pool grows with the number of overlapping sounds.
            if (null == source || source.isPlaying)
            {
                GameObject go = new GameObject();
                go.name = "Speaker" + _audioPool.Count;
                source = go.AddComponent<AudioSource>();
                _audioPool.Add(go);
            }
        }
        return source;
    }

    public static byte[] AudioClipToBytes(AudioClip clip, int useTime, int clipTime)
    {
        // The long cast keeps samples * useTime from overflowing int before the division.
        int length = (int)((long)clip.samples * useTime / clipTime);

        float[] data = new float[length * clip.channels];
        clip.GetData(data, 0);

        byte[] bytes = new byte[length * clip.channels];
        for (int i = 0; i < data.Length; i++)
        {
            // Maps a sample in -1..1 to a byte with 127 as silence: 0.5 gives 64 + 127 = 191, and
            // -1 gives -1, which is clamped to 0.
            float value = data[i] * 128;
            int byteValue = Mathf.RoundToInt(value);
            byteValue += 127;
            if (byteValue < 0)
            {
                byteValue = 0;
            }
            if (byteValue > 255)
            {
                byteValue = 255;
            }
            bytes[i] = (byte)byteValue;
        }
        return bytes;
    }

    public static AudioClip BytesToAudioClip(byte[] data, int channels, int frequency, bool threedimensional, float gain)
    {
        float[] samples = new float[data.Length];
        for (int i = 0; i < samples.Length; i++)
        {
            int value = data[i];
            // Reverses the encoding: 191 gives 64 / 128 = 0.5, and 0 gives -127 / 128, about
            // -0.99, before scaling by gain.
            value -= 127;
            samples[i] = ((float)value / 128) * gain;
        }
        // The clip length in samples per channel is the byte count divided by channels.
        AudioClip audioClip = AudioClip.Create("clip", data.Length / channels, channels, frequency, threedimensional, false);
        audioClip.SetData(samples, 0);
        return audioClip;
    }
}
