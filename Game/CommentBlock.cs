/*
 * Fills one row of a hero forum comment list and sends likes for it. Awake caches the row's
 * widgets and wires the like button. SetInfo then shows a comment's level, name, text, hot flag
 * and like count, stripes the row by its index and grows its height for long text; the
 * one-argument SetInfo only re-stripes the row. A like is sent to the server only when at least
 * three minutes have passed since the last like from any row.
 */
using UnityEngine;
using network;

class CommentBlock : MonoBehaviour 
{
    public UIWidget _self;
    
    UISprite _border;
    public UISprite _flag;
    UILabel _userLv;
    UILabel _userName;
    UILabel _userComment;
    UILabel _dianZanCount;
    UIButton _dianzan;

    /// <summary>
    /// Holds the widget's height as it was in Awake.
    /// </summary>
    int _minHeight;
    int _index;
    uint _id;
    uint _typeId;

    public uint Id { get { return _id; } }
    public int Index { get { return _index; } }
    
    void Awake()
    {
        Transform tf = this.transform;

        _self = this.GetComponent<UIWidget>();
        _minHeight = _self.height;
        _border = tf.Find("Border").GetComponent<UISprite>();
        _flag = tf.Find("Flag").GetComponent<UISprite>();
        _userLv = tf.Find("TextLevel").GetComponent<UILabel>();
        _userName = tf.Find("UserName").GetComponent<UILabel>();
        _userComment = tf.Find("UserComment/Comment").GetComponent<UILabel>();
        _dianZanCount = tf.Find("DianZan/DianZanCount").GetComponent<UILabel>();
        _dianzan = tf.Find("DianZan").GetComponent<UIButton>();

        EventDelegate.Add(_dianzan.onClick, OnDianZan);
    }

    //注意改变height
    public void SetInfo(network.pb_hero_forum_info info, int index, uint typeId)
    {
        // Rows alternate their background alpha: an even index gets 0.588 and an odd index gets
        // 0.392.
        if (index % 2 == 0)
        {
            _border.alpha = 0.588f;
        }
        else
        {
            _border.alpha = 0.392f;
        }

        _index = index;
        _id = info.id;
        _typeId = typeId;

        _userComment.text = info.content;
        // Comment text taller than 68 grows the row to the text height plus 22, so 90 gives 112;
        // shorter text leaves the height as it is.
        if (_userComment.height > 68)
        {
            _self.height = _userComment.height + 22;
        }

        _userLv.text = string.Format("LV{0}", info.player_level);
        _userName.text = info.player_name;
        _flag.enabled = info.is_hot;
        _dianZanCount.text = info.like_count.ToString();
    }

    public void SetInfo(int index)
    {
        _index = index;
        if (index % 2 == 0)
        {
            _border.alpha = 0.588f;
        }
        else
        {
            _border.alpha = 0.392f;
        }
    }

    void OnDianZan()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        // The throttle uses one timestamp in GameData shared by every row, and 180000 ms is three
        // minutes. The timestamp is set when the request is sent, not when a reply arrives.
        if (Time.realTimeMilli - GameData.HERO_FORUM.LastDianzan > 180000)
        {
            network.cs_hero_forum_like toSend = new network.cs_hero_forum_like();
            toSend.type_id = _typeId;
            toSend.id = _id;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_FORUM_LIKE, toSend);
            GameData.HERO_FORUM.LastDianzan = Time.realTimeMilli;
        }
        else
        {
            TipsUtils.ShowTextTips("两次点赞至少隔3分钟", null, "关闭");
        }
    }
}
