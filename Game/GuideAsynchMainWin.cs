/// <summary>
/// Three-step guide that introduces the arena using the AsynchPvp window prefab, first clearing
/// every other window when the main window is showing. It points at the arena window, then at the
/// arena icon on the main scene with an announcement, then at the challenge list inside the arena
/// window. When disposed, it places a UI_2 highlight on each of the three challenge buttons, and
/// each highlight is removed by clicking its own button.
/// </summary>
class GuideAsynchMainWin : WindowGuide
{
	public GuideAsynchMainWin()
	{
		_windowPath = new string[] { "Windows/AsynchPvp.prefab" };
		if (WindowManager.GetInstance()._isMain)
		{
			WindowManager.GetInstance().ClearButMain();
		}

		AddGuide(1, "AsynchMainWin");
		AddGuide(2, new GuideData("SubPanel/Background/Icon/AsynchMainWin", null, ControlerManager.GetControler("MainScene2DWin"), "竞技场开放啦！快去一决雌雄！", 3, 0, true, true));
		AddGuide(3, new GuideData(null, null, ControlerManager.GetControler("AsynchMainWin"), "从右侧三个可挑战的英雄中选择一个进行战斗吧！", 2, 0.3f, true, true));

        Init();
	}

    public override void Dispose(bool destroyWin = true)
    {
        base.Dispose(destroyWin);
        ActiveFeatureEffect eff = new ActiveFeatureEffect("Background/SpriteBottom/PlayerList/Player1/ButtonDekaron", ControlerManager.GetControler("AsynchMainWin"), ActiveFeatureEffectType.UI_2);
        ActiveFeatureEffect eff1 = new ActiveFeatureEffect("Background/SpriteBottom/PlayerList/Player2/ButtonDekaron", ControlerManager.GetControler("AsynchMainWin"), ActiveFeatureEffectType.UI_2);
        ActiveFeatureEffect eff2 = new ActiveFeatureEffect("Background/SpriteBottom/PlayerList/Player3/ButtonDekaron", ControlerManager.GetControler("AsynchMainWin"), ActiveFeatureEffectType.UI_2);
    }
}
