using static GameEvent;

/// <summary>
/// Shows the reincarnation result window on layer 3, with its scene and star effects, shifted by
/// the _vector3 offset. SetParam receives two role ids, a tip text and an optional close callback.
/// Dispose invokes every registered callback after the base teardown.
/// </summary>
public class ReincarnationResultController : ControllerBase
{
	public int Role1Id;								//英雄一Id
	public int Role2Id;								//英雄二Id
	public int Role3Id;								//英雄三Id
	public string Tips;								//Tips
	
	/// <summary>
	/// It starts as an empty delegate, so _closeWin() can be called with no subscribers.
	/// </summary>
	private event CloseWin _closeWin = delegate{};	//关闭回调
		
	public event CloseWin CloseWinCallBack
	{
		add{ _closeWin += value;}
		remove{ _closeWin -= value;}
	}

	public ReincarnationResultController()
	{
		_windowPath = new string[]{"Windows/ReincarnationResultWin.prefab", "Windows/ReincarnationScene.prefab", "Effect/RecruitStar.prefab", "Effect/RecruitStar1.prefab", "Effect/RecruitStar2.prefab"};
		_vector3 = new UnityEngine.Vector3(0, -20, 0);
	}
	
	public override int Layer
	{
        get{return 3;}
    }

    protected override void Init()
	{
		base.Init();
        _mono_object.AddComponent<ReincarnationResultWin>().Controller = this;
    }
    
    public override void Dispose()
	{
		base.Dispose();

        // The callbacks run after the window is torn down.
        _closeWin();
    }
    
    public override object[] GetParam()
	{
        // The order mirrors SetParam: index 1 maps to Role3Id, and Role2Id is not included.
        return new object[] { Role1Id, Role3Id, Tips };
    }

    public override void SetParam(object[] param)
	{
        if (param != null && param.Length > 2)
		{
			Role1Id = (int)param[0];
			Role3Id = (int)param[1];
			Tips = (string)param[2];
            if (param.Length > 3)
            {
				// Each call that passes a fourth entry adds another handler, so callbacks
				// accumulate. A non-CloseWin value becomes null through the as-cast, and adding
				// null changes nothing.
				CloseWinCallBack += param[3] as CloseWin;
            }
		}
	}
}
