using System.Collections.Generic;

/// <summary>
/// The export plan's resource groups. Each group is an Asset in Dependencies.xml whose
/// dependencies are the resources loaded under that group's name (the load sign); a battle group
/// is BattleRAMPath plus the scene id.
/// </summary>
public class ExporterPlan
{
    public const string WindowPath = "Window";
    public const string WindowControllerPath = "WindowController";
    public const string BattleRAMPath = "BattleRAM/";
    public const string FirstBattle = "FirstBattle/";
    private const string CampaignPath = "Campaign/";

    /// <summary>
    /// Resources the next scene adds to its group; taken by the next GetDependencies only.
    /// </summary>
    public static List<string> CustomAssets;

    public static string[] GetDependencies(string path)
    {
        List<string> list = new List<string>();
        string[] dependencies = DependenciesData.GetInstance().GetFullDependencies(path);
        if (dependencies != null)
        {
            list.AddRange(dependencies);
        }
        if (CustomAssets != null)
        {
            list.AddRange(CustomAssets);
            CustomAssets = null;
        }
        return list.ToArray();
    }

    /// <summary>
    /// A campaign scene loads its own battle group and the group of its campaign type.
    /// </summary>
    public static List<string> GetCampaignDependencies(int id, int type)
    {
        List<string> list = new List<string>(GetDependencies(BattleRAMPath + id));
        list.AddRange(GetDependencies(CampaignPath + type));
        return list;
    }
}
