/// <summary>
/// Holds one loading-tip record. Write copies the config row and derives the prefab path from its
/// atlas name, so an atlas "a" gives "Windows/BattleChangeWin/a.prefab".
/// </summary>
public class BattleChangeVO
{
    public string Atlas;
    public string Content;
    public int Id;
    public string Pic;
    public string path;

    public BattleChangeVO()
    {
    }

    public void Write(_unit_of_loading_tip data)
    {
        Atlas = data.atlas;
        Content = data.content;
        Id = data.id;
        Pic = data.pic;
        path = "Windows/BattleChangeWin/" + data.atlas + ".prefab";
    }
}
