/*
 * Camera-shake settings row. shake_amount and rotation_amount are kept as raw strings, and Init
 * derives nothing.
 */
namespace SOLRAZO.Battle
{
	public class SOLRAZOCameraShakeData : SOLRAZODataBase
	{
		public SOLRAZOCameraShakeData()
		{
		}

		public override void Init()
		{
		}

		public int shake_type;

		public int number_of_shakes;

		public string shake_amount;

		public string rotation_amount;

		public float distance;

		public float speed;

		public float decay;

		public int by_time_scale;
	}
}
