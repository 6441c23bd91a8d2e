/*
 * Precondition that passes when the fight's map has a positive score and StoryManager reports the
 * configured guide node as passed, through the finished-node record, the stored node id or the
 * current story id.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

public class AIFightWinPrecon : BevNodePrecondition
{
	private int curGuideActionID;

	public AIFightWinPrecon (int _curGuideActionID) {
		curGuideActionID = _curGuideActionID;
	}

	public override bool ExternalCondition(BevNodeInputParam input)
	{
		FightPreconParam param = (FightPreconParam) input;
		SmallMapData data = MapManager.Instance.GetNormalSmallMapData (param.fightId);
		if (data.GetFightMapIndiDataScore () > 0 && SimpleSingleton<StoryManager>.Instance.isPassCurNode (curGuideActionID)) {
			return true;
		}

		return false;
	}
}
