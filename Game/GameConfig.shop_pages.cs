/*
 * Fills the static shop-page table with three fixed entries keyed by page number, logging first if
 * a log callback is set.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    private static void init_shop_pages()
    {
        // Copying the delegate to a local keeps the null check and the call on the same instance.
        GameConfig.GameConfigLog gameConfigLogFun = GameConfig.GameConfigLogFun;
        if (gameConfigLogFun != null)
        {
            gameConfigLogFun("config init : shop_pages\tmount : 3");
        }
        // A new dictionary replaces any earlier table, so a repeat call rebuilds it rather than
        // adding duplicates; capacity 3 fits the three entries.
        GameConfig._shop_pages = new Dictionary<object, _unit_of_shop_pages>(3);
        GameConfig._shop_pages.Add(1, new _unit_of_shop_pages(new int[]
	        {
            1,
            3,
            2
        }, 1, "酒馆"));
        GameConfig._shop_pages.Add(2, new _unit_of_shop_pages(new int[]
	        {
            11,
            4,
            9,
            5,
            10,
            6,
            8,
            7,
            12,
            13,
            14,
            15,
            16,
            17
        }, 2, "野店"));
        // This page has no item ids, but its array is empty rather than null.
        GameConfig._shop_pages.Add(3, new _unit_of_shop_pages(new int[0], 3, "充值"));
    }
}
