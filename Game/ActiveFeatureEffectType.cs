/// <summary>
/// Three effect kinds, valued 0 to 2 in declaration order.
/// </summary>
public enum ActiveFeatureEffectType
{
	UI_1,
	UI_2,
	SCENE3D,
}
