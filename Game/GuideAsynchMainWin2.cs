/// <summary>
/// Three-step guide that closes the arena window and leads the player through the player info
/// window to the rename button, with a hint about choosing a name. On disposal it leaves a SCENE3D
/// highlight on the normal battle icon of the main scene, which is removed when that icon is
/// clicked.
/// </summary>
class GuideAsynchMainWin2 : WindowGuide {

   public GuideAsynchMainWin2() 
   {
      WindowManager.GetInstance().PopWindow("AsynchMainWin");
      AddGuide(1, new GuideData("TopBar/PlayerInfo/PlayerIcon/Background", null, ControlerManager.GetControler("MainWin"), "嘻！竞技场不留无名之人！所以团长大人，留下你的名字吧！", 2, 0.25f));
      AddGuide(2, new GuideData("Background/Content/InfoBar/ButtonChangeName", null, ControlerManager.GetControler("PlayerInfoWin"), null, 2, 0.3f));
      AddGuide(3, new GuideData(null, null, ControlerManager.GetControler("PlayerInfoWin"), "取一个不错的名字会更容易让人记住你哟！", 5, 0.3f));

      Init();
   }

   public override void Dispose(bool destroyWin = true) {
      base.Dispose(destroyWin);
      ActiveFeatureEffect eff = new ActiveFeatureEffect("SubPanel/Background/Icon/NormalBattleWin", ControlerManager.GetControler("MainScene2DWin"), ActiveFeatureEffectType.SCENE3D, "SubPanel/Background/Icon/NormalBattleWin");
   }
}
