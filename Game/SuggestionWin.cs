/*
 * Bug-feedback window. Awake caches the contact label, the input label, the reward grid and a row
 * template, and routes submit, close and mask clicks to OnButton. Start fills the contact text,
 * sets the placeholder input and builds the reward list from the controller's RewardList, so
 * Controller must be assigned before Start. OnButton either closes the window or checks the input
 * and sends it as a CS_COMMON_BUG_FEEDBACK message.
 */
using System;
using UnityEngine;

public class SuggestionWin : MonoBehaviour
{
    //--------------------------------
    // 变量定义
    private Transform _spriteLeft;
    private UILabel _textContent;

    private UILabel _suggestText;
    private UIGrid _gridList;
	private GameObject _rewardItem;
	private SuggestionController _controller;
	/// <summary>
	/// Holds the placeholder text so that OnButton can reject input the player never edited.
	/// </summary>
	string _defaultText;
    //--------------------------------
    // 成员函数

    private void Awake()
    {
        Transform TR = this.transform;
        _spriteLeft = TR.Find("Background/SpriteLeft");
        
        _textContent = _spriteLeft.Find("SubPanel/Content").GetComponent<UILabel>();
        _suggestText = _spriteLeft.Find("SuggestionPanel/Text").GetComponent<UILabel>();
        _gridList = TR.Find("Background/SpriteRight/SubPanel/GridList").GetComponent<UIGrid>();
        // The RewardItem child serves only as the template copied into the grid for each row.
        _rewardItem = TR.Find("RewardItem").gameObject;

        UIEventListener.Get(TR.Find("Background/ButtonBar/ButtonSubmit").gameObject).onClick = OnButton;
        UIEventListener.Get(TR.Find("Background/ButtonClose").gameObject).onClick = OnButton;
        UIEventListener.Get(TR.Find("Mask").gameObject).onClick = OnButton;
    }


    private void Start()
    {
        _textContent.text = String.Empty;

        // When GetSDKId returns 15 the text leaves out one contact line; otherwise both lines are
        // shown.
        if (EngineManager.GetInstance().GetSDKId() != 15)
        {
            _textContent.text = "\n[c4aa73]储值不到账？遊戏卡了？发现游戏BUG？您都可以调戏一下客服MM。\n请详细描述您所遇到的问题，我们会尽快帮您解答！\n[-][cec092]客服QQ：[-][fff5d1]800000000\n[-][cec092]客服电话：[-][fff5d1]4000000000[-]"; 
        }
        else
        {
            _textContent.text = "\n[c4aa73]储值不到账？遊戏卡了？发现游戏BUG？您都可以调戏一下客服MM。\n请详细描述您所遇到的问题，我们会尽快帮您解答！\n[-][cec092]客服电话：[-][fff5d1]4000000000[-]"; 
        }
        _suggestText.text = _defaultText = "\n\n请尽可能的详述您所遇到的BUG，并留下您的QQ号，方便联系";
        UpdateList();
    }

    /// <summary>
    /// Removes old rows, then adds one row per record.
    /// </summary>
    public void UpdateList()
    {
        // Clearing first keeps repeated calls from duplicating rows.
        _gridList.transform.RemoveChildren();
		foreach(network.pb_common_bug_feedback_record_info entry in _controller.RewardList)
        {
            GameObject element = NGUITools.AddChild(_gridList.gameObject, _rewardItem);
            element.transform.Find("TextName").GetComponent<UILabel>().text = string.Format("[fff9e4]{0}[-] [b5f954]获得了[-]", StringUtils.toUtf8(entry.player_name));
            // Each row shows only the first reward of its record.
            string num = string.Format("×{0}", entry.reward_list[0].num);
            string content = string.Empty;
			switch(entry.reward_list[0].type)
            {
                // Type 1 looks up an item name by id, 3 and 4 use fixed currency names, and any
                // other type is logged, leaving the name empty so only the count shows.
                case 1:
                    if (GameConfig.items.ContainsKey((int)entry.reward_list[0].content))
                    {
					   content = GameConfig.items[(int)entry.reward_list[0].content].name;
                    }
                    else 
                    {
                        Debug.LogError(entry.reward_list[0].content + " not found!");
                    }
					break;
				case 3:
					content = "金币";	
					break;
				case 4:
					content = "钻石";	
					break;
				default:
					Debug.LogError("要获得这种奖励吗：" + entry.reward_list[0].type);
					break;
			}
            element.transform.Find("TextReward").GetComponent<UILabel>().text = content + num;
		}
		// Reposition lays out the rows after they are all added.
		_gridList.Reposition();
    }

    private void OnButton(GameObject btn)
    {
        if (btn.name.Equals("ButtonClose") || btn.name.Equals("Mask"))
        {
            SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
            WindowManager.GetInstance().CloseWindow("SuggestionWin");
        }
        else
        {
            // Input shorter than 5 characters or still equal to the placeholder is rejected with a
            // tip; for example "bug" is rejected.
            if (_suggestText.text.Length < 5 || _suggestText.text.Equals(_defaultText))
            {
                TipsUtils.ShowTextTips("请尽可能地详诉BUG问题，以便我们及时核对并确定BUG奖励", null, "关闭");
                return;
            }
            network.cs_common_bug_feedback sendInfo = new network.cs_common_bug_feedback();
            // The label text is converted to bytes with TextUtils.GetBytes before sending.
            sendInfo.content = TextUtils.GetBytes(_suggestText.text);
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_COMMON_BUG_FEEDBACK, sendInfo);
			// The wait window is keyed by the message name.
			TipsUtils.ShowWaitWin("cs_common_bug_feedback",string.Empty);
        }
    }

	public SuggestionController Controller
	{
		get{return _controller;}
		set{_controller = value;}
	}
}
