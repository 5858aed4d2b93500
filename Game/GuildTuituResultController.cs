/*
 * Opens the guild result window and attaches its GuildTuituResult component, with no parameters or
 * event handling.
 */
using UnityEngine;
using static GameEvent;

public class GuildTuituResultController : ControllerBase
{
    public GuildTuituResultController()
    {
        _windowPath = new string[]{"Windows/Guild/GuildTuituResult.prefab"};
    }

    protected override void Init()
    {
		base.Init();
        _mono_object.AddComponent<GuildTuituResult>();
    }
}
