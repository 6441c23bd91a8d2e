using UnityEngine;


namespace SOLRAZO.Battle
{
	/// <summary>
	/// 战斗常量
	/// </summary>
	public class SOLRAZOBattleConst 
	{
		/// <summary>
		/// A multiplier on arena damage; 1 leaves damage unchanged.
		/// </summary>
		public static float arenaHarmReviseVal = 1f;        //竞技场伤害修正值
		
		
		
	}
}
