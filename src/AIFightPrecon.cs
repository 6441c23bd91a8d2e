/*
 * Precondition that maps a fight's small-map status to a state code (1 not open, 2 open with no
 * positive score, 3 open with a positive score) and passes only when that code equals the
 * configured one.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

public class AIFightPrecon : BevNodePrecondition
{
	// 1 关卡未开启
	// 2 关卡开启 树种子没种
	// 3 关卡开启 树种子种了
	private int checkVal;

	public AIFightPrecon (int _state)
    {
		checkVal = _state;
	}

	public override bool ExternalCondition(BevNodeInputParam input)
	{

		FightPreconParam param = (FightPreconParam) input;

		// Any other map status leaves the code at 0, so it matches none of the codes 1 to 3.
		int curVal = 0;

		SmallMapData data = MapManager.Instance.GetNormalSmallMapData (param.fightId);
		if (data.Status == MapStatus.NOT_OPEN) {
			curVal = 1;
		} else if (data.Status == MapStatus.OPEN) {
			if (data.GetFightMapIndiDataScore () > 0) {
				curVal = 3;
			} else {
				curVal = 2;
			}
		}

		if (curVal == checkVal) {
			return true;
		}
		return false;
	}
}
