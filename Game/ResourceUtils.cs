/*
 * Builds the list of asset paths that a hero, monster, role, level or skill needs, by reading
 * GameConfig tables and appending to a list the caller supplies. Skills pull in more assets
 * recursively: summoned monsters, transformation roles and the other_skill of multi-blast skills,
 * which in turn add their own roles and skills. Nothing is de-duplicated, so one path can appear
 * many times.
 */
using System.Collections.Generic;
using network;

public static class ResourceUtils{
	
	public static void GetAssetsForRole(List<string> list,hero hero)
	{
		string assetBase = hero.asset;
		GetRoleAssetBase(list,assetBase);
		
		// The part before the first '-' is the role key, e.g. "1001-2" gives "1001"; it keys
		// art_roles and prefixes skill_camera keys.
		string keyHead = assetBase.Split(new char[]{'-'})[0];
		
		//HERO SKILLS
		foreach(uint skill in hero.skills)
		{
			// Hero skill ids are divided by 1000 before lookup, e.g. 12003 gives 12 and camera key
			// "1001.12".
			GetAssetsForSkill(list,(int)skill/1000);
			
			string key = keyHead+"."+skill/1000;
			
			if(GameConfig.skill_camera.ContainsKey(key))
			{
				foreach(string asset in GameConfig.skill_camera[key].effectsetting_effectname)
				{
					list.Add("Effect/"+asset+".prefab");
				}
			}
		}
		
		//HERO TALENTS
		foreach(uint talent in hero.talents)
		{
			// The talent's item supplies a skill id that is used as is, without dividing by 1000.
			int skillId = GameConfig.items[(int)talent].skills[0];
			GetAssetsForSkill(list,skillId);
			
			string key = keyHead+"."+skillId;
			
			if(GameConfig.skill_camera.ContainsKey(key))
			{
				foreach(string asset in GameConfig.skill_camera[key].effectsetting_effectname)
				{
					list.Add("Effect/"+asset+".prefab");
				}
			}
		}
		//HERO NEW_ITEMS_SKILLS
		foreach(uint skill in hero.new_items_skills)
		{
			GetAssetsForSkill(list,(int)skill);
		}
		//HERO_STAR
		if(hero.star > 6)
		{
			foreach(string asset in GameConfig.art_roles[keyHead].max_strengthen_effects)
			{
				list.Add("Effect/"+asset+".prefab");
			}
		}
		if(hero.star > 12)
		{
			foreach(string asset in GameConfig.art_roles[keyHead].twice_reincarnation_effects)
			{
				list.Add("Effect/Texture/RoleAlpha/"+asset+".mat");
			}
		}
	}
	
	public static void GetAssetsForMonster(List<string>list,int monsterId)
	{
		_unit_of_monsters unit = GameConfig.monsters[monsterId];
		
		string assetBase = unit.asset;
		
		// Passing isHero true sends monster skill ids through the same divide-by-1000 path as hero
		// skills.
		GetAssetsForRole(list,assetBase,unit.skills,true);
	}
	
	public static void GetAssetsForRole(List<string>list,string name,int[] skillIds,bool isHero = false)
	{
		if(name == string.Empty || name == null)
		{
			return;
		}
		GetRoleAssetBase(list,name);
		string keyHead = name.Split(new char[]{'-'})[0];
		
		if(skillIds != null)
		{
			foreach(int skillID in skillIds)
			{
				if(isHero)
				{
					GetAssetsForSkill(list,skillID/1000);
				
					string key = keyHead+"."+skillID/1000;
					
					if(GameConfig.skill_camera.ContainsKey(key))
					{
						foreach(string asset in GameConfig.skill_camera[key].effectsetting_effectname)
						{
							list.Add("Effect/"+asset+".prefab");
						}
					}
				}
				else
				{
					GetAssetsForSkill(list,skillID);
				
					string key = keyHead+"."+skillID;
					
					if(GameConfig.skill_camera.ContainsKey(key))
					{
						foreach(string asset in GameConfig.skill_camera[key].effectsetting_effectname)
						{
							list.Add("Effect/"+asset+".prefab");
						}
					}
				}
				
			}
		}
	}
	
	public static void GetRoleAssetBase(List<string>list,string name)
	{
		// The model path repeats the name, e.g. "Role/1001-2/1001-2M.prefab".
		list.Add("Role/"+name+"/"+name+"M.prefab");
		
		string roleId = name.Split(new char[]{'-'})[0];
		_unit_of_art_roles unit = GameConfig.art_roles[roleId];
		
		// An id equal to NoneEffectId adds nothing; any other id must exist in GameConfig.effects.
		if(unit.ballistic != EffectPiecer.NoneEffectId)
		{
			list.Add(GameConfig.effects[unit.ballistic].asset);
		}
		if(unit.hit_effect != EffectPiecer.NoneEffectId)
		{
			list.Add(GameConfig.effects[unit.hit_effect].asset);
		}
		if(unit.sword_light != EffectPiecer.NoneEffectId)
		{
			list.Add(GameConfig.effects[unit.sword_light].asset);
		}
		if(unit.sound_attack.Length > 0)
		{
			list.Add(unit.sound_attack);
		}
		if(unit.sound_dead.Length > 0)
		{
			list.Add(unit.sound_dead);
		}
		if(unit.sound_hurted.Length > 0)
		{
			list.Add(unit.sound_hurted);
		}
		foreach(string sound in unit.special_sound)
		{
			list.Add(sound);
		}
	}
	
	public static void GetAssetsForLevel(List<string> list,int id)
	{
		list.Add("Level/"+GameConfig.base_scene_assets[id].asset+".unity");
	}
	
	public static void GetAssetsForSkill(List<string> list,int id)
	{
		// Any failure, such as a key missing from GameConfig.skills, is caught and only the id is
		// logged; paths added before the failure stay in the list.
		try{
			if(GameConfig.assets_skills.ContainsKey(id))
			{
				foreach(string asset in GameConfig.assets_skills[id])
				{
					list.Add(asset);
				}
			}
			if(GameConfig.assets_skills_monsters.ContainsKey(id))
			{
				foreach(int monId in GameConfig.assets_skills_monsters[id])
				{
					GetAssetsForMonster(list,monId);
				}
			}
			if(GameConfig.assets_skills_change.ContainsKey(id))
			{
				foreach(string roleName in GameConfig.assets_skills_change[id])
				{
					GetAssetsForRole(list,roleName,null);
				}
			}
			// GameConfig.skills is keyed by id times 1000, e.g. id 12 reads entry 12000.
			if(GameConfig.skills[id * 1000].type == (int)ENUM_SKILL_TYPE.MULTIPLE_BLAST)
			{
				GetAssetsForSkill(list,GameConfig.skills[id * 1000].other_skill);
			}
		}
		catch(System.Exception)
		{
			NGUIDebug.Log(id);
		}
	}
	
	public static void GetListToList(List<string> list,string[] assets){
		foreach(string s in assets){
			list.Add(s);
		}
	}
}
