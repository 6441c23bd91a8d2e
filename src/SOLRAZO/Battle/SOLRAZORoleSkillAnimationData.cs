/*
 * Skill animation timing record whose Init passes initialisation on to each frame point in
 * framePoints, in array order.
 */
using LitJson;

namespace SOLRAZO.Battle
{
	public class SOLRAZORoleSkillAnimationData : SOLRAZODataBase
	{
		public float prepareTime;

		public float keepTime;

		public float backTime;

		public bool loop;

		public float length;

		public string animName;

		public string keepAnimName;

		public string backAnimName;

		public bool faceForward;

		public string avatarAnimName;

		public SOLRAZOAnimFramePointData[] framePoints = new SOLRAZOAnimFramePointData[0];

		public override void Init()
		{
			// framePoints starts as an empty array, so a record without frame points makes Init do
			// nothing.
			for (int i = 0; i < framePoints.Length; i++)
			{
				SOLRAZOAnimFramePointData framePoint = framePoints[i];
				framePoint.Init();
			}
		}
	}
}
