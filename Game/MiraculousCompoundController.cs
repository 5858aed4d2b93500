/*
 * Runs the fusion furnace window in two modes. In Normal mode only equips are placed, in furnace
 * slots 1 to 5. In Advanced mode a spirit item goes in slot 0, a crystal in slot 1 and equips in
 * slots 2 to 5. InitData builds the item list from the bags and the candidate formulas from the
 * config; each click on a list item or furnace slot then updates the slot map and phase counts,
 * narrows or widens the formulas through RefreshFormulas, and redraws through UpdateFurnace and
 * UpdateItemList. Fusion is enabled once slot 5 is filled and one formula fits; OnFushion starts
 * the effect and request, and the server reply and the effect's end may come in either order, with
 * flags holding the result until both have happened.
 */
using System.Collections.Generic;
using UnityEngine;

public class MiraculousCompoundController : ControllerBase
{
    private const int DELTA = 1;

    /// <summary>
    /// Slot capacity per phase, indexed by CompoundPhase: one spirit, one crystal, and -1 for
    /// equips, which the phase-advance check treats as no limit of its own, so only slot 5 caps
    /// that phase.
    /// </summary>
    private readonly int[] _phaseMaxCount = { 1, 1, -1 };
    /// <summary>
    /// Names used in the placement tips, indexed by phase like _phaseMaxCount.
    /// </summary>
    private readonly string[] _phaseItemName = { "精魄", "水晶", "神装" };
    public enum CompoundType { Normal, Advanced };
    public enum CompoundPhase
    { Jingpo, Shuijing, Equip };
    private CompoundType _nowType;
    private CompoundPhase _nowPhase;
    /// <summary>
    /// Number of pieces placed per phase; InitData fills it with one zero per phase.
    /// </summary>
    private List<int> _nowPhaseCount;

    /// <summary>
    /// Digit width computed in InitData from the list size and reused by SetTops, so both naming
    /// schemes give names of equal length.
    /// </summary>
    private int _currentMaxDigit;

    /// <summary>
    /// Furnace slot index to the uuid of the piece in it. Advanced keys start at 0 and Normal keys
    /// at 1, and keys stay contiguous because removing a piece shifts later slots down.
    /// </summary>
    private Dictionary<int, string> _nowCompoundDict;
    private List<CompItem> _nowList;

    /// <summary>
    /// Window entries keyed by uuid; every lookup of a placed piece's Id, Border or remaining count
    /// goes through this map.
    /// </summary>
    private Dictionary<string, CompoundItem> _itemDict;
    /// <summary>
    /// Candidate formulas per phase index. When the phase advances, the current list is copied to
    /// the next index and then filtered, so a later index never holds more than the one before it;
    /// [0] is never filtered and keeps the full config list.
    /// </summary>
    private List<_unit_of_miraculous_compound>[] _nowPhaseFormulas;

    /// <summary>
    /// True while slot 0 shows the last reward icon; in Normal the next placed piece clears it.
    /// </summary>
    private bool _isSetReward;
    private bool _isFusioning;
    /// <summary>
    /// Set when the server reply arrives during the fusion effect, so that FinishShowEffect shows
    /// the result instead of CompoundBack.
    /// </summary>
    private bool _isWaitForShowResult;
    private bool _isSuccessful;
    private bool _isShowReturnStenghenStone;

    private MiraculousCompoundWin _mono;

    /// <summary>
    /// List entry built from bag data. Border carries a star value: the bag item's Star for
    /// scroll-bag items, the config star for equips. For equips, Star carries the strengthen level
    /// and Count is always 1.
    /// </summary>
    public class CompItem : System.IComparable
    {
        public CompoundPhase Phase;
        public string Uuid;
        public int Id;
        public string Icon;
        public int Count;
        public int Border;
        public int Star;

        public CompItem(CompoundPhase _Phase, string _Uuid, int _Id, string _Icon, int _Count, int _Border, int _Star = -1)
        {
            Phase = _Phase;
            Uuid = _Uuid;
            Id = _Id;
            Icon = _Icon;
            Count = _Count;
            Border = _Border;
            Star = _Star;
        }

        /// <summary>
        /// Orders by Border only, lowest first; entries with equal Border compare as 0.
        /// </summary>
        public int CompareTo(object b)
        {
            CompItem tmp = (CompItem)b;
            if (tmp.Border > Border)
                return -1;
            else if (tmp.Border == Border)
                return 0;
            else
                return 1;
        }
    };

    public MiraculousCompoundController()
    {
        _windowPath = new string[] { "Windows/Hero/MiraculousCompoundWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return 2;
        }
    }

    /// <summary>
    /// Builds entries from a scroll bag, keeping only item types in [typeRange, typeRangeEnd) when
    /// both bounds are given. For example, 206 and 207 keep only type 206. Items missing from
    /// ItemCountDict are logged and skipped, and the item's Star is passed as Border.
    /// </summary>
    private List<CompItem> GetItemList(CompoundPhase phase, DataBag bag, int typeRange = -1, int typeRangeEnd = -1)
    {
        List<CompItem> itemList = new List<CompItem>();
        List<DataItem> bagItems = bag.Items;
        if (typeRange != -1 && typeRangeEnd != -1)
        {
            bagItems = bagItems.FindAll(i => i.Type >= typeRange && i.Type < typeRangeEnd);
        }
        foreach (var item in bagItems)
        {
            if (!bag.ItemCountDict.ContainsKey(item.Id))
            {
                Debug.LogError("CompoundController: GetJingpoList: item count error! " + item.Id + item.Name);
                continue;
            }
            itemList.Add(new CompItem(phase, item.UUId, item.Id, item.Icon, (int)item.Count, item.Star));
        }
        return itemList;
    }

    /// <summary>
    /// Builds one entry per unequipped equip, skipping equips whose Star is in bannedStar. The icon
    /// and Border come from the config entry for the equip's Id, so that entry must exist.
    /// </summary>
    private List<CompItem> GetItemList(CompoundPhase phase, MiraculousBag bag, int[] bannedStar = null)
    {
        List<CompItem> itemList = new List<CompItem>();
        List<MiraculousEquip> bagItems = bag.ItemNotEquiped;
        foreach (var item in bagItems)
        {
            if (null != bannedStar && -1 != bannedStar.IndexOf(item.Star))
                continue;

            _unit_of_items unitItem = GameConfig.items[item.Id];
            itemList.Add(new CompItem(phase, item.UUID, item.Id, unitItem.icon, 1, unitItem.star, item.Strengthen));
        }
        return itemList;
    }

    public CompoundType NowType { get { return _nowType; } }

    public bool IsFushioning { get { return _isFusioning; } }

    protected override void Init()
    {
        base.Init();

        // Registers the reply handler, which Dispose removes again, then attaches the window
        // component and clears the flags.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MIRACULOUS_COMPOUND_RESULT, CompoundBack);

        _mono = _mono_object.AddComponent<MiraculousCompoundWin>();
        _mono.Controller = this;
        _isSetReward = false;
        _isFusioning = false;
        _isWaitForShowResult = false;
    }

    //控制录的销毁
    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MIRACULOUS_COMPOUND_RESULT, CompoundBack);
        base.Dispose();
    }

    /// <summary>
    /// param[0], when present, sets the mode. InitData branches on that mode, so it has to be set
    /// before InitData runs.
    /// </summary>
    public override void SetParam(params object[] param)
    {
        base.SetParam(param);
        if (param != null && param.Length > 0)
        {
            _nowType = (CompoundType)param[0];
        }
    }

    /// <summary>
    /// Handles the server's fusion reply. InitData runs first and rebuilds the list, slot map and
    /// formulas from the bags, so the furnace is empty before the outcome is applied.
    /// </summary>
    private void CompoundBack(object msg)
    {
        InitData();

        network.sc_miraculous_compound_result result = (network.sc_miraculous_compound_result)msg;

        if (result.result == 0)
        {
            UpdateItemList();
            UpdateFurnace();

            //神装
            MiraculousEquip equip = GameData.BAG_DATA.MiraBag.GetItemsById((int)result.reward_list[0].content).Find(i => i.Strengthen == result.strengthen_lv);
            // The reward is looked up among bag equips with the rewarded Id and the reply's
            // strengthen level; if found, it is shown in slot 0 and _isSetReward marks that icon
            // for clearing.
            if (equip != null)
            {
                _mono.SetResultItem(equip);
                _mono.SetCompoundIcon(0, equip.Icon, equip.Type, equip.Star);
                _isSetReward = true;
            }

            _isSuccessful = true;
        }
        else
        {
            if (_nowType == CompoundType.Normal)
            {
                // On failure in Normal mode, up to five returned pieces go back into furnace slots
                // 1 to 5 and are taken out of the list counts again, and the recipes are narrowed
                // to them.
                var loops = result.left_list.Count <= 5 ? result.left_list.Count : 5;
                for (int i = 0; i < loops; i++)
                {
                    string uuid = result.left_list[i].item_uuid;
                    _nowCompoundDict[i + 1] = uuid;
                    _itemDict[uuid].AmountDecrease(1);
                }
                RefreshFormulas();
            }

            UpdateFurnace();
            UpdateItemList();

            _isSuccessful = false;
        }

        // SetResult reads this to decide whether to add the mailbox tip.
        _isShowReturnStenghenStone = result.has_return;

        // _isFusioning is cleared only by FinishShowEffect, so a reply that arrives during the
        // effect is held until the effect ends.
        if (_isFusioning)
        {
            //在动画播完后再播
            _isWaitForShowResult = true;
        }
        else
        {
            SetResult();
        }
    }

    /// <summary>
    /// Rebuilds all state from the bags for the current mode while a wait window is shown. The
    /// other collections are cleared and reused, while _nowPhaseFormulas is created anew.
    /// </summary>
    public void InitData()
    {
        TipsUtils.ShowWaitWin("MiraculousCompoundDataInit", string.Empty);

        if (_nowCompoundDict != null)
        {
            _nowCompoundDict.Clear();
        }
        else
        {
            _nowCompoundDict = new Dictionary<int, string>();
        }
        if (_nowPhaseCount != null)
        {
            _nowPhaseCount.Clear();
        }
        else
        {
            _nowPhaseCount = new List<int>();
        }
        if (_itemDict != null)
        {
            _itemDict.Clear();
        }
        else
        {
            _itemDict = new Dictionary<string, CompoundItem>();
        }
        if (_nowList != null)
        {
            _nowList.Clear();
        }
        _nowList = null;
        _nowPhaseFormulas = new List<_unit_of_miraculous_compound>[]{
            new List<_unit_of_miraculous_compound>(GameConfig.miraculous_compound.Values),
            null, null
        };

        switch (_nowType)
        {
            case CompoundType.Normal:
                _nowList = GetItemList(CompoundPhase.Equip, GameData.BAG_DATA.MiraBag);
                Mathematic.QSort(_nowList);
                _nowPhase = CompoundPhase.Equip;
                // Normal mode never places a spirit or crystal, so its formulas are those costing
                // neither. Phases 1 and 2 share that list.
                _nowPhaseFormulas[1] = _nowPhaseFormulas[2] = _nowPhaseFormulas[0].FindAll(
                             f => f.cost_spirit == 0 && f.cost_crystal == 0);
                break;
            case CompoundType.Advanced:
                // Advanced list: spirit items of type 211, then crystals of type 206, then equips
                // not of star 1 or 2. Each group is sorted on its own before it is appended, so
                // the groups keep this order. [1] and [2] stay null until the phase advances.
                _nowList = GetItemList(CompoundPhase.Jingpo, GameData.BAG_DATA.ScrollBag, 211, 212);
                Mathematic.QSort(_nowList);
                var tmp = GetItemList(CompoundPhase.Shuijing, GameData.BAG_DATA.ScrollBag, 206, 207);
                Mathematic.QSort(tmp);
                _nowList.AddRange(tmp);
                tmp = GetItemList(CompoundPhase.Equip, GameData.BAG_DATA.MiraBag, new int[] { 1, 2 });
                Mathematic.QSort(tmp);
                _nowList.AddRange(tmp);
                _nowPhase = CompoundPhase.Jingpo;
                break;
            default:
                _nowList = new List<CompItem>();
                _nowPhase = CompoundPhase.Equip;
                _nowPhaseFormulas[1] = _nowPhaseFormulas[2] = _nowPhaseFormulas[0].FindAll(
                            f => f.cost_spirit == 0 && f.cost_crystal == 0);
                Debug.LogError("CompoundController: Init: switch: NowType Error!");
                break;
        }

        for (int i = 0; i < _phaseMaxCount.Length; i++)
        {
            _nowPhaseCount.Add(0);
        }

        _mono.ClearItems();
        int count = 0;
        int tempCount = 1;
        // Each name is "1", then zero padding, then a running count. The padding shrinks each time
        // the count gains a digit, so all names have equal length. Example: 12 entries give
        // Log10(13) rounded up, which is 2, so the names run 101 to 109, then 110 to 112.
        int currentDigit = _currentMaxDigit = (int)Mathf.Ceil(Mathf.Log10(_nowList.Count + 1));
        foreach (CompItem item in _nowList)
        {
            count++;
            if (count == tempCount)
            {
                currentDigit--;
                tempCount *= 10;
            }
            string name = "1" + new string('0', currentDigit) + count;
            CompoundItem cp = _mono.AddItem(name);
            cp.SetInfo(item.Uuid, item.Id, item.Icon, item.Count, OnItemClick, item.Border, item.Star, name);
            // Dictionary.Add throws on a repeated key, so every uuid in the list must be unique.
            _itemDict.Add(item.Uuid, cp);
        }

        TipsUtils.HideWaitWin("MiraculousCompoundDataInit");
    }

    /// <summary>
    /// Redraws slots 0 to 5 from the slot map, taking icons from the config entry for each placed
    /// piece's Id, and blanks empty slots. Rate and cost are shown, and fusion can be enabled, only
    /// when one formula remains and slot 5 is filled; CheckFormulas then decides whether the pieces
    /// match it exactly.
    /// </summary>
    public void UpdateFurnace()
    {
        for (int i = 0; i < 6; i++)
        {
            if (_nowCompoundDict.ContainsKey(i))
            {
                _unit_of_items item = GameUtils.GetItemByID(_itemDict[_nowCompoundDict[i]].Id);
                _mono.SetCompoundIcon(i, item.icon, item.cls, item.star);
            }
            else
            {
                _mono.SetCompoundIcon(i, string.Empty, 0, 0);
            }
        }

        if (_nowPhaseFormulas[(int)_nowPhase].Count == 1 && _nowCompoundDict.ContainsKey(5))
        {
            _unit_of_miraculous_compound formula = _nowPhaseFormulas[(int)_nowPhase][0];
            // success_rate is a fraction, so 0.5 shows as 50%.
            _mono.SetText("成功率：" + (int)(formula.success_rate * 100.0f) + "%", formula.cost_gold.ToString());
            _mono.SetFushionUsability(CheckFormulas());
        }
        else
        {
            _mono.SetText("成功率：0%", "0");
            _mono.SetFushionUsability(false);
        }
    }

    /// <summary>
    /// Marks which list entries can be placed next in the current phase. In Advanced, SetTops
    /// renames and enables the matching entries; in Normal, entries are enabled or disabled in
    /// place. A filled slot 5 then disables every entry.
    /// </summary>
    public void UpdateItemList()
    {
        switch (_nowPhase)
        {
            case CompoundPhase.Jingpo:
                if (_nowType == CompoundType.Advanced)
                {
                    SetTops(_nowList.FindAll(i => i.Phase == _nowPhase));
                }
                break;
            case CompoundPhase.Shuijing:
                // Only crystals named as the cost of a remaining formula are offered.
                List<int> shuijings = new List<int>();

                foreach (_unit_of_miraculous_compound formula in _nowPhaseFormulas[(int)_nowPhase])
                {
                    shuijings.Add(formula.cost_crystal);
                }

                if (_nowType == CompoundType.Advanced)
                {
                    SetTops(_nowList.FindAll(i => i.Phase == _nowPhase && shuijings.Contains(i.Id)));
                }
                break;
            case CompoundPhase.Equip:
                // Each cost_equip_type entry is a pair of border and count; only the border is
                // collected here.
                List<int> borders = new List<int>();
                foreach (_unit_of_miraculous_compound formula in _nowPhaseFormulas[(int)_nowPhase])
                {
                    for (int j = 0; j < formula.cost_equip_type.Length; j++)
                    {
                        borders.Add(formula.cost_equip_type[j][0]);
                    }
                }

                if (_nowType == CompoundType.Advanced)
                {
                    SetTops(_nowList.FindAll(i => i.Phase == _nowPhase && borders.Contains(i.Border)));
                }
                else if (_nowType == CompoundType.Normal)
                {
                    // Normal also requires a remaining count above zero, which drops pieces
                    // already used up in the furnace.
                    foreach (CompItem item in _nowList)
                    {
                        _itemDict[item.Uuid].SetUsability(item.Phase == _nowPhase
                                                           && borders.Contains(item.Border)
                                                           && _itemDict[item.Uuid].NowCount > 0);
                    }
                }
                break;
        }

        if (_nowCompoundDict.ContainsKey(5))
        {
            foreach (CompoundItem item in _itemDict.Values)
            {
                item.SetUsability(false);
            }
        }

        _mono.RepositionItemList();
    }

    /// <summary>
    /// Walks _nowList in order. Each matching entry gets a name starting with "0" instead of "1",
    /// using the same padding rule as InitData, and is enabled if its count is above zero; other
    /// entries are disabled and reset. List.Contains compares CompItem by reference here, so
    /// topItems must come from _nowList itself.
    /// </summary>
    private void SetTops(List<CompItem> topItems)
    {
        int count = 0;
        int tempCount = 1;
        int currentDigit = _currentMaxDigit;
        foreach (CompItem item in _nowList)
        {
            if (topItems.Contains(item))
            {
                count++;
                if (count == tempCount)
                {
                    currentDigit--;
                    tempCount *= 10;
                }
                CompoundItem cp = _itemDict[item.Uuid];
                // The int 0 concatenated with a string gives "0", and the shared _currentMaxDigit
                // keeps these names the same length as the "1" names.
                cp.gameObject.name = 0 + new string('0', currentDigit) + count;
                cp.SetUsability(cp.NowCount > 0);

            }
            else
            {
                CompoundItem cp = _itemDict[item.Uuid];
                cp.SetUsability(false);
                cp.ResetName();
            }
        }
    }

    /// <summary>
    /// Takes the piece in a furnace slot back to the list. In Advanced, a piece cannot be removed
    /// while a later phase holds pieces; the loop sums _phaseMaxCount to find the slot's phase.
    /// Example in phase Equip: slot 0 reaches maxIndex 1 at i = 0 and is blocked by the crystal.
    /// Slot 1 reaches 2 at i = 1 and is blocked if any equip is placed. Slots 2 and up match no
    /// phase, since the -1 brings maxIndex back to 1.
    /// </summary>
    public void OnFurnaceItemClick(int index)
    {
        if (_isFusioning)
        {
            return;
        }
        if (_nowCompoundDict.ContainsKey(index))
        {
            SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
            int phase = (int)_nowPhase;
            if (_nowType == CompoundType.Advanced)
            {
                if (_nowCompoundDict.Count == 0)
                {
                    Debug.LogError("CompoundController: OnCompoundListItemClick: switch _nowPhase unknown error!");
                    return;
                }
                else if (phase > 0)
                {
                    int maxIndex = 0;
                    for (int i = 0; i <= phase; i++)
                    {
                        maxIndex += _phaseMaxCount[i];
                        if (index + 1 <= maxIndex)
                        {
                            if (i < phase && _nowPhaseCount[i + 1] > 0)
                            {
                                TipsUtils.ShowTextTips(string.Format("先卸下{0}吧", _phaseItemName[i + 1]), null, "关闭");
                                return;
                            }
                            else
                                break;
                        }
                    }
                }
            }

            // If the current phase has nothing placed, the clicked piece belongs to the previous
            // phase. That phase's formulas are dropped and the phase steps back before the count
            // is decreased. Example: in phase Equip with no equip placed, removing the crystal
            // returns to phase Shuijing with count 0.
            if (_nowType == CompoundType.Advanced && _nowPhaseCount[phase] == 0)
            {
                int ph = (int)_nowPhase;
                _nowPhaseCount[ph] = 0;
                _nowPhaseFormulas[ph] = null;
                _nowPhase = (CompoundPhase)(ph - 1);
            }
            _nowPhaseCount[(int)_nowPhase]--;

            _itemDict[_nowCompoundDict[index]].AmountIncrease(1);

            // Normal keys start at 1, so Count plus one is one past the last key, just as Count is
            // in Advanced.
            int count = _nowCompoundDict.Count;
            if (_nowType == CompoundType.Normal)
            {
                count++;
            }

            //高级时永远有六个对象
            for (int i = index; i < count; i++)
            {
                if (i + 1 != count)
                {
                    // Later slots shift down by one. Example: in Normal with slots 1 to 3 filled
                    // and slot 2 removed, count is 4, slot 2 takes slot 3's uuid, and key 3 is
                    // removed.
                    _nowCompoundDict[i] = _nowCompoundDict[i + 1];
                }
            }
            _nowCompoundDict.Remove(count - 1);


            // Removing a piece can make dropped formulas fit again, so RefreshFormulas(true)
            // restarts from the previous phase's list.
            if ((int)_nowPhase > 0)
            {
                RefreshFormulas(true);
            }
            UpdateFurnace();
            UpdateItemList();
        }
    }

    /// <summary>
    /// Places a list entry in the next free slot. Unusable entries only show a tip, saying either
    /// that the furnace is full or which kind of piece is wanted now.
    /// </summary>
    private void OnItemClick(string uuid, bool isUsable)
    {
        if (_isFusioning)
        {
            return;
        }
        int phase = (int)_nowPhase;
        if (!isUsable)
        {
            if (_nowCompoundDict.ContainsKey(5))
            {
                TipsUtils.ShowTextTips("材料已满，请合成", null, "关闭");
            }
            else
            {
                string phaseName = _phaseItemName[phase];
                if (phase > 0)
                {
                    phaseName = "可用的" + phaseName;
                }
                TipsUtils.ShowTextTips("请放入" + phaseName, null, "关闭");
            }
            return;
        }

        if (_nowCompoundDict.ContainsKey(5))
        {
            Debug.LogError("CompoundController: OnItemClick: over range error!");
            return;
        }

        // In Normal, slot 0 never holds a piece and only shows the last reward, which is cleared
        // once placing starts again.
        if (_isSetReward && _nowType == CompoundType.Normal)
        {
            _mono.SetCompoundIcon(0, string.Empty, 0, 0);
            _isSetReward = false;
        }


        // Next key: Count in Advanced, Count plus one in Normal, whose keys start at 1.
        int count = _nowCompoundDict.Count;
        if (_nowType == CompoundType.Normal)
        {
            count++;
        }

        _nowCompoundDict[count] = uuid;
        _nowPhaseCount[phase]++;

        // When a capped phase is full, its formulas are copied to the next phase and the phase
        // advances; RefreshFormulas below then filters that copy. The equip phase, marked -1,
        // never advances.
        if (_nowType == CompoundType.Advanced && _nowPhaseCount[phase] >= _phaseMaxCount[phase] && _phaseMaxCount[phase] != -1)
        {
            int ph = (int)_nowPhase;
            _nowPhaseFormulas[ph + 1] = _nowPhaseFormulas[ph];
            _nowPhase = (CompoundPhase)(ph + 1);
        }

        if (_nowType == CompoundType.Advanced && _nowPhase != CompoundPhase.Equip)
        {
            _mono.BackToTop();
        }

        RefreshFormulas();
        UpdateFurnace();
        UpdateItemList();
    }


    /// <summary>
    /// Filters the current phase's formulas against the placed pieces. In Advanced, collect skips
    /// the first two enumerated values as the spirit and crystal, and formulas must match the
    /// spirit Id in slot 0 and, from phase Equip on, the crystal Id in slot 1. A formula stays if
    /// its costs cover every placed border, even if it still needs more. Example: placed {border 3:
    /// 2}; cost [[3, 4]] leaves -2 and stays; cost [[4, 1]] leaves border 3 and goes.
    /// </summary>
    private void RefreshFormulas(bool back = false)
    {
        int phase = (int)_nowPhase;
        Dictionary<int, int> collect = new Dictionary<int, int>();
        string[] arr = new List<string>(_nowCompoundDict.Values).ToArray();
        for (int j = 0; j < arr.Length; j++)
        {
            if (_nowType == CompoundType.Advanced && (j == 0 || j == 1))
            {
                continue;
            }

            int border = _itemDict[arr[j]].Border;
            if (collect.ContainsKey(border))
            {
                collect[border]++;
            }
            else
            {
                collect.Add(border, 1);
            }
        }

        // With back set, the filter starts from the previous phase's list instead of narrowing the
        // current one.
        if (back)
        {
            _nowPhaseFormulas[phase] = _nowPhaseFormulas[phase - 1];
        }

        _nowPhaseFormulas[phase] = _nowPhaseFormulas[phase].FindAll(
        f =>
        {
            if (_nowType == CompoundType.Advanced && f.cost_spirit != _itemDict[_nowCompoundDict[0]].Id)
            {
                return false;
            }
            if (_nowType == CompoundType.Advanced && phase > 1 && f.cost_crystal != _itemDict[_nowCompoundDict[1]].Id)
            {
                return false;
            }

            Dictionary<int, int> copy = new Dictionary<int, int>(collect);
            for (int j = 0; j < f.cost_equip_type.Length; j++)
            {
                if (copy.ContainsKey(f.cost_equip_type[j][0]))
                {
                    int[] cost = f.cost_equip_type[j];
                    copy[cost[0]] -= cost[1];
                    if (copy[cost[0]] <= 0)
                    {
                        copy.Remove(cost[0]);
                    }
                }

            }
            return copy.Count == 0;
        });
    }

    /// <summary>
    /// Requires an exact match with the single remaining formula. It sums the required count per
    /// border, subtracts one per placed equip, and passes only when every requirement reaches zero;
    /// a placed border no longer required is only logged. Example: cost [[3, 2], [5, 3]] needs two
    /// equips of border 3 and three of border 5.
    /// </summary>
    private bool CheckFormulas()
    {
        if (_nowPhaseFormulas[(int)_nowPhase].Count != 1)
        {
            Debug.LogError("CompoundController: CheckFormulas: formula data error!");
            return false;
        }

        Dictionary<int, int> collect = new Dictionary<int, int>();
        for (int i = 0; i < _nowPhaseFormulas[(int)_nowPhase][0].cost_equip_type.Length; i++)
        {
            int[] fu = _nowPhaseFormulas[(int)_nowPhase][0].cost_equip_type[i];
            if (!collect.ContainsKey(fu[0]))
            {
                collect.Add(fu[0], fu[1]);
            }
            else
            {
                collect[fu[0]] += fu[1];
            }
        }

        string[] arr = new List<string>(_nowCompoundDict.Values).ToArray();
        for (int j = 0; j < arr.Length; j++)
        {
            if (_nowType == CompoundType.Advanced && (j == 0 || j == 1))
            {
                continue;
            }

            int border = _itemDict[arr[j]].Border;
            if (collect.ContainsKey(border))
            {
                collect[border]--;
                if (collect[border] == 0)
                {
                    collect.Remove(border);
                }
                else if (collect[border] < 0)
                {
                    Debug.LogError("CompoundController: CheckFormulas: value(count) error!");
                }
            }
            else
            {
                Debug.LogError("CompoundController: CheckFormulas: key(color) error!:" + border);
            }
        }

        return collect.Count == 0;
    }

    /// <summary>
    /// Sends the request for the single remaining formula when the gold check passes; before
    /// sending it locks the window, sets _isFusioning and starts the effect.
    /// </summary>
    public void OnFushion()
    {
        if (_isFusioning)
        {
            return;
        }

        if (_nowPhaseFormulas[(int)_nowPhase].Count != 1)
        {
            Debug.LogError("CompoundController: OnFushion: formula data error!");
            return;
        }

        _unit_of_miraculous_compound fru = _nowPhaseFormulas[(int)_nowPhase][0];
        if (GameUtils.CheckCondition(fru.cost_gold, GameUtils.GOLD, true))
        {
            _mono.SetForbidden(true);
            _isFusioning = true;
            _mono.ShowEffect();

            network.cs_miraculous_compound arg = new network.cs_miraculous_compound();
            arg.compound_id = (uint)fru.compound_id;
            if (_nowType == CompoundType.Advanced)
            {
                network.pb_miraculous_compound spirit = new network.pb_miraculous_compound();
                spirit.item_uuid = _nowCompoundDict[0];
                spirit.base_id = (uint)_itemDict[_nowCompoundDict[0]].Id;
                arg.cost_spirit = spirit;
                // Removing the spirit and crystal keys leaves only equips for material_list;
                // InitData rebuilds the slot map when the reply arrives.
                _nowCompoundDict.Remove(0);

                network.pb_miraculous_compound crystal = new network.pb_miraculous_compound();
                crystal.item_uuid = _nowCompoundDict[1];
                crystal.base_id = (uint)_itemDict[_nowCompoundDict[1]].Id;
                arg.cost_crystal = crystal;
                _nowCompoundDict.Remove(1);
            }

            string[] arr = new List<string>(_nowCompoundDict.Values).ToArray();
            for (int i = 0; i < arr.Length; i++)
            {
                network.pb_miraculous_compound eqip = new network.pb_miraculous_compound();
                eqip.item_uuid = arr[i];
                eqip.base_id = (uint)_itemDict[arr[i]].Id;
                arg.material_list.Add(eqip);
            }

            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MIRACULOUS_COMPOUND, arg, VerifyCallback);
        }
    }

    /// <summary>
    /// Passed to SendProtoMsg; hides the wait window that FinishShowEffect opens when the effect
    /// ends before the reply.
    /// </summary>
    private void VerifyCallback()
    {
        //服务器延迟处理
        TipsUtils.HideWaitWin("cs_miraculous_compound");
    }

    /// <summary>
    /// Ends the effect state. If the reply has already come, the result is shown now; otherwise a
    /// wait window stays up until the reply. _isFusioning is cleared last, so a later CompoundBack
    /// shows the result at once.
    /// </summary>
    public void FinishShowEffect()
    {
        if (_isWaitForShowResult)
        {
            SetResult();
            _isWaitForShowResult = false;
        }
        else
        {
            TipsUtils.ShowWaitWin("cs_miraculous_compound", string.Empty);
        }

        _isFusioning = false;
    }

    /// <summary>
    /// Shows the outcome, then unlocks the window. When materials were returned, it passes a
    /// callback that shows the mailbox tip.
    /// </summary>
    private void SetResult()
    {
        if (_isShowReturnStenghenStone)
        {
            //防止弹出的窗口覆盖按钮的生命周期
            _mono.SetResult(_isSuccessful, () =>
            {
                TipsUtils.ShowTextTips("本次锻造有返还的强化材料，请前往邮箱查收", null, "关闭");
            });
        }
        else
        {
            _mono.SetResult(_isSuccessful, null);
        }
        _mono.SetForbidden(false);
    }
}
