/// <summary>
/// Window layers as WindowManager schedules them: a first-layer window clears the stack, a
/// second-layer one hides it, third-layer ones replace each other, main and dialog windows stay
/// off the stack.
/// </summary>
public enum WindowLayer
{
    EMainLayer,
    EFirstLayer,
    ESecondLayer,
    EThirdlayer,
    EDialog,
    Mains = EFirstLayer,
    Actives = ESecondLayer,
    PopOuts = EThirdlayer,
}
