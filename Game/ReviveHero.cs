/*
 * After the given delay, revives the dead hero's whole camp list, unless that hero is no longer
 * really dead. It then swaps the hero in and moves it to BornPlace with its nav agent disabled.
 */
using System.Collections.Generic;

public class ReviveHero
{
	private MobaPlayer _role;

	private List<PlayerRole> _roleList;

	public ReviveHero(MobaPlayer role, int time, List<PlayerRole> roleList)
	{
		_role = role;
		_roleList = roleList;
		new Timer(time, Revive);
	}

	protected void Revive()
	{
		if (!_role.isReallyDead)
		{
			return;
		}
		foreach (PlayerRole role in _roleList)
		{
			if (role != null)
			{
				role.Revive();
			}
		}
		_role.SwapIn();
		_role.NavMeshA.enabled = false;
		_role.GameView.transform.position = _role.BornPlace;
		_role.NavMeshA.enabled = true;
	}
}
