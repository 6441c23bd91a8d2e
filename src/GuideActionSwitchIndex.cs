/*
 * Jumps the guide to another action index when a check passes, then always finishes. action_param
 * is "checkType#switchIndex", plus a static hero id when checkType is 1.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;
using com.drarilia.xianxia.protocols.proto;

public class GuideActionSwitchIndex : BaseGuideAction 
{
    public GuideActionSwitchIndex(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}
	
	protected override void OnExecuting()
	{
        base.OnExecuting();
        string[] param = actionData.action_param.Split('#');

        // Both fields must parse as integers; a check type other than 1 or 2 leaves checkGuideTag
        // false and no jump happens.
        int checkType = int.Parse(param[0]);
        int switchIndex = int.Parse(param[1]);
        bool checkGuideTag = false;
        switch (checkType)
        {
            // Example: "1#5#1001" jumps to index 5 only if hero 1001 is in the normal fight team;
            // "2#5" always jumps.
            case 1:
                int checkHeroStaticId = int.Parse(param[2]);
                checkGuideTag = CheckBattleArrayTeam(checkHeroStaticId);
                break;
            case 2:
                checkGuideTag = true;
                break;
        }

        if (checkGuideTag)
        {
            SimpleSingleton<GuideControl>.Instance.ChangeActionIndex(switchIndex);
        }

        OnFinish();
	}

	/// <summary>
	/// 检查是否存在默认阵容中
	/// </summary>
	/// <returns><c>true</c> if this instance is in battle array team the specified _target_hero_id; otherwise, <c>false</c>.</returns>
	/// <param name="_target_hero_id">Static hero id.</param>
	private bool CheckBattleArrayTeam(int _target_hero_id)
	{
		// Each team slot holds a dynamic hero id, converted to a static id before comparing; an
		// empty team returns false.
		List<StartFightRequest.TeamPos> battle_array_team = SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam;

		for (int i = 0, iMax = battle_array_team.Count; i < iMax; i++)
		{
			StartFightRequest.TeamPos position_data = battle_array_team[i];
			if (SimpleSingleton<PlayerInfoManager>.Instance.GetHeroStaticIdByDyna(position_data.heroId) == _target_hero_id)
			{
				return true;
			}
		}
		return false;
	}
}
