/*
 * A static registry that drives every added fly effect each frame from Update. Effects whose Time
 * is exactly 0 go to a separate list that is never capped. All others share a list capped at 30
 * entries, including effects built with time -1 and no speed. An entry leaves its list once its
 * _destroyed flag is set or its Update throws. ClearDeadFlyTexts also drops entries whose object
 * is gone.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlyTextManager
{
	protected static List<FlyTextBase> _flyTexts = new List<FlyTextBase>();
    protected static List<FlyTextBase> _foreverFlyTexts = new List<FlyTextBase>();

	public static void AddFlyText (FlyTextBase ft)
	{
		if (ft != null)
        {
            if(ft.Time != 0)
                _flyTexts.Add(ft);
            else
                _foreverFlyTexts.Add(ft);

            ft.Start();
		}
	}

	public static void Update (float deltaTime)
	{
		// Past the cap, the oldest entries are destroyed first. With 35 entries, indices 0 to 4
		// are destroyed and then purged.
		if (_flyTexts.Count > 30)
		{
			for (int i = 0; i < _flyTexts.Count - 30; i++)
			{
				_flyTexts[i].Destroy();
			}
			ClearDeadFlyTexts();
		}

		// Walking backwards keeps RemoveAt from shifting entries that have not been visited yet.
		for (int i = _flyTexts.Count - 1; i >= 0; i--)
		{
            if (_flyTexts[i]._destroyed)
            {
                _flyTexts.RemoveAt(i);
                continue;
            }

		    try
		    {
                _flyTexts[i].Update(deltaTime);
            }
		    catch (System.Exception e)
		    {
                Debug.Log("Effect Error: ");
                Debug.Log(e.ToString());
		        _flyTexts.RemoveAt(i);
		    }
		}

        for (int i = _foreverFlyTexts.Count - 1; i >= 0; i--)
        {
            if (_foreverFlyTexts[i]._destroyed)
            {
                _foreverFlyTexts.RemoveAt(i);
                continue;
            }
            try
            {
                _foreverFlyTexts[i].Update(deltaTime);
            }
            catch (System.Exception e)
            {
                Debug.Log("Effect Error: ");
                Debug.Log(e.ToString());
                // The broken entry is held in a local so it can still be destroyed after it leaves
                // the list.
                FlyTextBase broken = _foreverFlyTexts[i];
                _foreverFlyTexts.RemoveAt(i);
                broken.Destroy();
            }
        }
	}

	public static void ClearDeadFlyTexts ()
	{
		for (int i = _flyTexts.Count - 1; i >= 0; i--)
        {
            if (_flyTexts[i]._destroyed || _flyTexts[i].FlyObject == null)
            {
                _flyTexts.RemoveAt(i);
			}
		}
        for (int i = _foreverFlyTexts.Count - 1; i >= 0; i--)
        {
            if (_foreverFlyTexts[i]._destroyed || _foreverFlyTexts[i].FlyObject == null)
            {
                _foreverFlyTexts.RemoveAt(i);
            }
        }
	}
}
