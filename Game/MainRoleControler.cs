using System.Collections.Generic;
using static GameData;
using network;

/// <summary>
/// Shows the list of main heroes on layer 2. The dictionary overload resolves UUIDs to roles and
/// passes them to the list overload. The list overload drops null roles and builds a key from the
/// concatenated UUIDs. If the key matches the last call it stops; otherwise it stores the roles and
/// either updates the existing MainRole or opens the window.
/// </summary>
public class MainRoleControler : ControllerBase
{
	private MainRole _mono;
	public bool IsTween = false;
    
	public List<DataRole> Roles = new List<DataRole>();
	public List<string> Sign = new List<string>();
	private string tempStr;
	
	public MainRoleControler()
	{
		_windowPath = new string[] { "Windows/MainRole.prefab" };
	}

	/// <summary>
	/// 层数为2(1为界面基准层,0为主界面的基准层), 主武将界面在所有主界面按钮的上面,位于主界面子界面的下面
	/// </summary>
	public override int Layer
	{
		get { return 2; }
	}

	protected override void Init()
	{
		base.Init();
		_mono = _mono_object.AddComponent<MainRole>();
	}
	
	public void Show(Dictionary<int, string> roles, bool isTween = false)
	{
		if (_mono_object == null)
			return;
		
		List<DataRole> ret = new List<DataRole>();
		
		foreach (KeyValuePair<int, string> kvp in roles)
		{
			// GetRoleByUuid may yield null entries. The list overload filters them out.
			ret.Add(MY_ROLE_DATA.GetRoleByUuid(kvp.Value));
		}
		
		Show(ret, isTween);
	}

	public void Show(List<DataRole> roles, bool isTween = false)
	{
		List<DataRole> ret = new List<DataRole>();
		string str = string.Empty;
		for (int i=0; i < roles.Count; i++)
		{
			if (roles[i] != null)
			{
				ret.Add(roles[i]);
				str += roles[i].Uuid;
			}
		}
		
		// For roles A and B, the key is "AB". Calling again with the same roles does nothing, even
		// if isTween differs.
		if (tempStr == str)
		{
			return;
		}
		
		tempStr = str;
		IsTween = isTween;
		Roles = ret;

		if (_mono != null)
		{
			_mono.Show(Roles, isTween);
		}
		else
		{
			// When no MainRole component exists yet, opening the window creates it. Roles and
			// IsTween are already stored for it.
			WindowManager.GetInstance().OpenWindow("MainRole", null);
		}
    }

	public void ShowOrHide(bool isShow = true)
	{
		if (_mono_object != null)
		{
			// This only toggles visibility. The window and its state are kept.
			_mono_object.SetActive(isShow);
		}
	}

	public override void Dispose ()
	{
		base.Dispose();
	}
}
