/// <summary>
/// Click handler type that receives the clicked item's unsigned integer id.
/// </summary>
public delegate void MenuItemClick(uint id);
