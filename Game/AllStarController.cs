/*
 * Backs the all-star catalogue window with three lookups built from static game config: heroes
 * bucketed by class, class-101 items bucketed by star tier, and spirit outputs bucketed by class
 * 111–114. Init builds each lookup only while it is still null, then attaches AllStarWin and hands
 * it this controller so the window reads the lists through the properties. SetParam chooses the
 * displayed type and clears the index whenever the type changes, while GetParam returns only the
 * type.
 */
using System;
using System.Collections.Generic;

public class AllStarController : ControllerBase
{
    private AllStarWin _win;

    /// <summary>
    /// Buckets 1–3 are keyed by hero cls and hold one representative hero per shown category.
    /// </summary>
    private Dictionary<int, List<DataRole>> _heroList;
    private Dictionary<int, List<DataItem>> _itemList;
    private Dictionary<int, List<DataItem>> _JingpoList;

    /// <summary>
    /// _index is kept across SetParam calls with the same type and cleared when the type changes.
    /// </summary>
    private int _type;
    private int _index;

	public AllStarController()
	{
        _windowPath = new string[] { "Windows/AllStarWin.prefab" };
	}

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

	protected override void Init()
	{
		base.Init();
        if (_heroList == null)
        {
            InitHeroData();
        }
        if (_itemList == null)
        {
            InitItemData();
        }
        if (_JingpoList == null)
        {
            InitJingpoData();
        }
        _win = _mono_object.AddComponent<AllStarWin>();
        _win.Controller = this;
	}

    private void InitHeroData()
    {
        _heroList = new Dictionary<int, List<DataRole>>();
        _heroList.Add(1, new List<DataRole>());
        _heroList.Add(2, new List<DataRole>());
        _heroList.Add(3, new List<DataRole>());

        // Records which categories have already been met, so each shown category contributes at
        // most one hero, the first one found in GameConfig.heroes.
        List<int> catagoryList = new List<int>();
        foreach (_unit_of_heroes hero in GameConfig.heroes.Values)
        {
            if (!GameConfig.hero_category.ContainsKey(hero.category))
            {
                continue;
            }
            if (!GameConfig.hero_category[hero.category].show)
            {
                continue;
            }
            if (catagoryList.Contains(hero.category))
            {
                continue;
            }
            // The category is recorded before the MOBS check, so when a category's first hero is
            // MOBS, the whole category is left out.
            catagoryList.Add(hero.category);

            if (hero.cls == RoleType.MOBS)
            {
                continue;
            }
            // Indexes by cls, so a non-MOBS hero whose cls has no bucket among 1–3 would make the
            // indexer throw KeyNotFoundException.
            _heroList[hero.cls].Add(new DataRole(hero.id));
        }
    }

    private void InitItemData()
    {
        _itemList = new Dictionary<int, List<DataItem>>();
        _itemList.Add(1, new List<DataItem>());
        _itemList.Add(2, new List<DataItem>());
        _itemList.Add(3, new List<DataItem>());
        foreach (_unit_of_items item in GameConfig.items.Values)
        {
            // Only cls 101 items count; stars below 3 go to bucket 1, exactly 3 to bucket 2, and
            // above 3 to bucket 3.
            if (item.cls != 101)
            {
                continue;
            }
            if (item.star < 3)
            {
                _itemList[1].Add(new DataItem(item.id));
                continue;
            }
            if (item.star == 3)
            {
                _itemList[2].Add(new DataItem(item.id));
                continue;
            }
            if (item.star > 3)
            {
                _itemList[3].Add(new DataItem(item.id));
                continue;
            }
        }

        foreach (List<DataItem> items in _itemList.Values)
        {
            // Sorts ascending by star, then by id; for example, bucket 3 entries (star 5, id 20),
            // (4, 30), (4, 10) become (4, 10), (4, 30), (5, 20).
            items.Sort((item1, item2) =>
            {
                if (item1.Star.CompareTo(item2.Star) != 0)
                {
                    return item1.Star.CompareTo(item2.Star);
                }
                return item1.Id.CompareTo(item2.Id);
            }
            );
        }
    }

    private void InitJingpoData()
    {
        _JingpoList = new Dictionary<int, List<DataItem>>();
        _JingpoList.Add(1, new List<DataItem>());
        _JingpoList.Add(2, new List<DataItem>());
        _JingpoList.Add(3, new List<DataItem>());
        _JingpoList.Add(4, new List<DataItem>());
        foreach (_unit_of_spirit_output item in GameConfig.spirit_output.Values)
        {
            // Entries with no output are skipped, and cls values outside 111–114 fall through the
            // switch and are dropped.
            if (item.output.Length == 0)
            {
                continue;
            }
            switch (item.cls)
            {
                case 111:
                    _JingpoList[1].Add(new DataItem(item.id));
                    break;
                case 112:
                    _JingpoList[2].Add(new DataItem(item.id));
                    break;
                case 113:
                    _JingpoList[3].Add(new DataItem(item.id));
                    break;
                case 114:
                    _JingpoList[4].Add(new DataItem(item.id));
                    break;
            }
        }

        foreach (List<DataItem> items in _JingpoList.Values)
        {
            items.Sort((item1, item2) =>
            {
                // The reversed comparison puts higher stars first, with ties ordered by ascending
                // id.
                int temp = item2.Star.CompareTo(item1.Star);
                if (temp != 0)
                {
                    return temp;
                }
                return item1.Id.CompareTo(item2.Id);
            }
            );
        }
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // Compared before _type is overwritten; the unboxing cast throws if param[0] is not a
        // boxed int.
        if ((int)param[0] != _type)
        {
            _index = 0;
        }
        _type = (int)param[0];
    }

    public override object[] GetParam()
    {
        return new object[] { _type };
    }

    public Dictionary<int, List<DataRole>> HeroList
    {
        get
        {
            return _heroList;
        }
    }

    public Dictionary<int, List<DataItem>> ItemList
    {
        get
        {
            return _itemList;
        }
    }

    public Dictionary<int, List<DataItem>> JingpoList
    {
        get
        {
            return _JingpoList;
        } 
    }

    public int Type
    {
        get
        {
            return _type;
        }
    }

    public int Index
    {
        get
        {
            return _index;
        }
        set
        {
            _index = value;
        }
    }
}
