/// <summary>
/// Two-step guide that opens the arena window through the AsynchPvp prefab, clearing other windows
/// when the main window is up, and tells the player that arena ranking gives diamonds. Disposal
/// leaves a highlight on the arena icon until it is clicked.
/// </summary>
class GuideAsynchMainWin3 : WindowGuide
{
    public GuideAsynchMainWin3()
    {
        _windowPath = new string[] { "Windows/AsynchPvp.prefab" };
        if (WindowManager.GetInstance()._isMain)
        {
            WindowManager.GetInstance().ClearButMain();
        }

        AddGuide(1, "AsynchMainWin");
        AddGuide(2, new GuideData(null, null, ControlerManager.GetControler("MainWin"), "提高竞技场的排名可以获得大量的钻石哟！", 2));

        Init();
    }
    public override void Dispose(bool destroyWin = true)
    {
        base.Dispose(destroyWin);
        ActiveFeatureEffect eff = new ActiveFeatureEffect("SubPanel/Background/Icon/AsynchMainWin", ControlerManager.GetControler("MainScene2DWin"), ActiveFeatureEffectType.SCENE3D, "SubPanel/Background/Icon/AsynchMainWin");
    }
}
