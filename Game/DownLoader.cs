/*
 * Loads one asset at a time, either an AssetBundle over WWW or an object from Resources, and
 * reports it through callbacks. Each DownLoader owns a hidden, scene-persistent GameObject with a
 * DownLoaderComponent that runs the load as a coroutine. The GameObject's active flag is the busy
 * flag: it is switched on in Load and off in the completion or error handler before the user
 * callback fires. DownLoaderList runs up to a fixed number of DownLoaders, forwards their
 * callbacks and destroys idle ones after each finish.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;



public class DownLoader
{
	public delegate void LoaderComplete(Object assets, string path);
	public delegate void LoaderError(string error, string path);
	public LoaderComplete Complete;//下载完成回调
	public LoaderError Error;//下载失败回调
	
	private string _path;//下载路径
	private GameObject _loader;//在此gameObject上挂一个下载脚本组件
	private DownLoaderComponent _component;//挂在上面gameObject上用于下载的协程组件

    //构造
    public DownLoader()
    {
        _loader = new GameObject("Loader");//WWW加载器
        _component = _loader.AddComponent<DownLoaderComponent>();//用协程组件做加载器
        _loader.SetActive(false);
        GameObject.DontDestroyOnLoad(_loader);
    }

    //加载
    /// <param name="type">资源加载方式(WWW或者Resource)</param>
	public void Load(string path, DownLoaderType type)
	{
	    // A loader handles one path at a time; a call while busy is logged and dropped, leaving
	    // the running load and its callbacks untouched.
	    if (IsBusy)
	    {
	        Debug.LogError("Loader is busy!!!");
	        return;
	    }

	    _path = path;
	    // Activation must come before the coroutine starts, because Unity will not start a
	    // coroutine on an inactive GameObject; it also makes IsBusy true.
	    _loader.SetActive(true);

	    if (type == DownLoaderType.RESOURCE)
	        _component.LoadResource(path, LoadComplete, LoadError);//Resource
	    else
	        _component.Load(path, LoadComplete, LoadError);//WWW
	}
	
	private void LoadComplete(Object assets, string path)
	{
		// Going idle before the user callback means IsBusy is already false inside Complete, which
		// lets DownLoaderList.Clear destroy this loader.
		_loader.SetActive(false);
		if (Complete != null)
			Complete(assets, path);
	}

	private void LoadError(string error, string path)
	{
		_loader.SetActive(false);
		if(Error!=null)
			Error(error,path);
	}
	
	
	public void Destroy()
	{
		Object.Destroy(_loader);
		_loader = null;
		_component = null;
		Complete = null;
	}
	
	public float Progress
	{
		get
		{
			if (IsBusy)
				return _component.Progress;
			return 0;
		}
	}

    public string Path
    {
        get { return _path; }
    }

    public bool IsBusy
    {
        get
        {
            return _loader.activeInHierarchy;
        }
    }
}

public class DownLoaderComponent : MonoBehaviour
{
	private WWW _www;
	private float _progress;
	
	public void Load(string path, DownLoader.LoaderComplete complete, DownLoader.LoaderError error)
	{
		StartCoroutine(DownLoad(path, complete, error));
	}

	
	public void LoadResource(string path, DownLoader.LoaderComplete complete, DownLoader.LoaderError error)
	{
		StartCoroutine(DownLoadResource(path, complete, error));
	}
	
	public float Progress
	{
		get
		{
			if(_www!=null)
				return _www.progress;
			return 0;
		}
	}
	
	private IEnumerator DownLoad(string path, DownLoader.LoaderComplete complete, DownLoader.LoaderError error)
	{
		// With caching on, the bundle goes through Unity's cache keyed by path and version code,
		// so a matching cached copy is reused and a new code forces a download; the cache must be
		// ready first.
		if (Caching.enabled)
		{
			while (!Caching.ready)
				yield return null;

            _www = WWW.LoadFromCacheOrDownload(path, MyResourceManager.GetInstance().VersionCode);
		}
		else
		{
			_www = new WWW(path);
		}
		
		yield return _www;
		
		if (_www == null)
		{
			Debug.LogError("download error: " + path);
		    error("???", path);
		    yield break;

		}
		
		if (_www.error != null)
		{
			if (error != null)
			{
			    string err = _www.error;
			    _www.Dispose();
			    _www = null;
				error(err, path);
			}

		    yield break;

		}
		
		if (complete != null)
		{
		    Object assets = _www.assetBundle;
            _www.Dispose();
            _www = null;
			complete(assets, path);
		}
	    else
		{
            _www.Dispose();
            _www = null;
		}
	}
	
	private IEnumerator DownLoadResource(string path, DownLoader.LoaderComplete complete, DownLoader.LoaderError error)
	{
	    // Cuts from the first dot, e.g. "UI/Panel.prefab" becomes "UI/Panel" for Resources.Load;
	    // the path must contain a dot or Remove throws.
	    string loadPath = path.Remove(path.IndexOf('.'));
		Object assets;
        if (path.EndsWith(".prefab"))
            assets = Resources.Load<GameObject>(loadPath);
        else if (path.EndsWith(".unity"))
            assets = new GameObject();
		else
			assets = Resources.Load(loadPath);
		
		// On a fresh component _progress is 0, so the first resource load waits until the end of
		// the frame before calling back; DownLoaderList relies on this, since it adds the loader
		// to its list only after Load returns.
		if(_progress == 0)
		{
			_progress = 1;
			yield return new WaitForEndOfFrame();
		}
		
		if(assets == null)
		{
		    error("???", path);
		    yield break;
		}
		
		if (complete != null)
			complete(assets, path);
	}
}

public class DownLoaderList
{
	public DownLoader.LoaderComplete Complete;
	public DownLoader.LoaderError Error;
	
	private List<DownLoader> _loaderList;
	private int _maxCount;
	
	public DownLoaderList(int count)
	{
		_maxCount = count;
		_loaderList = new List<DownLoader>();
	}
	
	public bool Load(string path, DownLoaderType type)
	{
		// Returns false rather than queueing, so the caller must retry the path later.
		if(IsBusy())
			return false;
        DownLoader downLoader = new DownLoader();
        downLoader.Complete += LoadComplete;
        downLoader.Error += LoadError;
        downLoader.Load(path, type);
        _loaderList.Add(downLoader);
	    return true;
	}
	
	public bool IsBusy()
	{
        return _loaderList.Count >= _maxCount;
	}
	
	public bool IsEmpty()
	{
		return _loaderList.Count == 0;
	}
	
	public float GetProgress(string path)
	{
		foreach(DownLoader loader in _loaderList)
		{
			if(loader.Path == path)
				return loader.Progress;
		}
		return 0;
	}
	
	private void LoadComplete(Object assets, string path)
	{
		if(Complete!=null)
			Complete(assets,path);
		Clear();
	}
	
	private void LoadError(string error, string path)
	{
		if(Error!=null)
			Error(error,path);
		Clear();
	}
	
	/// <summary>
	/// Removes every idle loader, not only the one that just finished; they are collected first
	/// because removing from _loaderList inside its own foreach would throw.
	/// </summary>
	private void Clear(){
		
		List<DownLoader> deadLoaderList = new List<DownLoader>();
		foreach(DownLoader loader in _loaderList)
		{
			if(!loader.IsBusy)
				deadLoaderList.Add(loader);
		}
		
		foreach(DownLoader loader in deadLoaderList)
		{
			loader.Destroy();
			_loaderList.Remove(loader);
		}
	}
}
