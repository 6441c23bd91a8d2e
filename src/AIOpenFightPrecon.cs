/*
 * Precondition that grades a fight like the fight-state check, but an open map only counts once an
 * extra gate is met. The gate is a passed guide node (type 1) or a positive score on another fight
 * (type 2). A closed map gives code 1, and an open map that meets its gate gives 2 or 3 by its own
 * score. Anything else gives 0, and the check passes when the code equals the configured one.
 */
using UnityEngine;
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

public class AIOpenFightPrecon : BevNodePrecondition
{
	private int checkVal;
	private int paramType;
	private int paramVal;

	/// <summary>
	/// Expects "code#type#value"; for example "3#2#1005" sets checkVal 3, paramType 2 and paramVal
	/// 1005, while fewer than three parts or non-numeric parts throw.
	/// </summary>
	public AIOpenFightPrecon (string _state) {
		var _senderList = _state.Split ('#');
		checkVal = int.Parse(_senderList [0]);
		paramType = int.Parse (_senderList [1]);
		paramVal = int.Parse (_senderList [2]);
	}

	public override bool ExternalCondition(BevNodeInputParam input)
	{
		FightPreconParam param = (FightPreconParam) input;
		int curVal = 0;
		SmallMapData data = MapManager.Instance.GetNormalSmallMapData (param.fightId);
		if (data.Status == MapStatus.NOT_OPEN) {
			curVal = 1;
		} else if (data.Status == MapStatus.OPEN) {
			// A paramType other than 1 or 2 leaves the code at 0 for an open map.
			switch (paramType) {
			case 1:
				if(SimpleSingleton<StoryManager>.Instance.isPassCurNode(paramVal))
				{
					if (data.GetFightMapIndiDataScore () > 0) {
						curVal = 3;
					} else {
						curVal = 2;
					}
				}
				break;
			case 2:
				SmallMapData last_smalldata = MapManager.Instance.GetNormalSmallMapData (paramVal);
				if (last_smalldata != null) {
					if (last_smalldata.GetFightMapIndiDataScore () > 0) {
						if (data.GetFightMapIndiDataScore () > 0) {
							curVal = 3;
						} else {
							curVal = 2;
						}
					}
				} else {
					// A missing referenced fight is logged and the code stays 0.
					Debuger.LogError ("关卡id = "+paramVal+"的关卡不存在");
				}
				break;
			}


		}

		if(curVal == checkVal)
		{
			return true;
		}
		return false;
	}
}
