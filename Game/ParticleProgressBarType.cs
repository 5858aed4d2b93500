/*
 * Bar kinds numbered 1 to 6; the MOBA, FRIEND and ENEMY names are aliases sharing those values.
 */
using UnityEngine;

public enum ParticleProgressBarType
{
	PLAYERBAR = 1,//玩家
	ENEMYBAR = 2,//敌人
	KEEPEFFECT = 3,//一直在
	SUMMONBAR = 4,
	SUMMONENEMYBAR = 5,
	SUMMONEXPEDITIONBAR = 6,//召唤物自己
	MOBABLUEBAR = PLAYERBAR,
	MOBAREDBAR = ENEMYBAR,
	SUMMON_FRIEND = SUMMONBAR,
	SUMMON_ENEMY = SUMMONENEMYBAR,
	PLAYER_FRIEND = PLAYERBAR,
	PLAYER_ENEMY = ENEMYBAR,
}
