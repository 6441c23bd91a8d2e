/*
 * Battlefield row: per-wave arrays of role position data, plus origin and camera offset vectors.
 * Init derives nothing.
 */
using IXMENEX.StableMath;

namespace SOLRAZO.Battle
{
	public class SOLRAZOBattleFieldData : SOLRAZODataBase
	{
		public SOLRAZORolePosData[][] waves = new SOLRAZORolePosData[0][];

		public SOLRAZOBattleFieldData()
		{
		}

		public Vector3 origin { get; set; }

		public Vector3 camOffset { get; set; }

		public override void Init()
		{
		}
	}
}
