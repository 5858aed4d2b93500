/*
 * Holds the player's title list and selected title, filled by the two server messages registered
 * in the constructor. The info message replaces both the list and the selected id, while the
 * choose reply changes only the id on success. Both then rebuild the selected title through
 * RefreshChosen and fire their callback.
 */
using System.Collections.Generic;
public class TitleData
{
    protected uint _chosenTitleId;
    protected List< network.pb_player_title> _titleAll;
    protected network.pb_player_title _chosenTitle;

    public DataEvent.ProtoSignal TitleFunc = delegate() { };
    public DataEvent.ProtoSignal TitleChosenFunc = delegate() { };
    public TitleData()
    {
        _titleAll =  new List<network.pb_player_title>();
        _chosenTitleId = 0;
        _chosenTitle = null;
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_PLAYER_TITLE_INFO, UpdateTitleInfo);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_TITLE_CHOOSE_BACK, UpdateTitleChoose);
    }
    protected void UpdateTitleInfo( object proto)
    {
        network.sc_update_player_title_info response = proto as network.sc_update_player_title_info;
        _chosenTitleId = response.id;
        _titleAll = response.all_list;
        RefreshChosen();
        TitleFunc();
    }
    protected void UpdateTitleChoose( object proto)
    {
        network.sc_player_title_choose_back reponse = proto as network.sc_player_title_choose_back;
        // Result 0 applies the new choice; 1 and 2 only show a tip and keep the old one; other
        // values do nothing, yet TitleChosenFunc fires for every result.
        switch ( reponse.result)
        {
            case 0:
                _chosenTitleId = reponse.id;
                RefreshChosen();
                break;
            case 1:// "title is not exists";
                TipsUtils.ShowTextTips("称号不存在",null,"关闭");
                break;
            case 2:// "can not get this title";
                TipsUtils.ShowTextTips("称号未获取",null,"关闭");
                break;
        }
        TitleChosenFunc();
    }
    /// <summary>
    /// Looks up the selected id in the current list; id 0, or an id not in the list, yields an
    /// empty title, so ChosenTitle is null before the first refresh but never after it.
    /// </summary>
    protected void RefreshChosen()
    {
        _chosenTitle = null;
        if (_chosenTitleId != 0)
        {
            foreach (network.pb_player_title title in _titleAll)
            {
                if ( title.id == _chosenTitleId)
                {
                    _chosenTitle = title;
                    break;
                }
            }
        }
        if ( _chosenTitle == null){
            _chosenTitle = new network.pb_player_title();
        }
    }
    public List<network.pb_player_title> TitleAll{
        get{
            return _titleAll;
        }
    }
    public network.pb_player_title ChosenTitle{
        get{
            return _chosenTitle;
        }
    }

}
