/*
 * Holds the id, asset name and disposal flag shared by every scene, with empty Init and
 * GetLoadList hooks that subclasses override. LoadComplete loads the Unity level named by
 * _sceneName.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using network;

/// <summary>
/// 场景基类
/// </summary>
public class SceneBase
{
    protected int _id;

    // 场景名
    protected string _sceneName;

    // 是否被销毁
    protected bool _disposed;

    public SceneBase( int id )
    {
        _id = id;
    }

    public string SceneName
    {
        get
        {
            return _sceneName;
        }
    }

    public virtual void LoadComplete()
    {
        Debug.Log( "Set Scene " + _sceneName );
        // Application.LoadLevel loads by name, so a subclass must set _sceneName before this runs.
        Application.LoadLevel( _sceneName );
    }

    public virtual void Init()
    {
    }

    public virtual void Dispose()
    {
        _disposed = true;
    }

    /// <summary>
    /// 地图编号
    /// </summary>
    public int Id
    {
        get
        {
            return _id;
        }
    }

    /// <summary>
    /// Returning null means nothing extra to load; PvpBattleSceneBase treats null as an empty list.
    /// </summary>
    public virtual List<string> GetLoadList()
    {
        return null;
    }

    public bool Disposed
    {
        get
        {
            return _disposed;
        }
    }
}
