/*
 * Singleton that tracks story progress: the last finished story id and the next configured id to
 * play. On construction it indexes GameConfig.story by tuitu_id, so the story config must be
 * loaded before Instance is first used. Init loads the player's last story and finds the next one.
 * HasStory reports whether a story of a type is due for a tuitu id. BuildStoryWin opens the story
 * window and pauses any running battle. Complete records the id, finds the next story, resumes the
 * battle, notifies listeners and reports the id to the server.
 */
using System;
using System.Collections.Generic;

internal class StoryManager
{
    public static class StoryType
    {
        public const int BEFORE_FIRST_BATTLE = 1;
    }

    private static StoryManager _instance;
	/// <summary>
	/// Maps each tuitu_id to every story type configured for it, keeping duplicates; HasStory uses
	/// it for a quick existence check.
	/// </summary>
	private Dictionary<int, List<int>> _story_data = new Dictionary<int, List<int>>();
	
	private int _story_id;
	/// <summary>
	/// 0 means no configured story lies within the search window after _story_id.
	/// </summary>
	private int _next_story_id;
	
	private bool _storying;
	
	public GameEvent.StoryComplete StoryComplete;
    public StoryManager()
    {
		InitStoryData();
    }

    public static StoryManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new StoryManager();
            }
            return _instance;
        }
    }

	public void Init()
	{
		_story_id = GameData.PLAYER_DATA.StoryId;
		CalculateNextStoryId();
	}
	
	public bool Storying{
		get{
			return _storying;
		}
	}
	/// <summary>
	/// 是否有剧情
	/// </summary>
	/// <param name="type">
	/// 1:战前，2:战后
	/// </param>
	public bool HasStory(int tuitu_id, int type = 1)
	{
		if(HasNextStory())
		{
			// Quick path: the next story itself has this tuitu id and type.
			if(GameConfig.story[_next_story_id].tuitu_id == tuitu_id && GameConfig.story[_next_story_id].type == type)
				return true;
			
			// Otherwise the first matching key at or above the current next id, in enumeration
			// order, becomes the next story, which skips any stories between. For example, with
			// next 5 and story 8 matching, _next_story_id becomes 8.
			if(_story_data.ContainsKey(tuitu_id) && _story_data[tuitu_id].Contains(type))
			{
				foreach(int key in GameConfig.story.Keys)
				{
					if(GameConfig.story[key].tuitu_id == tuitu_id && GameConfig.story[key].type == type
						&& _next_story_id <= key)
					{
						_next_story_id = key;
						return true;
					}
				}
			}
		}
		return false;
	}
	
	public void BuildStoryWin(int id = 0)
	{
		// A positive id overrides the computed next story; the default 0 plays _next_story_id.
		if(id > 0)
			_next_story_id = id;
		_storying = true;
		StoryController sc = (StoryController)ControlerManager.GetControler("StoryWin");
		sc.Create();
		// Complete removes this subscription after disposing the window.
		sc.StoryComplete += Complete;
		
		sc.SetStoryId(_next_story_id);
        // Pauses an ongoing battle while the story shows; Complete resumes it.
        if (MyScene.GetInstance().NowBattleScene != null)
            (ControlerManager.GetControler("BattleWin") as BattleControler).SetStop(true);
    }
	
	public bool HasNextStory()
	{
		return _next_story_id > 0;
	}
	
	private void Complete()
	{
		// Marks the played story as finished before the next one is computed from it.
		_story_id = _next_story_id;
		_storying = false;
		CalculateNextStoryId();

        if (MyScene.GetInstance().NowBattleScene != null)
            (ControlerManager.GetControler("BattleWin") as BattleControler).SetStop(false);

		StoryController sc = (StoryController)ControlerManager.GetControler("StoryWin");
		sc.Dispose();
		sc.StoryComplete -= Complete;
		
		// Listeners run after the window is gone and the next id is already known.
		if(StoryComplete != null)
			StoryComplete();

        network.cs_player_plot_record record = new network.cs_player_plot_record();
        record.id = (uint)_story_id;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_PLOT_RECORD, record);
	}
	
	#region 剧情数据
	
	/// <summary>
	/// 计算下一段剧情的id
	/// </summary>
	private void CalculateNextStoryId()
	{
		_next_story_id = 0;
		// Searches only the ten ids after the last finished one. With _story_id 3 it checks 4 to
		// 13 and takes the first configured id; if none is found it stays 0 and HasNextStory
		// returns false.
		for(int i = _story_id + 1; i < _story_id + 11; i++)
		{
			if(GameConfig.story.ContainsKey(i)){
				_next_story_id = i;
				break;
			}
		}
	}
	
	/// <summary>
	/// 初始化剧情数据列表，便于查询
	/// </summary>
	private void InitStoryData()
	{
		foreach(int key in GameConfig.story.Keys)
		{
			int tuitu_id = GameConfig.story[key].tuitu_id;
			// Creates the list the first time a tuitu_id is seen, so later stories for the same id
			// append to it.
			if(!_story_data.ContainsKey(tuitu_id))
				_story_data.Add(tuitu_id, new List<int>());
			
			List<int> types = _story_data[tuitu_id];
			types.Add(GameConfig.story[key].type);
		}
	}
	#endregion
}
