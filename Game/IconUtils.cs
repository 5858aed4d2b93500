/*
 * Sets a UISprite's atlas, sprite name and depth from an icon name. Names in list always use the
 * Other atlas. Any other name picks an atlas by its first letter; when the sprite is missing, S
 * and B names try a second atlas, and anything still missing falls back to "Default" in the Other
 * atlas. With blank set, a grayscale copy of the atlas is used; these copies are built once per
 * path and kept in BlankList. LevelUp adds a short rising level-up sprite and plays a sound.
 */
using UnityEngine;
using static GameConfig;
using System.Collections.Generic;

public static class IconUtils
{
    public const int ITEM = 1;
    public const int HERO = 2;
    public const int GOLD = 3;
    public const int DIAMOND = 4;
    public const int HONOR = 5;
    public const int PLAYER_EXP = 6;

    /// <summary>
    /// Names listed here skip the first-letter mapping. For example, "Battle" and "Shop" would
    /// otherwise map to the B and S atlases.
    /// </summary>
    public static List<string> list = new List<string>()
    {
        "Gold", "Diamond", "HeroExp", "Honor", "PlayerExp", "Energy", "Vigour", "AsynchPvp",
        "Battle", "Treasure", "Default", "Exploit", "Infinite", "Crusade", "Shop", "SignIn",
        "SkillPoint","Glory","Prestige","Feat","Yunzhi"
    };

    public static void SetIcon(GameObject icon, string name)
    {
        // If the object has no UISprite, the atlas lookup still runs but nothing is assigned.
        SetIcon(icon.GetComponent<UISprite>(), name);
    }

    /// <summary>
    /// 加载图片
    /// </summary>
    public static void SetIcon(UISprite sprite, string icon, bool blank = false)
    {
        // Null or empty names are logged and ignored.
        if (icon == string.Empty || icon == null)
        {
            Debug.LogError("Icon为空");
            return;
        }
        string path = string.Empty;
        int depth = 0;
        if (list.Contains(icon))
        {
            path = "Windows/Icon/Other/OtherAtlas.prefab";
            depth = 49;
        }
        else
        {
            // The match is case-sensitive. With blank set, only the A and E atlases use a
            // different depth.
            switch (icon[0])
            {
                case 'A': // 天赋
                    path = "Windows/Icon/Talent/TalentAtlas.prefab";
                    depth = blank ? 45 : 46;
                    break;
                case 'B': // 卡牌
                    path = "Windows/Icon/Body1/Body1Atlas.prefab";
                    depth = 51;
                    break;
                case 'C': // 消耗品
                    path = "Windows/Icon/Consume/ConsumeAtlas.prefab";
                    depth = 35;
                    break;
                case 'D': // BOSS
                    path = "Windows/Icon/Boss/BossAtlas.prefab";
                    depth = 53;
                    break;
                case 'E': // 装备
                    path = "Windows/Icon/Equip/EquipAtlas.prefab";
                    depth = blank ? 38 : 37;
                    break;
                case 'H': // 英雄
                    path = "Windows/Icon/Hero/HeroIconAtlas.prefab";
                    depth = 31;
                    break;
                case 'M': // 小怪
                    path = "Windows/Icon/Mobs/MobsIconAtlas.prefab";
                    depth = 33;
                    break;
                case 'N': // 扩展装备
                    path = "Windows/Icon/NewEquip/NewEquipAtlas.prefab";
                    depth = 34;
                    break;
                case 'R': // 卷轴
                    path = "Windows/Icon/Reel/ReelAtlas.prefab";
                    depth = 39;
                    break;
                case 'S': // 技能图标
                    path = "Windows/Icon/Skill1/Skill1Atlas.prefab";
                    depth = 41;
                    break;
                case 'T': // 任务
                    path = "Windows/Icon/Task/TaskAtlas.prefab";
                    depth = 47;
                    break;
                default:
                    path = "Windows/Icon/Other/OtherAtlas.prefab";
                    depth = 49;
                    break;
            }
        }
        UIAtlas atlas;
        if (!blank)
        {
            atlas = (MyResourceManager.GetInstance().GetResource(path) as GameObject).GetComponent<UIAtlas>();
        }
        else
        {
            atlas = GetBlankToName(path);
        }
        // Fallback order. Example: "S999" absent from both Skill1 and Skill2 ends as "Default" in
        // the Other atlas at depth 49. This last fallback uses the normal Other atlas even when
        // blank is set.
        if (atlas.GetSprite(icon) == null)
        {
            if (icon.StartsWith("S"))
            {
                atlas = (MyResourceManager.GetInstance().GetResource("Windows/Icon/Skill2/Skill2Atlas.prefab") as GameObject).GetComponent<UIAtlas>();
                if (blank) atlas = GetBlankToName("Windows/Icon/Skill2/Skill2Atlas.prefab");
                depth = 43;
                if (atlas.GetSprite(icon) == null)
                {
                    atlas = (MyResourceManager.GetInstance().GetResource("Windows/Icon/Other/OtherAtlas.prefab") as GameObject).GetComponent<UIAtlas>();
                    depth = 49;
                    icon = "Default";
                }
            }
            else if (icon.StartsWith("B"))
            {
                atlas = (MyResourceManager.GetInstance().GetResource("Windows/Icon/Body2/Body2Atlas.prefab") as GameObject).GetComponent<UIAtlas>();
                if (blank) atlas = GetBlankToName("Windows/Icon/Body2/Body2Atlas.prefab");
                depth = 52;
                if (atlas.GetSprite(icon) == null)
                {
                    atlas = (MyResourceManager.GetInstance().GetResource("Windows/Icon/Other/OtherAtlas.prefab") as GameObject).GetComponent<UIAtlas>();
                    depth = 49;
                    icon = "Default";
                }
            }
            else
            {
                atlas = (MyResourceManager.GetInstance().GetResource("Windows/Icon/Other/OtherAtlas.prefab") as GameObject).GetComponent<UIAtlas>();
                depth = 49;
                icon = "Default";
            }
        }
        // A null sprite returns only after the atlas work is done.
        if (sprite == null || atlas == null) return;
        sprite.atlas = atlas;
        sprite.spriteName = icon;
        sprite.depth = depth;
    }


    private static Dictionary<string, UIAtlas> BlankList = new Dictionary<string, UIAtlas>();

    /// <summary>
    /// Builds a grayscale atlas once per path. The prefab is instantiated so the shared atlas keeps
    /// its own material, and the clone gets a black-and-white material on the same texture; the
    /// dual ETC shader also needs _AlphaTex copied. Later calls return the cached clone. If that
    /// clone is destroyed, Unity's null comparison treats the entry as null and it is rebuilt.
    /// </summary>
    public static UIAtlas GetBlankToName(string name)
    {
        if (!BlankList.ContainsKey(name))
        {
            BlankList.Add(name, null);
        }
        if (BlankList[name] == null)
        {
            UIAtlas atlas = (Object.Instantiate(MyResourceManager.GetInstance().GetResource(name)) as GameObject).GetComponent<UIAtlas>();
            Material material;
            if (atlas.spriteMaterial.shader.name == "Custom/S_DualETCTransparentColored")
            {
                material = new Material(Shader.Find("Custom/S_DualETCTransparentColored (BlackWhite)"));
                material.mainTexture = atlas.spriteMaterial.mainTexture;
                material.SetTexture("_AlphaTex", atlas.spriteMaterial.GetTexture("_AlphaTex"));
            }
            else
            {
                material = new Material(Shader.Find("Unlit/Transparent Colored (BlackWhite)"));
                material.mainTexture = atlas.spriteMaterial.mainTexture;
            }
            atlas.spriteMaterial = material;
            BlankList[name] = atlas;
        }
        return BlankList[name];
    }


    public static void LevelUp(UISprite father)
    {
        // The effect object keeps itself alive only through the tween's finish delegate.
        new LevelUpEffect(father);
        SoundManager.GetInstance().PlaySound("CSSound/Other/hero-lvlup.mp3", false);
    }

    public class LevelUpEffect
    {
        private GameObject _levelUpObj;

        public LevelUpEffect(UISprite father)
        {
            GameObject prefab = MyResourceManager.GetInstance().GetResource("Windows/Unit/LevelUpUnit.prefab") as GameObject;
            _levelUpObj = NGUITools.AddChild(father.gameObject, prefab);
            _levelUpObj.GetComponent<UISprite>().depth = 200;
            TweenPosition tp = _levelUpObj.GetComponent<TweenPosition>();
            // Rises to one third of the parent's height, truncated: height 100 gives y 33.
            tp.to = new Vector3(0, (int)father.localSize.y / 3);
            tp.duration = 1;
            // The sprite is destroyed when the tween finishes, after 1 second.
            EventDelegate.Add(tp.onFinished, LevelUpFinish);
        }

        private void LevelUpFinish()
        {
            Object.Destroy(_levelUpObj);
        }
    }
}
