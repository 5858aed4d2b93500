/*
 * FurnaceIcon is a slot that shows a DataRole's icon sprite and keeps its Id. A null role clears
 * the icon and resets Id to 0.
 */
using UnityEngine;

public class FurnaceIcon : MonoBehaviour 
{
    //材料
    UISprite _iconSprite;

    /// <summary>
    /// Stays 0 while the slot is empty.
    /// </summary>
    int _id = 0;

    public int Id
    {
        get { return _id; }
    }

    void Awake()
    {
        _iconSprite = transform.Find("Icon").GetComponent<UISprite>();
    }

    public void SetInfo(DataRole mobs)
    {
        if (mobs == null)
        {
            SetIcon(string.Empty);
            _id = 0;
            return;
        }
        SetIcon(mobs.Icon);
        _id = mobs.Id;
    }

    private void SetIcon(string icon)
    {
        // An empty name disables the sprite instead of assigning it, so the old sprite name stays
        // but is not drawn; a non-empty name re-enables it.
        if (icon != string.Empty)
        {
            _iconSprite.spriteName = icon;
        }
        if (icon != string.Empty && !_iconSprite.enabled)
        {
            _iconSprite.enabled = true;
        }
        if (icon == string.Empty && _iconSprite.enabled)
        {
            _iconSprite.enabled = false;
        }
    }
}
