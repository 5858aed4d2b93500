using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using System.Text;
using System.IO;
using System;
/// <summary>
/// 工具,资源更新，资源拷贝
/// </summary>
public class UpdateUtils : MonoBehaviour {
	/// <summary>
	/// 检测结果处理事件
	/// </summary>
	public delegate void CheckState(int state);
	
	//端的路径
	private string LocalConfigUrl,ClientConfigUrl;
	//local的路径
	private string LocalPath,ClientPath;
	//客户端数据
	public static GameMessage LocalConfig;
	//端的路径用于存放的
	private List<string> CopyVersion;
	//persistentDataPath:版本文件记录
	private List<string> PersistentVersion;
	//persistentDataPath:版本文件
	private StringBuilder Versions;
	//字典里存放的是aa.unity3d,对应的值版本号
	private Dictionary<string,string> DicVersion;
	//当前阶段
	private int step;
	//拷贝完成后的处理事件
	private CheckState DownStateFun;
	//当前拷贝的文件序号
	private int num=-1;
	#region  初始化文件
	void Awake(){
		LocalConfigUrl=EngineManager.GetInstance().LocalResUrl;
		ClientConfigUrl=EngineManager.GetInstance().ClientResUrl;
		LocalPath=LocalConfigUrl.Replace("file:///",string.Empty);
		ClientPath=ClientConfigUrl.Replace("file:///",string.Empty);
		if (!Directory.Exists(LocalPath)) {
			Directory.CreateDirectory(LocalPath);
		}
	}
	#endregion
	#region 资源更新检测
	/// <summary>
	/// 检测是否需要拷贝本地文件
	/// </summary>
	/// <param name="StateFun">检测完后的处理事件</param>
	public void CheckCopy(CheckState StateFun){
		step=1;
		CopyVersion=new List<string>();
		Versions=new StringBuilder();
		DicVersion=new Dictionary<string, string>();
		// Copying is skipped when GameConfig.xml already exists locally or when the bundled and
		// local locations are the same.
		if(!File.Exists(LocalPath+"GameConfig.xml") && LocalConfigUrl!=ClientConfigUrl){
			StartCoroutine(DownLoad(ClientConfigUrl+"version.txt",(clientVersion)=>{
				AddVersionFile(clientVersion.text,CopyVersion);
				if(File.Exists(LocalPath+"version.txt")){
					// Whatever the local version file lists is removed from the copy list, so only
					// missing files get copied.
					StartCoroutine(DownLoad(LocalConfigUrl+"version.txt",(localVersion)=>{
						RemoveVersionFile(localVersion.text,CopyVersion);
						// GameConfig.xml, copied last, is still missing, so a copy that stopped after
						// every listed file is resumed too.
						StateFun(1);
					}));
				}else if(CopyVersion.Count>0){
					StateFun(1);
				}else{
					StateFun(0);
				}
			}));
		}else{
			StateFun(0);
		}
	}
	/// <summary>
	/// 拷贝文件,通过循环方式拷贝
	/// </summary>
	/// <param name="StateFun">0 once every file is copied, 1 if a file failed to load and the copy stopped there</param>
	public void CopyFile(CheckState StateFun){
		step=2;
		if(uiLabel!=null){
			uiLabel.text=PluginTexts.Utils_UpdateUtils1;
		}
		// These two go last in the list, so they are written only after every resource has been
		// copied.
		CopyVersion.Add("version.txt");
		CopyVersion.Add("GameConfig.xml");
		DownStateFun=StateFun;
		DownLoadRes();
	}
	/// <summary>
	/// 逐个拷贝文件
	/// </summary>
	private void DownLoadRes(){
		num++;
		if(uiProgressBar!=null){
			// num starts at -1 and is incremented first, so the first call shows 0; the bar reaches 1 when
			// num equals the count.
			uiProgressBar.value=num/(float)CopyVersion.Count;
		}
		//资源完成
		if(num>=CopyVersion.Count){
			DownStateFun(0);
			return;
		}
		string file=CopyVersion[num];
		// The next file starts only from inside this callback, so copying is strictly one file at
		// a time.
		StartCoroutine(DownLoad(ClientConfigUrl+file,(w)=>{
			// A file that failed to load is neither written nor recorded, and the copy stops there:
			// GameConfig.xml, copied last, stays missing, so the next start copies this file again.
			if(w.error!=null){
				DownStateFun(1);
				return;
			}
			FileInfo f=new FileInfo(LocalPath+file);
			Stream s=f.Create();
			s.Write(w.bytes,0,w.bytes.Length);
			s.Close();
			s.Dispose();
			// The version file is rewritten after each file, so an interrupted copy keeps the
			// entries already written.
			if(DicVersion.ContainsKey(file)){
				Versions.Append(file).Append(",").Append(DicVersion[file]).Append("\n");
				UpdateLocalVersionFile();
			}
			DownLoadRes();
		}));
	}
	//写入本地版本文件
	private void UpdateLocalVersionFile(){
		FileInfo f=new FileInfo(LocalPath+"version.txt");
		Stream s=f.Create();
		byte[] bytes=TextUtils.GetBytes(Versions.ToString());
		s.Write(bytes,0,bytes.Length);
		s.Close();
		s.Dispose();
	}
	#endregion
	//检测资源版本是否需要更新
	public void CheckUpdate(CheckState StateFun){
		step=3;
		if(uiLabel!=null){
			uiLabel.text=PluginTexts.Utils_UpdateUtils2;
		}
		LocalConfig=EngineManager.GetInstance().Message;
		IsUpdate(StateFun);
	}
	private void IsUpdate(CheckState StateFun){
		string apk="dtll_"+LocalConfig.GetAttribute("client")+".apk";
		#region 需要删除本地的apk包，如果存在
		// File.Delete does not throw when the file is absent.
		File.Delete(LocalPath+apk);
		#endregion
		EngineManager EM=EngineManager.GetInstance();
		//如果前后两次客户端对应的文件不一样,需要更新
		if(!EM.NewClientVer.Equals(LocalConfig.GetAttribute("client"))){
			Debug.Log("old:"+LocalConfig.GetAttribute("client")+" And new:"+EM.NewClientVer);
			StateFun(2);
			return;
		}
		if(!LocalConfig.GetAttribute("newVersions").Equals(EM.NewResVer)){//需要更新资源
			StateFun(1);
		}else{
			StateFun(0);
		}
	}
	//设置加载进度条
	private UIProgressBar uiProgressBar;
	private UILabel uiLabel;
	public void SetProgress(GameObject go){
		uiProgressBar=go.transform.Find("Background/LoadingBg").GetComponent<UIProgressBar>();
		uiProgressBar.value=0;
		uiLabel=go.transform.Find("Background/TextTips").GetComponent<UILabel>();
	}
	/// <summary>
	/// 下载完成的处理事件
	/// </summary>
	private delegate void HandleFinishDownload(WWW www);
	/// <summary>
	/// 下载
	/// </summary>
	/// <param name="url">URL.</param>
	/// <param name="finishFun">Finish fun.</param>
	private IEnumerator DownLoad(string url,HandleFinishDownload finishFun){
		WWW www=new WWW(url);
		yield return www;
		if(www.error!=null){
			Debug.LogError("loadError,"+www.url);
			Debug.LogError(www.error);
		}
		if(finishFun!=null)finishFun(www);
		Debug.Log("load:"+www.url);
		www.Dispose();
	}
	#region 版本文件处理
	//添加版本文件
	private void AddVersionFile(string content,List<string> list){
		if(content==null || content.Length==0)return;
		// Each line is "name,version"; lines with any other number of commas are ignored.
		string[] temp=content.Split('\n');
		for(int i=0;i<temp.Length;++i){
			string[] v=temp[i].Split(',');
			if(v!=null && v.Length==2){
				if(!list.Contains(v[0])){
					list.Add(v[0]);
				}
				DicVersion[v[0]]=v[1];
			}
		}
		return;
	}
	//远端获取不一样的版本文件:移除相同的部分
	private void RemoveVersionFile(string content,List<string> list){
		if(content==null || content.Length==0)return;
		string[] temp=content.Split('\n');
		for(int i=0;i<temp.Length;++i){
			string[] v=temp[i].Split(',');
			if(v!=null && v.Length==2){
				list.Remove(v[0]);
				// Entries found in the local file are kept, so the rewritten version file still
				// lists them.
				Versions.Append(v[0]).Append(",").Append(v[1]).Append("\n");
				if(!DicVersion.ContainsKey(v[0])){
					DicVersion.Add(v[0],v[1]);
				}else{
					DicVersion[v[0]]=v[1];
				}
			}
		}
		return;
	}
	#endregion
	
}
