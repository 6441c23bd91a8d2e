/*
 * Skill bullet record whose Init turns moveTypeStr into the moveType enum and then nulls the
 * string so it is parsed only once.
 */
using LitJson;

namespace SOLRAZO.Battle
{
	public class SOLRAZORoleSkillBulletData : SOLRAZODataBase
	{
		public SOLRAZOBulletMoveType moveType;

		public string bulletAniName;

		public string pos_stands;

		public int[] effectIds = new int[0];

		public float moveSpeed
		{
			get;
			set;
		}

		public string moveTypeStr
		{
			get;
			set;
		}

		public float boomDistance
		{
			get;
			set;
		}

		public int targetNum
		{
			get;
			set;
		}

		public override void Init()
		{
			// A null or empty string leaves moveType at whatever value it already held.
			if (!string.IsNullOrEmpty(moveTypeStr))
			{
				moveType = (SOLRAZOBulletMoveType)GetEnum<SOLRAZOBulletMoveType>(moveTypeStr);
				moveTypeStr = null;
			}
		}
	}
}
