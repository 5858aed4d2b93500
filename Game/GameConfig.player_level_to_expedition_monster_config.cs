/*
 * Builds the GameConfig table that maps each stage's starting player level to a unit of six
 * monster ids plus that level. Each call logs first, then replaces the dictionary with a new one.
 */
using System.Collections.Generic;

/**
 * @class: GameConfig.cs
 * @desc:  从excel读取后生成的c#类，用于管理各个表格
 */
public partial class GameConfig
{

    #region  private declear
    /*
     * setup and init _unit_of_xxxx by calling json object unite ,then fill proper HashTable in GameConfig
     */
    static void init_player_level_to_expedition_monster_config()
    {
        // The row count 3 is a literal, so it must be kept equal to the number of Add calls below
        // by hand.
        if (GameConfigLogFun != null) { GameConfigLogFun("config init : player_level_to_expedition_monster_config\tmount : " + 3); }
        // lazy init start...
        _player_level_to_expedition_monster_config = new Dictionary<object, _unit_of_player_level_to_expedition_monster_config>(3);
        // lazy init over...

        _player_level_to_expedition_monster_config .Add(10,new _unit_of_player_level_to_expedition_monster_config(  new int[ ]{1,2,3,4,5,6} , 10 ));
        // Add throws on a duplicate key. Keys are boxed as object, so lookups must pass an int: a
        // long 10 would not match.
        _player_level_to_expedition_monster_config .Add(41,new _unit_of_player_level_to_expedition_monster_config(  new int[ ]{7,8,9,10,11,12} , 41 ));
        // Each key is repeated as the unit's last argument.
        _player_level_to_expedition_monster_config .Add(61,new _unit_of_player_level_to_expedition_monster_config(  new int[ ]{13,14,15,16,17,18} , 61 ));

    }

    #endregion

}
