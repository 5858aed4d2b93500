/*
 * Singleton that builds a GuildBattleScene for the given id and hands it to MyScene, which
 * switches to it.
 */
using network;

public class MyGuildTuitu
{
    public MyGuildTuitu() { }

    private static MyGuildTuitu _instance = null;

    public static MyGuildTuitu Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MyGuildTuitu();
            }
            return _instance;
        }
    }

    public void SetGuildTuitu(int id)
    {
        GuildBattleScene scene = new GuildBattleScene(id);
        MyScene.GetInstance().SetScene(scene);
    }
}
