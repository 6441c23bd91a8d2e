/*
 * Holds one animation frame point's settings. Init turns the '#'-separated strings efx, pos_stands
 * and sfx into the arrays fxIds, pos_standss and sfxs, then sets each string it parsed to null.
 */
using System;

namespace SOLRAZO.Battle
{
	public class SOLRAZOAnimFramePointData : SOLRAZODataBase
	{
		public SOLRAZOAnimFramePointData()
		{
		}

		public float time { get; set; }

		/// <summary>
		/// Empty or unparsable tokens stay 0, so "12##x#34" gives fxIds [12, 0, 0, 34], and
		/// pos_standss is built the same way. Each source string is set to null after parsing, so a
		/// second Init leaves the arrays unchanged. sfx tokens are kept as strings, empty ones
		/// included.
		/// </summary>
		public override void Init()
		{
			if (!string.IsNullOrEmpty(this.efx))
			{
				string[] array = this.efx.Split(new char[]
				{
					'#'
				});
				this.fxIds = new int[array.Length];
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					if (!string.IsNullOrEmpty(text))
					{
						if (!int.TryParse(text, out this.fxIds[i]))
						{
							this.fxIds[i] = 0;
						}
					}
				}
				this.efx = null;
			}
			if (!string.IsNullOrEmpty(this.pos_stands))
			{
				string[] array2 = this.pos_stands.Split(new char[]
				{
					'#'
				});
				this.pos_standss = new int[array2.Length];
				for (int j = 0; j < array2.Length; j++)
				{
					string text2 = array2[j];
					if (!string.IsNullOrEmpty(text2))
					{
						if (!int.TryParse(text2, out this.pos_standss[j]))
						{
							this.pos_standss[j] = 0;
						}
					}
				}
				this.pos_stands = null;
			}
			if (!string.IsNullOrEmpty(this.sfx))
			{
				string[] array3 = this.sfx.Split(new char[]
				{
					'#'
				});
				this.sfxs = new string[array3.Length];
				for (int k = 0; k < array3.Length; k++)
				{
					string text3 = array3[k];
					this.sfxs[k] = text3;
				}
				this.sfx = null;
			}
		}

		/// <summary>
		/// Stays empty when efx is null or empty at Init.
		/// </summary>
		public int[] fxIds = new int[0];

		public int[] pos_standss = new int[0];

		public string[] sfxs = new string[0];

		public string efx;

		public string pos_stands;

		public string sfx;

		public int uplayer;

		public int startBlack;

		public int pause;

		public string spe_show_name;

		public int screenShock;

		public int camera_focusing;
	}
}
