/*
 * Shows a skill's configured icon, or blanks it for an id of 0 or below.
 */
using UnityEngine;

public class SkillIcon : MonoBehaviour
{
    UISprite _icon;

    void Awake()
    {
        _icon = transform.Find("Icon").GetComponent<UISprite>();
    }

    public void SetInfo(int id)
    {
        if (id > 0)
            IconUtils.SetIcon(_icon, GameConfig.skills[id].icon);
        else
            _icon.spriteName = null;
    }

    public void SetInfo(int id, Color color)
    {
        SetInfo(id);
        // An empty slot keeps its previous tint.
        if (id > 0)
            _icon.color = color;
    }
}
