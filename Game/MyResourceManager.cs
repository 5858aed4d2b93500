/*
 * Loads game resources through a DownLoaderList and tracks which callers, each identified by a
 * sign string, still use each loaded path, so unused ones can be released. A load request becomes
 * a ResourceData in _waitList. LoadNextResource starts downloads for paths whose dependencies are
 * already loaded. The downloader's Complete and Error events store the result and call
 * LoadNextResource again, which finishes requests once all their paths are present, records their
 * sign in _cites and runs their callbacks. Unload calls only remove signs from _cites;
 * UnloadUnusedResources then frees every loaded resource that no sign cites and that isn't in the
 * fixed list. ResourceData reaches back through GetInstance, so the manager works as a single
 * shared instance.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class MyResourceManager
{
	private static MyResourceManager _instance;
	
	public int VersionCode;
	private DownLoaderList _downLoaderList;

	/// <summary>
	/// Bundles kept per resource path so UnloadUnusedResources can unload each one together with
	/// its resource entry.
	/// </summary>
	private Dictionary<string, AssetBundle> _assetBundles;
	/// <summary>
	/// Loaded object per resource path; presence here is what HasResource, CheckComplete and
	/// CanLoadPath treat as loaded.
	/// </summary>
	private Dictionary<string, Object> _resources;
	/// <summary>
	/// Resource path to the signs that still reference it; an entry is deleted as soon as its list
	/// becomes empty, so a present key means at least one user.
	/// </summary>
	private Dictionary<string, List<string>> _cites;
	private List<ResourceData> _waitList;
	/// <summary>
	/// Paths handed to the downloader and not yet reported back; GetNextPath skips these so a path
	/// is not requested twice at once.
	/// </summary>
	private List<string> _loadingPaths;
	/// <summary>
	/// Paths copied from GameConfig.assets_fixed that UnloadUnusedResources never frees, even when
	/// no sign cites them.
	/// </summary>
	private List<string> _fixedResources;

	public MyResourceManager()
	{
		// A second construction throws, so callers must go through GetInstance rather than new.
		if (_instance != null)
		{
			throw new System.Exception("单件实例错误");
		}
		_instance = this;
		
		_downLoaderList = new DownLoaderList(5);
		// Both handlers end by calling LoadNextResource, which keeps the queue moving after every
		// finished or failed download.
		_downLoaderList.Complete += LoadComplete;
		_downLoaderList.Error += LoadError;

		_assetBundles = new Dictionary<string, AssetBundle>();
		_resources = new Dictionary<string, Object>();
		_cites = new Dictionary<string, List<string>>();
		_waitList = new List<ResourceData>();
		_loadingPaths = new List<string>();
		_fixedResources = new List<string>();
		foreach (string tPath in GameConfig.assets_fixed)
		{
			_fixedResources.Add(tPath);
		}
	}
	
	/// <summary>
	/// Creates the manager on first use; the constructor itself stores the instance.
	/// </summary>
	public static MyResourceManager GetInstance() {
		if (_instance != null) {
			return _instance;
		}
		return new MyResourceManager();
	}

	/// <summary>
	/// Logs an error and returns null when the path isn't loaded.
	/// </summary>
	public Object GetResource(string path)
	{
		if (_resources.ContainsKey(path))
		{
			return _resources[path];
		}

		Debug.LogError("Don't have the resources: " + path);
		return null;
	}

	public bool HasResource(string path)
	{
		return _resources.ContainsKey(path);
	}
	
	public delegate void LoadResourceComplete();
	
	public void LoadResources(string path, string sign,LoadResourceComplete complete = null)
	{
		LoadResources(new[] {path}, sign, complete);
	}
	
	/// <summary>
	/// Queues the request and immediately tries to start downloads; a request whose paths are all
	/// loaded already completes inside this call, and its callback runs before LoadResources
	/// returns.
	/// </summary>
	public void LoadResources(string[] paths, string sign, LoadResourceComplete complete = null)
	{
		_waitList.Add(new ResourceData(paths, sign, complete));
		LoadNextResource();
	}

	
	/// <summary>
	/// Replaces what the sign currently uses with paths: paths the sign already cites that are in
	/// the new set stay cited, the rest lose the sign, then the new request is queued. Example: the
	/// sign cites A and B and the new paths expand to B and C, so A is released, B is kept and C is
	/// loaded.
	/// </summary>
	public void LoadResourcesBySameSign(string[] paths, string sign, LoadResourceComplete complete = null, bool gc = false)
	{
		List<string> tList = new List<string>();
		foreach (string tKey in _cites.Keys)
		{
			if (_cites[tKey].Contains(sign))
			{
				tList.Add(tKey);
			}
		}

		// Compared against the expanded paths, since _cites is keyed by those rather than by the
		// requested ones.
		string[] tPaths = DependenciesData.GetInstance().CalculateRealityPaths(paths);
		List<string> tKeep = new List<string>();
		foreach (string tPath in tPaths)
		{
			if (tList.Contains(tPath))
			{
				tList.Remove(tPath);
				tKeep.Add(tPath);
			}
		}
		
		//unload 差集
		UnloadResources(tList.ToArray(), sign, false);
		foreach (string tPath in tKeep)
		{
			if (!_cites.ContainsKey(tPath))
			{
				_cites.Add(tPath, new List<string>());
			}
			if (!_cites[tPath].Contains(sign))
			{
				_cites[tPath].Add(sign);
			}
		}
		if (gc)
		{
			UnloadUnusedResources(false);
		}
		
		LoadResources(paths, sign, complete);
	}
	
	
	public void UnloadResources(string path, string sign)
	{
		UnloadResources(new []{path}, sign, false);
	}
	
	/// <summary>
	/// Removes only this sign from each expanded path; other signs keep their citations, and a path
	/// left with no sign becomes eligible for UnloadUnusedResources rather than being freed here.
	/// </summary>
	public void UnloadResources(string[] paths, string sign, bool gc = false)
	{
		string[] tPaths = DependenciesData.GetInstance().CalculateRealityPaths(paths);
		foreach (string tPath in tPaths)
		{	
			if (_cites.ContainsKey(tPath) && _cites[tPath].Contains(sign))
			{
				_cites[tPath].Remove(sign);
				if (_cites[tPath].Count == 0)
				{
					_cites.Remove(tPath);
				}
			}
		}
		
		// Also cancels the first waiting request whose original path array matches exactly, so its
		// callback never runs. The break is required because removing from _waitList inside the
		// foreach would throw on the next iteration.
		foreach (ResourceData tData in _waitList)
		{
			if (tData.EqualPaths(paths))
			{
				_waitList.Remove(tData);
				break;
			}
		}
		
		if (gc)
		{
			UnloadUnusedResources(false);
		}
	}
	
	public void UnloadSignResources(string sign, bool gc = false)
	{
		// Keys are gathered first because UnloadResources edits _cites, which can't change while
		// it is being enumerated.
		List<string> tList = new List<string>();
		foreach (string tKey in _cites.Keys)
		{
			if (_cites[tKey].Contains(sign))
			{
				tList.Add(tKey);
			}
		}
		UnloadResources(tList.ToArray(), sign, gc);
	}
	
	/// <summary>
	/// Frees resources no sign cites that are not fixed; gc additionally runs a managed collection
	/// and Resources.UnloadUnusedAssets.
	/// </summary>
	public void UnloadUnusedResources(bool gc = true)
	{
		// Collect first, then remove, because _resources can't be modified during its own
		// enumeration.
		List<string> tList = new List<string>();
		foreach (KeyValuePair<string, Object> pair in _resources)
		{
			if (!_cites.ContainsKey(pair.Key) && !_fixedResources.Contains(pair.Key))
			{
				tList.Add(pair.Key);
			}
		}
		foreach (string tPath in tList)
		{
			if (_assetBundles.ContainsKey(tPath))
			{
				_assetBundles[tPath].Unload(true);
				_assetBundles.Remove(tPath);
			}
			_resources.Remove(tPath);
		}
		if (gc)
		{
			System.GC.Collect();
			Resources.UnloadUnusedAssets();
		}
	}
	
	public float GetProgress(string path)
	{
		return GetProgress(new[] {path});
	}
	
	/// <summary>
	/// Each path adds an equal share: a full share if loaded, a share scaled by the downloader's
	/// fraction if loading, nothing if only waiting. Example: four paths, one loaded and one half
	/// downloaded, give 0.25 + 0.125 = 0.375. Paths are used as given, not expanded, and an empty
	/// array returns 0.
	/// </summary>
	public float GetProgress(string[] paths)
	{
		float tProgress = 0.0f;
		float tAddProgress = 1.0f / paths.Length;
		foreach (string tPath in paths)
		{
			if (HasResource(tPath))
			{
				tProgress += tAddProgress;
			}
			else if (_loadingPaths.Contains(tPath))
			{
				tProgress += tAddProgress * _downLoaderList.GetProgress(ResourcePathToBundlePath(tPath));
			}
		}
		return tProgress;
	}
	
	/// <summary>
	/// Snapshot of all waiting expanded paths, built on the first call while it is empty and
	/// cleared by LoadNextResource when the queue drains; requests queued after the snapshot don't
	/// count until then, and a path shared by two requests counts twice.
	/// </summary>
	private List<string> _progressList = new List<string>();
	public float GetAllProgress()
	{
		if (_progressList.Count == 0)
		{
			foreach (ResourceData tData in _waitList)
			{
				_progressList.AddRange(tData.RealityPaths);
			}
		}
			
		float tProgress = 0.0f;
		float tAddProgress = _progressList.Count > 0 ? 1.0f / _progressList.Count : 0;
		foreach (string tPath in _progressList)
		{
			if (HasResource(tPath))
			{
				tProgress += tAddProgress;
			}
			else if (_loadingPaths.Contains(tPath))
			{
				tProgress += tAddProgress * _downLoaderList.GetProgress(ResourcePathToBundlePath(tPath));;
			}
		}
		return tProgress;
	}

	public bool IsLoading(string path) {
		return _loadingPaths.Contains(path);
	}

	/// <summary>
	/// Two passes over the queue: first start as many loadable paths as the downloader accepts,
	/// then complete requests whose expanded paths are all present.
	/// </summary>
	private void LoadNextResource()
	{
		foreach (ResourceData tData in _waitList)
		{
			if(_downLoaderList.IsBusy())
				break;
			string tPath = tData.GetNextPath();
			while (tPath != null && !_downLoaderList.IsBusy())
			{
				// Marked loading before Load so the following GetNextPath call skips this path.
				_loadingPaths.Add(tPath);
				_downLoaderList.Load(ResourcePathToBundlePath(tPath), GetDownLoaderType(tPath));
				tPath = tData.GetNextPath();
			}
		}
		
		// Completed requests are collected and removed afterwards, since _waitList can't change
		// while it is enumerated.
		List<ResourceData> tCompleteList = new List<ResourceData>();
		foreach (ResourceData tData in _waitList)
		{
			if (tData.CheckComplete())
			{
				tCompleteList.Add(tData);
				string[] tPaths = tData.RealityPaths;
				foreach (string tPath in tPaths)
				{
					if (!_cites.ContainsKey(tPath))
					{
						_cites.Add(tPath, new List<string>());
					}
					if (!_cites[tPath].Contains(tData.Sign))
					{
						_cites[tPath].Add(tData.Sign);
					}
				}
			}
		}
		
		// Each request leaves the queue before its callback runs, so a callback that queues new
		// loads works on an up-to-date list.
		foreach (ResourceData tData in tCompleteList)
		{
			_waitList.Remove(tData);
			tData.Complete();
		}
		
		if (_waitList.Count == 0)
		{
			_progressList.Clear();
		}

		// Nothing in flight while requests remain means no path can start, for instance because a
		// dependency failed, so each stuck request is reported; this repeats on every call while
		// that state lasts.
		if (_loadingPaths.Count == 0 && _waitList.Count > 0)
		{
			foreach (ResourceData tData in _waitList)
			{
                TipsUtils.ShowTextTips("loadError: " + tData.Sign, null, "关闭");
                tData.PrintLoadErrorMessage();
            }
		}
	}

	/// <summary>
	/// The path arrives in downloader form and is mapped back to the resource key. Every branch
	/// clears the loading mark and calls LoadNextResource, otherwise the queue would stall.
	/// </summary>
	private void LoadComplete(UnityEngine.Object assets, string path)
	{
		path = BundlePathToResourcePath(path);
		if (assets == null)
		{
			Debug.LogError("resource is null :" + path);
			_loadingPaths.Remove(path);
			LoadNextResource();
			return;
		}
		if (_resources.ContainsKey(path))
		{
			Debug.LogError("resource existing :" + path);
			_loadingPaths.Remove(path);
			LoadNextResource();
			return;
		}
		// Bundles are kept for later unloading; for paths under Level/ the bundle itself is stored
		// as the resource, for others its mainAsset.
		if (assets is AssetBundle) {
			_assetBundles.Add(path, assets as AssetBundle);
			if (path.StartsWith("Level/"))
			{
				_resources.Add(path, assets);
			} else {
				_resources.Add(path, (assets as AssetBundle).mainAsset);
			}
		}
		else
		{
			_resources.Add(path, assets);
		}
		Debug.Log("loadComplete: " + path);
		_loadingPaths.Remove(path);
		LoadNextResource();
	}

	/// <summary>
	/// Nothing is stored, so any request needing this path never completes and is reported by
	/// LoadNextResource once nothing else is loading.
	/// </summary>
	private void LoadError(string error, string path) {
		path = BundlePathToResourcePath(path);
		Debug.LogError("loadError: " + path + "  " + error);
		TipsUtils.ShowTextTips("loadError: " + path, null, "关闭");
		_loadingPaths.Remove(path);
		LoadNextResource();
	}
	
	public void PrintWaitingPath()
	{
		Debug.Log("-------------PrintWaitingPath-------------");
		foreach (ResourceData tData in _waitList)
		{
			string tStr = tData.Sign + " :";
			foreach (string tPath in tData.RealityPaths)
			{
				tStr += tPath + ", ";
			}
			Debug.Log(tStr);
		}
		Debug.Log("+++++++++++++PrintWaitingPath+++++++++++++");
	}
	
	public void PrintLoadingPath()
	{
		Debug.Log("-------------PrintLoadingPath-------------");
		foreach (string tPath in _loadingPaths)
		{
			Debug.Log(tPath);
		}
		Debug.Log("+++++++++++++PrintLoadingPath+++++++++++++");
	}
	
	public void PrintCites()
	{
		Debug.Log("-------------PrintCites-------------");
		foreach (KeyValuePair<string, List<string>> tPair in _cites)
		{
			string tStr = tPair.Key + " :";
			foreach (string tPath in tPair.Value)
			{
				tStr += tPath + ", ";
			}
			Debug.Log(tStr);
		}
		Debug.Log("+++++++++++++PrintCites+++++++++++++");
	}
	
	/// <summary>
	/// Paths starting with CS or Initialize, and all paths when EngineManager.LoadWay is false,
	/// load as RESOURCE and the rest as NETWORK; ResourcePathToBundlePath applies the same test.
	/// </summary>
	public static DownLoaderType GetDownLoaderType(string path)
	{
		if (path.StartsWith("CS") || path.StartsWith("Initialize")
            || !EngineManager.LoadWay)
		{
			return DownLoaderType.RESOURCE;
		}
		else
		{
			return DownLoaderType.NETWORK;
		}
	}

	/// <summary>
	/// For network paths, slashes become underscores and -bundle is appended, preferring the local
	/// copy when its file exists. Example: UI/Main becomes LocalResUrl + UI_Main-bundle if that
	/// file exists, otherwise ClientResUrl + UI_Main-bundle.
	/// </summary>
	public static string ResourcePathToBundlePath(string path)
	{
		if (path.StartsWith("CS") || path.StartsWith("Initialize")
            || !EngineManager.LoadWay)
		{
			return path;
		}
		path = path.Replace("/", "_");
		if (File.Exists(EngineManager.GetInstance().LocalResUrl.Replace("file:///", string.Empty) + path + "-bundle"))
		{
			path = EngineManager.GetInstance().LocalResUrl + path + "-bundle";
		}
		else
		{
			path = EngineManager.GetInstance().ClientResUrl + path + "-bundle";
		}
		return path;
	}

	/// <summary>
	/// Reverses ResourcePathToBundlePath by stripping the URL prefix, turning underscores back into
	/// slashes and removing -bundle; because every underscore becomes a slash, it only restores
	/// paths that had no underscore of their own.
	/// </summary>
	public static string BundlePathToResourcePath(string path)
	{
		if (path.StartsWith(EngineManager.GetInstance().LocalResUrl))
		{
			path = path.Substring(EngineManager.GetInstance().LocalResUrl.Length);
		}
		else if (path.StartsWith(EngineManager.GetInstance().ClientResUrl))
		{
			path = path.Substring(EngineManager.GetInstance().ClientResUrl.Length);
		}
		path = path.Replace("_", "/");
		path = path.Replace("-bundle", string.Empty);
		return path;
	}
}

/// <summary>
/// One queued load request: the paths as requested, the expanded paths the manager loads, checks
/// and cites, the sign, and a one-shot callback.
/// </summary>
public class ResourceData
{
	public string Sign { get { return _sign; } }
	
	private string[] _paths;
	
	public string[] RealityPaths { 
		get { return _realityPaths; } 
	}
	private string[] _realityPaths;
	
	private string _sign;
	private MyResourceManager.LoadResourceComplete _complete;

	public ResourceData(string[] paths, string sign, MyResourceManager.LoadResourceComplete complete)
	{
		_paths = paths;
		_realityPaths = DependenciesData.GetInstance().CalculateRealityPaths(paths);
		_sign = sign;
		_complete = complete;
	}
	
	/// <summary>
	/// Returns the first expanded path that can start now, or null; repeated calls move on because
	/// each started path is marked loading.
	/// </summary>
	public string GetNextPath()
	{
		for (int tIndex = 0; tIndex < _realityPaths.Length; tIndex++)
		{
			
			if (CanLoadPath(_realityPaths[tIndex]))
			{
				return _realityPaths[tIndex];
			}
		}
		return null;
	}
	
	/// <summary>
	/// A path can start only if it is neither loaded nor loading and every path from
	/// GetFullDependencies is already loaded; a null dependency list means there are none.
	/// </summary>
	private bool CanLoadPath(string path)
	{
		if (MyResourceManager.GetInstance().HasResource(path) || MyResourceManager.GetInstance().IsLoading(path))
		{
			return false;
		}
		string[] tPaths = DependenciesData.GetInstance().GetFullDependencies(path);
		if (tPaths != null)
		{
			foreach (string tPath in tPaths)
			{
				if (MyResourceManager.GetInstance().HasResource(tPath) == false)
				{
					return false;
				}
			}
		}
		return true;
	}
	
	/// <summary>
	/// True only when every expanded path is loaded; an empty request counts as complete at once.
	/// </summary>
	public bool CheckComplete()
	{
		for (int tIndex = _realityPaths.Length - 1; tIndex >= 0; tIndex--)
		{
			if (!MyResourceManager.GetInstance().HasResource(_realityPaths[tIndex]))
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Runs the callback at most once; exceptions are logged so the manager's completion loop
	/// continues with the other requests.
	/// </summary>
	public void Complete()
	{
		if (_complete != null)
		{
			try
			{
				_complete();
			}
			catch (System.Exception e)
			{
				Debug.LogError("load complete callback error: " + e.Message + "   sign: "+Sign);
				Debug.LogException(e);
			}
		}
		_complete = null;
	}

	/// <summary>
	/// Compares the original requested paths element by element and in order, so the same paths in
	/// another order don't match.
	/// </summary>
	public bool EqualPaths(string[] paths)
	{
		if (paths.Length != _paths.Length)
		{
			return false;
		}
		for (int tIndex = 0; tIndex < _paths.Length; tIndex++)
		{
			if (paths[tIndex] != _paths[tIndex])
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Diagnostics for a stuck request; GetResource also logs its own error for each missing path.
	/// </summary>
	public void PrintLoadErrorMessage()
	{
		Debug.LogError("load error , sign : " + _sign);
		foreach (string tStr in _realityPaths)
		{
			Debug.LogError(tStr + " can load : " + CanLoadPath(tStr));
			Debug.LogError(tStr + " resource : " + MyResourceManager.GetInstance().GetResource(tStr));
			Debug.LogError(tStr + " loading : " + MyResourceManager.GetInstance().IsLoading(tStr));
			string[] tPaths = DependenciesData.GetInstance().GetFullDependencies(tStr);
			if (tPaths != null)
			{
				foreach (string tPath in tPaths)
				{
					Debug.LogError("    " + tPath + " resource : " + MyResourceManager.GetInstance().GetResource(tPath));
				}
			}
		}
		Debug.LogError("________________ ");
	}
}
