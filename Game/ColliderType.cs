/// <summary>
/// Five collider shapes, valued 0 to 4 in declaration order.
/// </summary>
public enum ColliderType
{
    ROUND,
    RECTANGLE,
    SECTOR30,
    SECTOR60,
    SECTOR90
}
