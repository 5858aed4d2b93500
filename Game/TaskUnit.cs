/*
 * Base component for a task row. Awake looks up the row's child objects by fixed paths, so the
 * template must contain unAchievement, unTag, btnGoto, btnRecieve and Item1 to Item3. Subclasses
 * override Awake, call base.Awake first, and fill the row through one of the two SetInfor
 * overloads, which do nothing here. The owning window sets Opretor, the callback rows use to
 * report a mission id and MissionState.
 */
using UnityEngine;
using System.Collections.Generic;
using network;


public class TaskUnit : MonoBehaviour
{
    // 图标
    public GameObject _unAchieve;
    public GameObject _unTag;
    public UISprite _achieveIcon;
    public UISprite _stateIcon;
    public GameObject _btnGoto;
    public GameObject _btnRecieve;

    // 奖励列表
    public List<GameObject> _rewardIconList;
    public List<UILabel> _rewardLableList;

    // 奖励是否领取
    public GameObject _txtNotFree;
    public GameObject _txtGot;

    // 文本
    public UILabel _lblName;
    public UILabel _lblGoto;
    public UILabel _lblLimit;
    public UILabel _lblDesc;

    protected MissionOpretor _opretor;
    /// <summary>
    /// The public fields are reassigned here, so any values set in the inspector are replaced by
    /// these lookups.
    /// </summary>
    protected virtual void Awake()
    {
        // 图标
        _unAchieve = transform.Find("unAchievement").gameObject;
        _unTag = transform.Find("unTag").gameObject;
        _achieveIcon = transform.Find("unAchievement/icon").GetComponent<UISprite>();
        _stateIcon = transform.Find("unTag/state").GetComponent<UISprite>();
        _btnGoto = transform.Find("btnGoto").gameObject;
        _btnRecieve = transform.Find("btnRecieve").gameObject;

        // 奖励列表
        _rewardIconList = new List<GameObject>();
        _rewardLableList = new List<UILabel>();
        _rewardIconList.Add(transform.Find("Item1/icon").gameObject);
        _rewardIconList.Add(transform.Find("Item2/icon").gameObject);
        _rewardIconList.Add(transform.Find("Item3/icon").gameObject);
        _rewardLableList.Add(transform.Find("Item1/num").GetComponent<UILabel>());
        _rewardLableList.Add(transform.Find("Item2/num").GetComponent<UILabel>());
        _rewardLableList.Add(transform.Find("Item3/num").GetComponent<UILabel>());

        // 文本
        _lblName = transform.Find("unAchievement/name").GetComponent<UILabel>();
        _lblGoto = transform.Find("btnGoto/txtGoto").GetComponent<UILabel>();
        _lblLimit = transform.Find("unAchievement/txtLimit").GetComponent<UILabel>();
        _lblDesc = transform.Find("unAchievement/txtDescription").GetComponent<UILabel>();
    }

    /// <summary>
    /// Both overloads are empty, so each subclass needs to override only the one matching its data.
    /// </summary>
    public virtual void SetInfor(mission_free_reward_unit mfru)
    { 
        
    }

    public virtual void SetInfor(MissionData data)
    { 
    
    }

    public MissionOpretor Opretor
    {
        set { _opretor = value; }
    }
}
