/*
 * Keeps like totals per forum type id from the server's forum base update. Each update replaces
 * the whole map, with a repeated type id keeping its last count, then invokes
 * UpdateForumBaseCallback. That callback starts as an empty delegate, so invoking it needs no null
 * check. GetHeat returns 0 for ids missing from the latest update.
 */
using System.Collections.Generic;
using UnityEngine;

public class HeroForumData
{
    protected Dictionary<uint, uint> _heatCounts;
    public long LastDianzan;
    public DataEvent.ProtoSignal UpdateForumBaseCallback = () =>
    {
    };

    public HeroForumData()
    {
        Init();
    }

    protected void Init()
    {
        _heatCounts = new Dictionary<uint, uint>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_FORUM_BASE_UPDATE, UpdateForumBase);
    }

    private void UpdateForumBase(object proto)
    {
        var msg = proto as network.sc_hero_forum_base_update;
        _heatCounts.Clear();
        foreach (var pbForum in msg.list)
        {
            _heatCounts[pbForum.type_id] = pbForum.total_like_count;
        }
        UpdateForumBaseCallback();
    }

    public uint GetHeat(uint id)
    {
        if (_heatCounts.ContainsKey(id))
        {
            return _heatCounts[id];
        }
        return 0;
    }
}
