/*
 * Fills a battle icon widget: Awake looks up the optional Icon sprite and Stars bar children once,
 * and SetInfo later writes a boss icon and a star level into whichever of them were found.
 */
using UnityEngine;

[AddComponentMenu("Scripts/MainUI/BattleIcon")]
public class BattleIcon : MonoBehaviour
{
    private UISprite _bossIcon;
    private GameObject _stars; //关卡难度

    void Awake()
    {
        Transform icon = transform.Find("Icon");
        if (icon)
        {
            _bossIcon = icon.GetComponent<UISprite>();//BOSS头像
        }

        Transform stars = transform.Find("Stars");
        if (stars != null)
        {
            _stars = stars.gameObject;//星条
        }
    }

    /// <summary>
    /// A negative star hides the star bar instead of setting a level, and isLock is passed inverted
    /// to the icon helper.
    /// </summary>
    public void SetInfo(string icon, int star = -1, bool isLock = true)
    {
        if (_bossIcon)
        {
            IconUtils.SetIcon(_bossIcon, icon, !isLock);
        }

        if ( _stars == null )
            return;

        if (star >= 0)
        {
            _stars.SetActive(true);
            GameUtils.SetStarLevel(_stars, star);
        }
        else
        {
            _stars.SetActive(false);
        }

    }
}
