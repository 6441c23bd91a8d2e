/*
 * Summoned unit stat record with a float array per stat and int arrays of skill ids; Init does
 * nothing, so the fields are used as loaded.
 */
namespace SOLRAZO.Battle
{
	internal class SOLRAZOSummonedPropertyData : SOLRAZODataBase
	{
		public string name;

		/// <summary>
		/// Every stat and skill array defaults to empty, so a missing stat reads as length zero
		/// rather than null.
		/// </summary>
		public float[] hp = new float[0];

		public float[] attack = new float[0];

		public float[] armor = new float[0];

		public float[] magic_attack = new float[0];

		public float[] magic_defence = new float[0];

		public float[] hit = new float[0];

		public float[] dodge = new float[0];

		public float[] crit = new float[0];

		public float[] tenacity = new float[0];

		public float[] critMultiple = new float[0];

		public float[] effect_hit = new float[0];

		public float[] effect_dodge = new float[0];

		public int[] skill = new int[0];

		public int[] extra_skill = new int[0];

		public int[] addAttribute_skill = new int[0];

		public override void Init()
		{
		}
	}
}
