/*
 * Runs a battle whose player team comes from the arena data and whose enemies come either from the
 * arena enemy team or, when no enemy position map exists, from the monster waves of the current
 * small map's battle-field table. SetupRolesData also caches loaded hero models, records the map
 * ids, and gathers the first pet's skills as extra effects. SetupPlugins runs the base setup and
 * adds an enemy auto plugin, and Update ticks the battle, keeps the player plugin in step with
 * isAutoFight, and treats a time-up as a loss.
 */
using System.Collections.Generic;
using IXMENEX;
using SOLRAZO.Battle;
using UnityEngine;
using UnityEngine.Serialization;

public class SOLRAZOBattleProxy_StrongHold : SOLRAZOBattleProxy
{
	//敌方自动操作插件
	SOLRAZOAutoBattlePlugin EnemyAutoPlugin;
	
	protected override void SetupRolesData()
	{
		BattleUnitManager UnitHandle = battleManager.UnitHandle;
		if (!PlayerInfoManager.ValidInstance)
		{
			Debuger.LogError("can not find PlayerInfoManager!!!!!");
			return;
		}
		
		List<GameObject> heroModel = null;
		// Already-loaded hero models are registered in the preload cache under their GameObject
		// names.
		heroModel = UnitHandle.heroPoses.GetAllLoadedHeroModel();
		if (heroModel != null && heroModel.Count > 0)
		{
			var charPreLoad = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
			if (charPreLoad != null)
			{
				foreach (GameObject go in heroModel)
				{
					charPreLoad.SetCharGo(go.name, go);
				}
			}
		}
		
		ArenaData arenaData = PlayerInfoManager.Instance.SArenaData;
		
		List<BattleUnitData> PlayerList = new List<BattleUnitData>();
		List<BattleUnitData> EnemyList = new List<BattleUnitData>();
		// Null unit data is added to these lists too; the role loops below skip null entries.
		for (int i = 0; i < arenaData.DefencePos.Count; i++)
		{
			BattleUnitData unitData = UnitHandle.GetUnitData(arenaData.DefencePos[i].heroId);
			if (unitData != null)
				unitData.pos = arenaData.DefencePos[i].position;
			PlayerList.Add(unitData);
		}

		for (int i = 0; i < arenaData.EnemyFightTeam.Count; i++)
		{
			BattleUnitData unitData = UnitHandle.GetUnitData(arenaData.EnemyFightTeam[i].heroId);
			if (unitData != null)
				unitData.pos = arenaData.EnemyFightTeam[i].position;
			EnemyList.Add(unitData);
		}
		
		Dictionary<string, int> selfPos = SOLRAZOBattleDataUtilities.GetRolePos(PlayerList);
		Dictionary<string, int> enemyPos = SOLRAZOBattleDataUtilities.GetRolePos(EnemyList);
		// Only the player side is required; a null enemy position map selects the monster-table
		// branch below.
		if (selfPos == null  || selfPos.Count < 1) return;
		
		// The map id comes from the battle manager's current small map and feeds mapID, mapDataId
		// and mapType.
		int newBattleMap = battleManager.MapData.CurrentSmallMapData.smallMapStaticData.id;
		
		mapID = newBattleMap;
		mapDataId = newBattleMap;
		
		mapType = SOLRAZOBattleDataUtilities.GetBattleMapIndex(newBattleMap);

		CurrentSmallMapData = battleManager.MapData.CurrentSmallMapData;
		//装备战斗回放所需的玩家数据
		foreach (BattleUnitData tempData in PlayerList)
		{
			if (tempData == null || !selfPos.ContainsKey(tempData.id))
				continue;
			SOLRAZORoleAllData roleData = new SOLRAZORoleAllData();
			//赋值基础信息
			roleData.serverId = tempData.id;
			roleData.roleId = tempData.unitSId;
			roleData.posIndex = selfPos[roleData.serverId];
			// Player roles carry the unit's initial HP, cast to long, and initial energy; enemy
			// roles in the else branch carry only HP.
			roleData.InitHp = (long)tempData.initHp;
			roleData.InitMp = tempData.init_energy;
			roleData.isEnemy = false;
			//装备已解锁的技能
			if (tempData.have_skill != null && tempData.have_skill.Count > 0)
				foreach (SkillData skill in tempData.have_skill)
				{
					if (skill != null)
					{
						if (roleData.unlockSkills == null)
						{
							roleData.unlockSkills = new List<int>();
							roleData.skillLevels = new List<int>();
						}

						roleData.unlockSkills.Add(skill.skillId);
						roleData.skillLevels.Add(skill.skill_level);
					}
				}
		
			//赋值roleData中的属性
			roleData.property = tempData.GetUnitProp();

			//额外Buff技能
			if (roleData.extraEffects == null)
			{
				roleData.extraEffects = new List<int>();
				roleData.extraEffLevels = new List<int>();
			}

			int extraYSZBuff = SOLRAZOBattleDataUtilities.GetYSZEffectId(tempData.yaofuId, tempData.yaofuStars,
				tempData.yaofuRebirth);
			if (extraYSZBuff > 0)
			{
				roleData.extraEffects.Add(extraYSZBuff);
				roleData.extraEffLevels.Add(1);
			}

			int[] extraEquipBuff = SOLRAZOBattleDataUtilities.GetEquipEffectId(roleData.roleId, tempData.equipNum);
			if (extraEquipBuff != null && extraEquipBuff.Length > 0)
				for (int i = 0; i < extraEquipBuff.Length; i++)
				{
					roleData.extraEffects.Add(extraEquipBuff[i]);
					roleData.extraEffLevels.Add(1);
				}
			
			// Only the first hero with a positive pokemonId sets it, and only while pokemonId is
			// still 0.
			if (pokemonId == 0 && tempData.pokemonId > 0)
			{
				pokemonId = tempData.pokemonId;
				int pokemonStar = tempData.pokemonStar;
			}
			
			//魂海Buff
			if (tempData.soulSeaEffectIds != null && tempData.soulSeaEffectIds.Count > 0)
			{
				foreach (var id in tempData.soulSeaEffectIds)
				{
					roleData.extraEffects.Add(id);
					roleData.extraEffLevels.Add(1);
				}
			}

			roleInfo.Add(roleData.serverId, roleData);
			skinInfoData.Add(roleData.serverId, tempData.skinId);
		}
		
		//如果寵物有技能插入队尾
		if (pokemonId > 0)
		{
			pokemonEffId = new List<int>();
			pokemonEffLevel = new List<int>();
			
			// Each pet skill id gets level 1, so pokemonEffLevel ends the same length as
			// pokemonEffId; a null id list leaves the level list empty.
			pokemonEffId = PokemonDataManager.Instance.GetPokemonSkillIdById(pokemonId);

			if (pokemonEffId != null)
			{
				for (int j= 0; j < pokemonEffId.Count; j++)
				{
					pokemonEffLevel.Add(1);
				}
			}

		}
		
		// Monster branch: every slot of every wave in the map's battle-field table becomes an
		// enemy role built from MonsterData, with skills and properties but no extra effects or
		// skin entry. A serverId already in roleInfo or charInfoSetting is not added again, so a
		// monster repeated across waves keeps one entry.
		if (enemyPos ==  null)
		{
			mapType = SOLRAZOBattleDataUtilities.GetBattleMapIndex(newBattleMap);
			
			SOLRAZOBattleFieldData fieldData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(newBattleMap);
			// Monster data is preloaded for this map here and released after the wave loop, which
			// is where the MonsterData lookups are made.
			SMonsterMgr.Instance.PreloadMonsterData(newBattleMap);
			foreach (SOLRAZORolePosData[] wave in fieldData.waves)
			{
				foreach (SOLRAZORolePosData pos in wave)
				{
					SOLRAZORoleAllData roleData = new SOLRAZORoleAllData();
					
					Debuger.LogError($"当前battlefield表中的id：{pos.serverId}");
					
					MonsterData tempData = MonsterData.GetMonsterDataNew(pos.serverId, mapType);

					roleData.serverId = pos.serverId;
					roleData.roleId = pos.roleId;
					roleData.posIndex = pos.posIndex;
					roleData.isEnemy = true;
					
					//装备怪物已解锁的技能
					if (tempData.have_skills != null && tempData.have_skills.Count > 0)
						foreach (SkillData skill in tempData.have_skills)
						{
							if (skill != null)
							{
								if (roleData.unlockSkills == null)
								{
									roleData.unlockSkills = new List<int>();
									roleData.skillLevels = new List<int>();
								}

								roleData.unlockSkills.Add(skill.skillId);
								roleData.skillLevels.Add(skill.skill_level);
							}
						}

					//赋值roleData中的属性
					roleData.property = tempData.GetUnitProp();

					if (!roleInfo.ContainsKey(roleData.serverId))
						roleInfo.Add(roleData.serverId, roleData);

					// charInfoSetting is created on first use and holds the icon, name and boss
					// blood count for each monster.
					if (charInfoSetting == null)
					{
						charInfoSetting = new Dictionary<string, SOLRAZOBattleViewContext.InfoSetting>();
					}

					if (!charInfoSetting.ContainsKey(pos.serverId))
					{
						charInfoSetting.Add(pos.serverId, new SOLRAZOBattleViewContext.InfoSetting()
						{
							icon = tempData.icon,
							name = tempData.name,
							blodNum = tempData.is_boss_blood
						});
					}
				}
			}
			SMonsterMgr.Instance.ReleaseMonsterData();
			// mapDataId equals newBattleMap here, so this loads the same table entry the waves
			// were read from.
			currentBattleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(mapDataId);
		}
		else
		{
			//创建上季对应的EDCBattleFieldData
			SOLRAZOBattleFieldData fieldData = new SOLRAZOBattleFieldData();
			fieldData.id = 666666;
			fieldData.origin = IXMENEX.StableMath.Vector3.zero;
			fieldData.camOffset = IXMENEX.StableMath.Vector3.right * SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1f;
			// One wave with a slot per enemy entry, left null where an entry is skipped; a
			// non-null but empty enemyPos still takes this branch and fills no slots.
			fieldData.waves = new SOLRAZORolePosData[][] {new SOLRAZORolePosData[EnemyList.Count] };

			for (int i = 0; i < EnemyList.Count; i++)
			{
				BattleUnitData tempData = EnemyList[i];
				if (tempData == null || enemyPos == null || !enemyPos.ContainsKey(tempData.id))
				{
					continue;
				}

				SOLRAZORoleAllData roleData = new SOLRAZORoleAllData();
				//赋值基础信息
				roleData.serverId = tempData.id;
				roleData.roleId = tempData.unitSId;
				roleData.posIndex = enemyPos[roleData.serverId];
				roleData.isEnemy = true;
				roleData.InitHp = (long)tempData.initHp;
				
				//装备已解锁的技能
				if (tempData.have_skill != null && tempData.have_skill.Count > 0)
					foreach (SkillData skill in tempData.have_skill)
					{
						if (skill != null)
						{
							if (roleData.unlockSkills == null)
							{
								roleData.unlockSkills = new List<int>();
								roleData.skillLevels = new List<int>();
							}

							roleData.unlockSkills.Add(skill.skillId);
							roleData.skillLevels.Add(skill.skill_level);
						}
					}

				//赋值roleData中的属性
				roleData.property = tempData.GetUnitProp();
				
				//额外Buff技能
				if (roleData.extraEffects == null)
				{
					roleData.extraEffects = new List<int>();
					roleData.extraEffLevels = new List<int>();
				}

				int extraYSZBuff = SOLRAZOBattleDataUtilities.GetYSZEffectId(tempData.yaofuId, tempData.yaofuStars,
					tempData.yaofuRebirth);
				if (extraYSZBuff > 0)
				{
					roleData.extraEffects.Add(extraYSZBuff);
					roleData.extraEffLevels.Add(1);
				}

				int[] extraEquipBuff = SOLRAZOBattleDataUtilities.GetEquipEffectId(roleData.roleId, tempData.equipNum);
				if (extraEquipBuff != null && extraEquipBuff.Length > 0)
					for (int j = 0; j < extraEquipBuff.Length; j++)
					{
						roleData.extraEffects.Add(extraEquipBuff[j]);
						roleData.extraEffLevels.Add(1);
					}

				//魂海Buff
				if (tempData.soulSeaEffectIds != null && tempData.soulSeaEffectIds.Count > 0)
				{
					foreach (var id in tempData.soulSeaEffectIds)
					{
						roleData.extraEffects.Add(id);
						roleData.extraEffLevels.Add(1);
					}
				}

				// Dictionary.Add throws on a repeated serverId, unlike the monster branch, which
				// checks first.
				roleInfo.Add(roleData.serverId, roleData);

				fieldData.waves[0][i] = new SOLRAZORolePosData()
				{
					serverId = roleData.serverId,
					roleId = roleData.roleId,
					posIndex = roleData.posIndex
				};
				
				skinInfoData.Add(roleData.serverId, tempData.skinId);
			}
			
			currentBattleData = fieldData;
		}
	}
	
	/// <summary>
	/// 初始化需要用到的插件
	/// </summary>
	protected override void SetupPlugins()
	{
		// Runs the base plugin setup first, then adds an auto plugin for the enemy.
		base.SetupPlugins();
        
		EnemyAutoPlugin = new SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.ENEMY, theBattle, theBattle.battleManager, theBattle.eventManager);
		theBattle.AddPlugin(EnemyAutoPlugin);
		EnemyAutoPlugin.enableAuto = true;
	}
	
	/// <summary>
	/// With no battle, battle manager or view context it reports a failure and returns without
	/// ticking. Both LOSE and TIMEUP count as failure here.
	/// </summary>
	public override void Update()
	{
		if (theBattle == null || theBattle.battleManager == null || viewContext == null)
		{
			OnBattleFail();
			return;
		}
		
		//判断战斗是否已经结束
		if(theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
		{
			enabled = false;
			switch(theBattle.battleManager.battleRes) {
				case BattleResult.WIN:
				    OnBattleWin();
					break;
				case BattleResult.LOSE:
				    OnBattleFail();
					break;
				case BattleResult.TIMEUP:
				    OnBattleFail();
					break;
			}
			enabled = false;
		}else{
			theBattle.Update(Time.deltaTime, Time.timeScale);
			viewContext.ViewUpdate();
		}

		//玩家自动操作插件
        if (PlayerAutoPlugin != null)
        {
	        // The player plugin follows isAutoFight on every Update, so toggling auto takes effect
	        // on the next frame.
	        if (PlayerAutoPlugin.enableAuto != isAutoFight)
	        {
		        PlayerAutoPlugin.enableAuto = isAutoFight;
	        }

	        PlayerAutoPlugin.Update();
        }
		
		//敌方自动操作插件
        if (EnemyAutoPlugin != null)
	        EnemyAutoPlugin.Update();
	}
}
