/// <summary>
/// States for ObjectBase.SetModelActive: -1 hides the model and 0 leaves it shown.
/// </summary>
public enum ModelStatus
{
    ON = 0,
}
