using UnityEngine;
using System.Collections;
using System.Xml;

/// <summary>
/// 预加载: the first scene's script. It shows the Initialize view (kept until LoginController
/// disposes it), copies the shipped settings to the local folder, reads GameConfig.xml, asks the
/// game-config service for the newest versions, checks them and loads scene "Load".
/// </summary>
public class Prestrain : MonoBehaviour {
	//连接重试次数
	private const int MaxConnect=3;
	private UpdateUtils _updateUtils;
	private UILabel _textTips;
	private int _connectCount;

	void Start(){
		EngineManager.GetInstance();
		GameObject go=(GameObject)Instantiate(Resources.Load("Initialize"));
		DontDestroyOnLoad(go);
		_textTips=go.transform.Find("Background/TextTips").GetComponent<UILabel>();
		_updateUtils=gameObject.AddComponent<UpdateUtils>();
		_updateUtils.SetProgress(go);
		_textTips.text=PluginTexts.InfoScript_Prestrain1;
		_updateUtils.CheckCopy(OnCheckCopy);
	}
	private void OnCheckCopy(int state){
		if(state==1){
			_updateUtils.CopyFile(OnCopy);
		}else{
			OnCopy(0);
		}
	}
	private void OnCopy(int state){
		StartCoroutine(LoadConfig());
	}
	//读取本地配置
	IEnumerator LoadConfig(){
		EngineManager EM=EngineManager.GetInstance();
		WWW www=new WWW(EM.LocalResUrl+"GameConfig.xml");
		yield return www;
		if(www.error!=null){
			Debug.LogError(www.error);
			_textTips.text=PluginTexts.InfoScript_Prestrain2;
			yield break;
		}
		EM.Message.ReadXMLConfig(www.text);
		www.Dispose();
		// An address the host set first wins over the setting.
		if(BaseConfig.HttpUrl==null){
			BaseConfig.HttpUrl=EM.Message.GetAttribute("httpUrl");
		}
		StartCoroutine(GetVersions());
	}
	//从游戏配置服务取得最新版本
	IEnumerator GetVersions(){
		_textTips.text=PluginTexts.InfoScript_Prestrain1;
		WWW www=new WWW(BaseConfig.GameConfigUrl);
		yield return www;
		if(www.error!=null){
			Debug.LogError(www.error);
			if(++_connectCount<MaxConnect){
				_textTips.text=PluginTexts.InfoScript_Prestrain4;
				yield return new WaitForSeconds(2);
				StartCoroutine(GetVersions());
			}else{
				_textTips.text=PluginTexts.InfoScript_Prestrain3;
			}
			yield break;
		}
		// The reply is <root><msg code="0"/><data client=".." newVersions=".." .../></root>.
		XmlDocument doc=new XmlDocument();
		doc.LoadXml(www.text);
		www.Dispose();
		XmlElement msg=doc.DocumentElement.FirstChild as XmlElement;
		XmlElement data=msg==null?null:msg.NextSibling as XmlElement;
		if(data==null || msg.GetAttribute("code")!="0"){
			_textTips.text=PluginTexts.InfoScript_Prestrain2;
			yield break;
		}
		EngineManager EM=EngineManager.GetInstance();
		EM.NewClientVer=data.GetAttribute("client");
		EM.NewResVer=data.GetAttribute("newVersions");
		_updateUtils.CheckUpdate(OnCheckUpdate);
	}
	//0:最新 1:资源需要更新 2:客户端需要更新
	private void OnCheckUpdate(int state){
		if(state==0){
			Application.LoadLevel("Load");
		}else if(state==1){
			_textTips.text=PluginTexts.InfoScript_ResUpdate1;
		}else{
			_textTips.text=PluginTexts.InfoScript_PrestrainIOS1;
		}
	}
}
