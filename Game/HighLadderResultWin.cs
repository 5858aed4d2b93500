/*
 * Shows the end-of-match summary. SetResult picks title and trophy sprites from a result code and
 * writes the score and honour lines. The return button closes this window and then leaves the
 * battle scene for the main scene, so SetResult is expected to be called while a battle scene is
 * current.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class HighLadderResultWin : MonoBehaviour {

    private UISprite _titleIcon;

    private UILabel _textScore;

    private UILabel _textHonor;

    private UISprite _trophyIcon;

    private List<DataRole> _dataRoles;

    private GameObject _currentHeroItem;

    void Awake()
    {
        this._titleIcon = transform.Find("Background/Content/TitleBar/Text").GetComponent<UISprite>();
        this._textScore = transform.Find("Background/Content/TextScore").GetComponent<UILabel>();
        this._textHonor = transform.Find("Background/Content/TextGlory").GetComponent<UILabel>();
        this._trophyIcon = transform.Find("Background/Content/TrophyIcon/Icon").GetComponent<UISprite>();
        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonReturn").gameObject).onClick = OnClose;
    }

    /// <summary>
    /// 设置战斗结果
    /// result：(1-win;2-lose;3-draw)
    /// </summary>
    public void SetResult(int result, int score, int honor)
    {
        // Any code other than 1 or 2 falls to the draw branch, which reuses the win trophy with a
        // draw title.
        if (result == 1)
        {
            this._titleIcon.spriteName = "FightingWin";
            this._trophyIcon.spriteName = "TrophyWin";
        }
        else if (result == 2)
        {
            this._titleIcon.spriteName = "FightingLose";
            this._trophyIcon.spriteName = "TrophyLose";
        }
        else
        {
            this._titleIcon.spriteName = "FightingDraw";
            this._trophyIcon.spriteName = "TrophyWin";
        }
        // A non-negative score gets an explicit "+", e.g. 0 shows "+0". A negative score prints
        // its own minus sign, e.g. -5 shows "-5".
        if(score >= 0)
        {
            this._textScore.text = string.Format("[ffeba7]积分：[-][fff6d7]+{0}[-]", score);
        }
        else
        {
            this._textScore.text = string.Format("[ffeba7]积分：[-][fff6d7]{0}[-]", score);
        }
        // Honour is always written with a leading "+", whatever its sign.
        this._textHonor.text = string.Format("[ffeba7]荣誉：[-][fff6d7]+{0}[-]", honor);
    }

    private void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().CloseWindow("HighLadderResultWin");
        // Runs after the window is closed, so the summary is gone before the scene switch starts.
        MyScene.GetInstance().NowBattleScene.ExitToMain(true);
    }
}
