/*
 * Controls the infinite-mode difficulty selection window on layer 3; Init only loads the prefab
 * and attaches InfiniteDifficultySelect.
 */
using UnityEngine;

public class InfiniteDifficultySelectController : ControllerBase
{
    public InfiniteDifficultySelectController()
    {
        _windowPath = new string[] {
            "Windows/Infinite/InfiniteDifficultySelect.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<InfiniteDifficultySelect>();
    }
}
