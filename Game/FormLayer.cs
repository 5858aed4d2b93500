/// <summary>
/// Layer of a window form; the values are WindowLayer's first to dialog layers.
/// </summary>
public enum FormLayer
{
    FORM_NORMAL = 1,
    FORM_NORMAL_MID,
    FORM_POP,
    FORM_TOP,
}
