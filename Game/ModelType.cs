/// <summary>
/// Slots of ObjectBase._modelActiveState: 0 is the off-screen culling in Animations, 1 a skill
/// that hides the model.
/// </summary>
public enum ModelType
{
    MT_EFFECT = 1,
}
