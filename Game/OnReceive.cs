/// <summary>
/// Handler type that receives an integer mission id and returns nothing.
/// </summary>
public delegate void OnReceive(int missionId);
