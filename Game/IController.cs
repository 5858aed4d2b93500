/// <summary>
/// Contract for objects with a Create step that reports success and a disposal step.
/// </summary>
public interface IController
{
    bool Create();
    void Dispose();
}
