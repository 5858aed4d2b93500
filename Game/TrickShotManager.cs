/// <summary>
/// Holds at most one skill camera and one boss-kill camera as static singletons, and the boss-kill
/// camera takes priority. Starting it disposes an active skill camera, and while it runs, skill
/// cameras are blocked. Update advances whichever camera is current and drops disposed ones.
/// </summary>
public class TrickShotManager
{
    public static SkillCamera nowSkillCam;
    public static BossKillTrickCamera nowBossKillCam;
    //主角斩杀镜头,单例

    //测试 战斗内玩家技能的释放镜头
    public static void SetSkillCam(RoleBase role, GameEvent.StartSkill startSkillFunc, ControllerInput order)
    {
        // While a boss-kill camera is active, or while the battle is sped up, the skill starts
        // straight away with no camera.
        if ((nowBossKillCam != null && !nowBossKillCam.disposed) || Time.BattleAccel > 1f)
        {
            startSkillFunc(order);
            return;
        }
        else
            nowBossKillCam = null;
        // be careful when dispose number stack
        if (nowSkillCam != null && !nowSkillCam.disposed)
        {
            nowSkillCam.Dispose();
        }
        nowSkillCam = new SkillCamera(role, startSkillFunc, order);
        // A camera can already be disposed when its constructor returns; the reference is then
        // cleared and Start is not called.
        if (nowSkillCam.disposed)
        {
            nowSkillCam = null;
            return;
        }
        nowSkillCam.Start();
    }

    public static void SetBossKillCam(RoleBase boss, params RoleBase[] roles)
    {
        if (nowSkillCam != null && !nowSkillCam.disposed)
        {
            nowSkillCam.Dispose();
            nowSkillCam = null;
        }
        if (nowBossKillCam != null && !nowBossKillCam.disposed)
        {
            nowBossKillCam.Dispose();
        }
        nowBossKillCam = new BossKillTrickCamera(boss, roles);
        if (nowBossKillCam.disposed)
        {
            nowBossKillCam = null;
            return;
        }
        nowBossKillCam.Start();
    }

    public static void Update()
    {
        if (nowBossKillCam != null)
        {
            if (nowBossKillCam.disposed)
            {
                nowBossKillCam = null;
            }
            else
            {
                nowBossKillCam.Update();
            }
        }
        // The skill camera is updated only when no boss-kill camera remains.
        if (nowBossKillCam == null && nowSkillCam != null)
        {
            if (nowSkillCam.disposed)
            {
                nowSkillCam = null;
            }
            else
            {
                nowSkillCam.Update();
            }
        }
    }
}
