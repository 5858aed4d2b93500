/// <summary>
/// One change of a role's attribute: a fixed value, a percent, how long it lasts, the delay before
/// it starts, and the effect shown (0 for none).
/// </summary>
public struct BuffVO
{
    public float value;
    public float percent;
    public float time;
    public float delay;
    public int effect;

    public BuffVO(float value = 0f, float percent = 0f, float time = 0f, float delay = 0f, int effect = 0)
    {
        this.value = value;
        this.percent = percent;
        this.time = time;
        this.delay = delay;
        this.effect = effect;
    }
}
