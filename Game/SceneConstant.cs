/*
 * Keeps tuning values in static fields whose literal defaults hold until Initialize runs, which
 * must happen after the game config is loaded. Initialize replaces most of the fields from
 * GameConfig's parameter tables and builds SKILL_OPEN_STRENGTHEN. Fields it does not assign, such
 * as GRAVITY, DASH_RANGE and the MAX_*_ROLE counts, keep their literal values.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class SceneConstant
{
	public static float COLLIDER_HEIGHT = 4;
	public static float GRAVITY = 30;
	
	public static float IMPULSE_RADIUS = 2;
	public static float IMPULSE_DISTANCE = 4;
	public static float IMPULSE_SPEED = 20;
	
	public static float ROLE_CD = 20;
	public static float EXPEDITION_ROLE_CD = 10;
	
	public static float DASH_RATE = 1.4f;
	public static float DASH_RANGE = 3.6f;
	public static float DASH_TIME = 1.25f;
	public static float TARGET_FOR_WATCH_DIS = 15;
	
	public static float GANK_TIME = 10;
	
	public static float EXPEDITION_INVITE_CD = 99;
	public static float EXPEDITION_INVITE_TIME = 20;
	
	public static int MAX_QUALITY_STAR = 6; // 最大品质
	
	public static float ATTR_FLY_TEXT_CD = 10; // 飘字起飞的CD
	public static float BODY_SHAKE_TIME = 0.2f;

	public static Dictionary<int, int> SKILL_OPEN_STRENGTHEN = new Dictionary<int, int>(); // 根据强化解锁技能

	public static int MAX_EXPEDITION_ROLE = 4;
	public static int MAX_BATTLE_ROLE = 3;
	public static int MAX_ASYN_PVP_ROLE = 5;
	public static int MAX_INFINITE_ROLE = 3;
	public static int MAX_CAMPAIGN_ROLE = 3;
	
	public static float INFINITE_INVITE_CD = 60;
	
	public static int MINE_ENERGY_RECOVRY_SECOND = 1200; // 每20分钟恢复1
	
	public static void Initialize() { // config加载完成后调用
		IMPULSE_RADIUS 		= GameConfig.game_param_float["IMPULSE_RADIUS"];
		IMPULSE_DISTANCE 	= GameConfig.game_param_float["IMPULSE_DISTANCE"];
		IMPULSE_SPEED 		= GameConfig.game_param_float["IMPULSE_SPEED"];
		ROLE_CD 			= GameConfig.game_param_float["ROLE_CD"];
		EXPEDITION_ROLE_CD 	= GameConfig.game_param_float["EXPEDITION_ROLE_CD"];
		DASH_RATE 			= GameConfig.game_param_float["DASH_RATE"];
		DASH_TIME 			= GameConfig.game_param_float["DASH_TIME"];
		TARGET_FOR_WATCH_DIS = GameConfig.game_param_float["TARGET_FOR_WATCH_DIS"];
		GANK_TIME 			= GameConfig.game_param_float["GANK_TIME"];
		EXPEDITION_INVITE_CD = GameConfig.game_param_float["EXPEDITION_INVITE_CD"];
		EXPEDITION_INVITE_TIME = GameConfig.game_param_float["EXPEDITION_INVITE_TIME"];
		MAX_QUALITY_STAR 	= GameConfig.game_param_int["MAX_QUALITY_STAR"];
		
		// For strengthen levels 0 to 9, each new highest skill_cls value maps to the first level
		// that reaches it. For example, maxima 1, 1, 2, 2, 3 give {1: 0, 2: 2, 3: 4}. A maximum of
		// 0 is never recorded.
		int max = 0; // 计算技能解锁条件
		for(int i=0; i<10; ++i) {
			// LINQ Max throws on an empty sequence, and hero_strengthen must have entries at
			// indices 0 to 9.
			int skillMax = GameConfig.hero_strengthen[i].skill_cls.Max();
			if(skillMax > max) {
				max = skillMax;
				SKILL_OPEN_STRENGTHEN[skillMax] = i;
			}
		}
	}
}
