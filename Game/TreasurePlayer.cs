/*
 * One row in the rob-target list, showing a player's truncated name, level, icon and a coloured
 * success-rate band. Tapping the icon shows that player's lineup. Tapping the button starts a rob,
 * first offering to buy vigour when it is below 2. OnBuyBack sends the start request with the item
 * id held by the treasure controller and shows a wait window until the reply arrives.
 */
using UnityEngine;
using static GameEvent;
using network;

public class TreasurePlayer : MonoBehaviour
{
    private UILabel _lbName;
    private UILabel _lbLevel; 
    private UILabel _lbRate;
    private UISprite _playerIcon;
    private pb_offline_rob_object_info _info;
    private void Awake()
    {
        Transform tf = transform;
        _lbName = tf.Find("TextName").GetComponent<UILabel>();
        _lbRate = tf.Find("TextRate").GetComponent<UILabel>();
        _playerIcon = tf.Find("PlayerIcon/Icon").GetComponent<UISprite>();
        _lbLevel = tf.Find("PlayerIcon/Level").GetComponent<UILabel>();
        
        UIEventListener.Get(tf.Find("ButtonCtrl").gameObject).onClick = OnRob;
        UIEventListener.Get(tf.Find("PlayerIcon").gameObject).onClick = OnShowLineup;
    }
    private void Start()
    {

    }
    public void SetInfo(pb_offline_rob_object_info info)
    {
        _info = info;
        // The name is decoded from UTF-8 and cut to 13 with an ellipsis, so long names stay on one
        // row.
        _lbName.text = StringUtils.InterceptString(StringUtils.toUtf8(_info.player_name), 13, "…");
        _lbLevel.text = _info.player_level.ToString();
        IconUtils.SetIcon(_playerIcon, _info.player_icon, false);
        // Bands are 80 and up, 50 to 79, 30 to 49, and below 30; for example, a rate of 65 shows
        // the second band.
        if (info.success_rate >= 80)
        {
            _lbRate.text = "[ffdc51]高概率[-]";
        }
        else if (info.success_rate >= 50)
        {
            _lbRate.text = "[a7fff8]较高概率[-]";
        }
        else if (info.success_rate >= 30)
        {
            _lbRate.text = "[b5ffa7]一般概率[-]";
        }
        else
        {
            _lbRate.text = "[ffffff]低概率[-]";
        }
    }

    private void OnShowLineup(GameObject btn)
    {
        TipsUtils.ShowLineupTips(_info.player_uuid, 2);
    }

    private void OnRob(GameObject btn)
    {
        // Below 2 vigour, a purchase dialog is shown and its answer goes to OnBuyBack; otherwise
        // the rob proceeds as if purchase were confirmed.
        if(GameData.PLAYER_DATA.Vigour < 2)
        {
            TipsUtils.ShowBuyTips(VIPType.Vigour, "是否花费||cost||购买||num||点精力？", 0, OnBuyBack, 1);
            return;
        }
        OnBuyBack(true);
    }

    private void callBack()
    {
        TipsUtils.HideWaitWin("Rob");
    }

    private void OnBuyBack(bool ok)
    {
        if(ok)
        {
            // Stores the opponent's decoded name on the shared opponent data object.
            OpponentHeroDate.GetInstence().OpponentPlayerNam = System.Text.Encoding.UTF8.GetString(_info.player_name, 0, _info.player_name.Length);
            cs_offline_rob_start robJoin = new cs_offline_rob_start();
            robJoin.player_uuid = _info.player_uuid;
            // The item id comes from the TreasureController that TreasureInfo filled before
            // opening this list.
            int base_id = ((TreasureController)ControlerManager.GetControler(typeof(TreasureWin).Name)).Item.Id;
            robJoin.base_id = (uint)base_id;
            robJoin.is_skip = true;

            // The "Rob" wait window opened next is hidden by callBack when the send completes.
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_ROB_START, robJoin, callBack);
            TipsUtils.ShowWaitWin("Rob", string.Empty);
        }
    }
}
