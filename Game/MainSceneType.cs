/// <summary>
/// Ids passed to MainScene, which always loads scene 1.
/// </summary>
public class MainSceneType
{
    public const int SMELTING = 1;
}
