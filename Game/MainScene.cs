using UnityEngine;
/// <summary>
/// 主场景，固定加载Level1
/// </summary>
public class MainScene : SceneBase
{
	/// <summary>
	/// 构造方法，每个创建场景对象的时候需要调用基类构造方法
	/// </summary>
	public MainScene(int id):base(id)
	{
		_id = 1;
		_sceneName = "Level1";
	}

	/// <summary>
	/// 场景加载成功，回调一个公开方法
	/// </summary>
	public override void LoadComplete()
	{
		Application.LoadLevel(_sceneName);
	}

	/// <summary>
	/// 游戏场景初始化
	/// </summary>
	public override void Init()
	{
		
	}

	/// <summary>
	/// 游戏场景销毁
	/// </summary>
	public override void Dispose ()
	{
		
	}
}
