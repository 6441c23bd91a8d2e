/*
 * Precondition that passes only when the fight's map is open, has no positive score yet, and
 * StoryManager's current story id equals the configured story id.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


public class AIFightStoryPrecon : BevNodePrecondition
{
    private int storyId;

	public AIFightStoryPrecon (int _storyId) {
		storyId = _storyId;
	}

	public override bool ExternalCondition (BevNodeInputParam input)
	{

		FightPreconParam param = (FightPreconParam) input;
		SmallMapData data = MapManager.Instance.GetNormalSmallMapData (param.fightId);
		if (data.Status == MapStatus.OPEN &&
			data.GetFightMapIndiDataScore () <= 0 &&
		   	SimpleSingleton<StoryManager>.Instance.StoryID == storyId) {
			return true;
		}

		return false;
	}
}
