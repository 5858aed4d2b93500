using static GameData;

/// <summary>
/// Controls the player info window on layer 3, with the hero icon prefab as a second resource. Init
/// does nothing unless the main prefab is present in MyResourceManager. Otherwise it attaches
/// PlayerInfoWin and subscribes to player, VIP, naming and title events. Each handler returns while
/// _mono_object is null, and Dispose removes every subscription.
/// </summary>
public class PlayerInfoController : ControllerBase
{
	private PlayerInfoWin _mono;
	
	public PlayerInfoController()
	{
		_waitType = 0;
		_windowPath = new string[] { "Windows/PlayerInfoWin.prefab" , "Windows/Unit/HeroIcon.prefab" };
	}

	public override int Layer
	{
		get { return 3; }
	}
	
	private void OnBaseInfoUpdate()
	{
		if(_mono_object == null)
		{
			return;
		}
		_mono.UpdatePlayerInfo();
	}

	protected override void Init()
	{
		// Returning here skips base.Init, so no component is attached and no events are
		// subscribed.
		if (!MyResourceManager.GetInstance().HasResource(_windowPath[0]))
			return;
		
		base.Init();
		_mono = _mono_object.AddComponent<PlayerInfoWin>();
		_mono.Controller = this;
		
		PLAYER_DATA.updateBaseInfoCallback += OnBaseInfoUpdate;
		VIP_DATA.VipChanged += OnVipChange;
		PLAYER_DATA.MakeNameFun += OnMakeNameFun;
		
		// Both title events lead to the same title refresh.
		PLAYER_DATA.TITLE_DATA.TitleFunc += UpdateTitle;
		PLAYER_DATA.TITLE_DATA.TitleChosenFunc += UpdateTitle;
	}

	private void OnVipChange()
	{
		if(_mono_object == null)
			return;
		_mono.UpdateVipInfo();
	}
	
	private void OnMakeNameFun(string name)
	{
		if(_mono_object == null)
			return;
		_mono.OnMakeNameFun(name);
	}
	
	private void UpdateTitle()
	{
		if(_mono_object == null)
			return;

		_mono.UpdateTitle();
	}
	
	public override void Dispose()
	{
		// Removing handlers that were never added, as when Init returned early, leaves these
		// events unchanged.
		PLAYER_DATA.updateBaseInfoCallback -= OnBaseInfoUpdate;
		VIP_DATA.VipChanged -= OnVipChange;
		PLAYER_DATA.MakeNameFun -= OnMakeNameFun;
		
		PLAYER_DATA.TITLE_DATA.TitleFunc -= UpdateTitle;
		PLAYER_DATA.TITLE_DATA.TitleChosenFunc -= UpdateTitle;
		
		base.Dispose();
	}
}
