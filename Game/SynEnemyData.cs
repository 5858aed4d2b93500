/*
 * Holds one shared enemy group name and hero list, created by Instence on first read. The setters
 * store the reference they are given, so Heroes is the caller's own list, not a copy.
 */
using network;
using System.Collections.Generic;

class SynEnemyData
{
    public SynEnemyData()
    {

    }

    private static SynEnemyData _instance = null;
    public static SynEnemyData Instence
    {
        get
        {
            if (_instance==null)
            {
                _instance=new SynEnemyData();
            }
            return _instance;
        }
    }
    public string EnemyGroupName
    {
        get { return _enemyGroupName; }
        set { _enemyGroupName = value; }
    }

    public List<hero> Heroes
    {
        get { return _list; }
        set { _list = value; }
    }

    private string _enemyGroupName;
    private List<hero> _list;
}
