/*
 * Loads the main scene prefab at layer 1, with no further behaviour.
 */
using static GameEvent;

public class MainSceneController : ControllerBase
{
	public MainSceneController()
	{
		_windowPath = new string[]{"Windows/MainScene.prefab" };
	}

	public override int Layer
	{
		get { return 1; }
	}
}
