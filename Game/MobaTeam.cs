/*
 * Holds one side's lane state: fountain, headquarters, camp and tower lists, spawned creeps and
 * soul points. AllCampDestroyed is true when every camp tower is dead, including when the list is
 * empty.
 */
using System.Collections.Generic;

public class MobaTeam
{
	public int TeamCamp;

	public Fountain Fountain;

	public Tower Headquarters;

	public List<Tower> Camps;

	public List<Tower> Towers;

	public List<MobaMonster> Creeps;

	public int SoulPoint;

	public MobaTeam(int teamCamp)
	{
		TeamCamp = teamCamp;
		Camps = new List<Tower>();
		Towers = new List<Tower>();
		Creeps = new List<MobaMonster>();
		SoulPoint = 0;
	}

	public bool AllCampDestroyed
	{
		get
		{
			bool result = true;
			foreach (Tower camp in Camps)
			{
				if (!camp.isDead)
				{
					result = false;
					break;
				}
			}
			return result;
		}
	}
}
