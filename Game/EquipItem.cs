/*
 * Renders one equipment slot icon. With equipment, SetInfo shows the item in its quality color and
 * an enhancement star sprite. Without, it shows an empty slot with the item's icon passed to
 * IconUtils with true, a type-dependent plus marker and a wear-type sprite. The Star and Type
 * children are optional; Icon and IconPlus must exist.
 */
using static GameConfig;
using UnityEngine;

/// <summary>
/// 装备图标
/// </summary>
public class EquipItem : MonoBehaviour 
{
	/// <summary>
	/// 边框
	/// </summary>
	private UISprite _border;

	/// <summary>
	/// 装备图标
	/// </summary>
	private UISprite _icon;

	/// <summary>
	/// 装备+
	/// </summary>
	private UISprite _iconPlus;

	/// <summary>
	/// 星级
	/// </summary>
	private UISprite _star;

	/// <summary>
	/// 类型
	/// </summary>
	private UISprite _type;

	/// <summary>
	/// Indexed by type, so only types 0 to 4 are valid.
	/// </summary>
	private string[] _iconArr = new string[] { "Green", "Yellow", "Grey", "Yellow", "Green" };

	private void Awake()
	{
		_icon = transform.Find("Icon").GetComponent<UISprite>();
		Transform starTran = transform.Find("Star");
		if (starTran != null)
		{
			_star = starTran.GetComponent<UISprite>();
		}
		Transform typeTran = transform.Find("Type");
		if (typeTran != null)
		{
			_type = typeTran.GetComponent<UISprite>();
		}
		_iconPlus = transform.Find("IconPlus").GetComponent<UISprite>();
		_border = GetComponent<UISprite>();
	}

    public void SetInfo(bool haveEquip, int type, DataItem item, int enchant)
    {
        if (_star != null)
        {
            // The star shows only for equipped items with enchant above 0; enchant 3 uses sprite
            // "Star3".
            _star.gameObject.SetActive(haveEquip && enchant > 0);
        }
        if (_type != null)
        {
            _type.gameObject.SetActive(!haveEquip && type != 2);
        }

        if (haveEquip)
        {
            _iconPlus.gameObject.SetActive(false);
            if (_star != null && enchant > 0)
            {
                _star.spriteName = "Star" + enchant;
            }
            _border.color = ColorUtils.GetItemColor(item.Id);
            IconUtils.SetIcon(_icon, item.Icon, false);
        }
        else
        {
            IconUtils.SetIcon(_icon, item.Icon, true);
            _border.color = ColorUtils.GetItemColor(0);

            if (_type != null)
            {
                IconUtils.SetIcon(_icon, item.Icon, true);
            }
            else
            {
                // Without a Type child the atlas is cleared, so the empty slot shows no item
                // image.
                _icon.atlas = null;
            }
            if (_type != null)
            {
                _type.spriteName = "WearType" + (type + 1);
            }
            _iconPlus.spriteName = _iconArr[type] + "Plus";
            if (type == 2)
            {
                // For type 2 the marker appears only when the item cannot be compounded and some
                // listed scene can be entered.
                _iconPlus.gameObject.SetActive(!ItemUtils.CanCompound(item.Id) && CanGetEquip(item.Id));
                if (_type != null)
                    _type.gameObject.SetActive(!ItemUtils.CanCompound(item.Id) && CanGetEquip(item.Id));
            }
            else
            {
                _iconPlus.gameObject.SetActive(true);
            }
        }
    }

	/// <summary>
	/// Items missing from items_in_scenes return false; otherwise true as soon as one listed scene
	/// gets 0 from CanEnterBattle.
	/// </summary>
	private bool CanGetEquip(int id)
	{
		if (!GameConfig.items_in_scenes.ContainsKey(id))
        {
            return false;
        }
        _unit_of_items_in_scenes items = GameConfig.items_in_scenes[id];
		for (int i = 0; i < items.scene_ids.Length; i++)
		{
			if (GameData.BATTLE_DATA.CanEnterBattle(items.scene_ids[i]) == 0)
			{
				return true;
			}
		}
		return false;
	}
}
