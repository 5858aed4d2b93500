/*
 * Steps through the numbered dialog lines of a configured story, showing each one in StoryWin and
 * raising StoryComplete when the next step number has no dialog.
 */
using UnityEngine;

public class StoryController : ControllerBase
{
	private int _story_id;
	private int _current_step;
	private bool _init_flag;
	public GameEvent.StoryComplete StoryComplete;	
	
	public StoryController ()
	{
		_windowPath = new string[] {"Windows/Guide/StoryWin.prefab" ,
			"Windows/Icon/Body1/Body1Atlas.prefab" ,"Windows/Icon/Body2/Body2Atlas.prefab"};
		
	}	
	
	protected override void Init ()
	{
		base.Init ();
		_mono_object.AddComponent<StoryWin>();
		
		// If SetStoryId ran before the window existed it left this flag set, so the first line is
		// shown once Init has attached StoryWin.
		if(_init_flag)
		{
			_init_flag = false;
			NextDialog();
		}
	}
	
	public void SetStoryId(int id)
	{
		_story_id = id;
		_current_step = 0;
		if(_mono_object!=null)
		{
			//初始打开剧情框
			NextDialog();
		}
		else
		{
			_init_flag = true;
		}
	}
	
	public void NextDialog()
	{
		// Steps start at 1: SetStoryId resets the counter to 0, and NextDialog increments it
		// before the lookup.
		_current_step++;
		bool has_next = GameConfig.story[_story_id].dialog.ContainsKey(_current_step);
        if (has_next)
        {
			Dialog diag = GameConfig.story[_story_id].dialog[_current_step];
			_mono_object.GetComponent<StoryWin>().ShowDialog(diag.position,diag.avatar,diag.name,diag.words);
		}
		else
		{
			if(StoryComplete!=null)
				StoryComplete();			
		}
	}
}
