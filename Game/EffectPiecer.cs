/// <summary>
/// Effect id 0 stands for no effect, as in RoleBase for a role without a ballistic effect.
/// </summary>
public class EffectPiecer
{
    public const int NoneEffectId = 0;
}
