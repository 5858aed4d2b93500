
/// <summary>
/// Builds an eight-step hero strengthening guide. The player opens heroes, picks a hero and the
/// Now1 page slot, and presses strengthen. In the strengthen window, messages frame a pick of the
/// monster page slot. After Init the hero controller's NowPage is set to 1. HasGuide returns true
/// only when no hero in the player's list has StrengthenLevel above 0, so an empty list also gives
/// true. GuideManager uses it to skip the Qianghua guide for players who have already strengthened
/// a hero.
/// </summary>
class GuideStrengthenWin : WindowGuide
{
	public GuideStrengthenWin()
	{
		_windowPath = new string[]{
			"Windows/HeroWin.prefab",
			"Windows/HeroInfoWin.prefab",
			"Windows/StrengthenWin.prefab",
		};
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, new GuideData("MainBar/Button4", null, ControlerManager.GetControler("MainWin"),
			"英雄强化不但可以快速提高英雄的属性，还能激活英雄技能哟", 2, 0.5f));
		AddGuide(2, new GuideData(null, null, ControlerManager.GetControler("HeroWin"), "现在，选择一个英雄开始强化吧！",
			5, 0.3f));
		AddGuide(3, new GuideData("Background/Content/Pages/Now1", null, ControlerManager.GetControler("HeroWin"), 
			null, 5, 0.3f));
		AddGuide(4, new GuideData("SpriteRight/ButtonBar/ButtonStrengthen", null, ControlerManager.GetControler("HeroInfoWin"), null, 1, 0.5f));
		AddGuide(5, new GuideData(null, null, ControlerManager.GetControler("StrengthenWin"), 
			"点击右侧的野怪头像放入强化栏中，就可以开始强化啦！", 2, 0.3f));
		AddGuide(6, new GuideData(
			"SpriteRight/Background/Pages/Now1", null, ControlerManager.GetControler("StrengthenWin"), null, 2, 0.3f));
		AddGuide(7, new GuideData(null, null, ControlerManager.GetControler("StrengthenWin"), "强化成功率不足100%时是可能会强化失败的哟！", 2, 0.3f));
		AddGuide(8, new GuideData(null, null, ControlerManager.GetControler("StrengthenWin"), "那么，现在就祝你好运啦！", 2, 0.3f));
		
		Init();
		((HeroControler)ControlerManager.GetControler("HeroWin")).NowPage = 1;
	}

    public static bool HasGuide()
    {
        foreach (DataRole role in GameData.MY_ROLE_DATA.HeroList)
        {
            if (role.StrengthenLevel > 0)
            {
                return false;
            }
        }
        return true;
    }
	
}
