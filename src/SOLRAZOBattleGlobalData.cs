/*
 * Global battle settings row. Init turns comSetting, an array of int groups, into
 * RoleViewCompontTable, which maps each int to the index of the group it appears in.
 */
using System;
using System.Collections;
using IXMENEX.StableMath;

public class SOLRAZOBattleGlobalData : SOLRAZO.Battle.SOLRAZODataBase
{
	public Vector3 cameraPos;

	public Vector3 cameraEulerAngle;

	public int[][] comSetting;

	public Hashtable RoleViewCompontTable;

	public Vector3[] posRects = new Vector3[0];

	public Vector3[] posInUI = new Vector3[0];

	public Vector3[] posInTeam = new Vector3[0];

	public SOLRAZOBattleGlobalData()
	{
	}

	public int rowRoleNum { get; set; }

	public float battleWaveDis { get; set; }

	public float battleWaveTimeInterval { get; set; }

	public float physicCoefficient { get; set; }

	public float magicCoefficient { get; set; }

	public int critLimit { get; set; }

	public float damageFloating { get; set; }

	public int hitCorrect { get; set; }

	public float skillPublicCd { get; set; }

	public override void Init()
	{
		if (this.comSetting != null && this.comSetting.Length > 0)
		{
			this.RoleViewCompontTable = new Hashtable();
			// The first group containing a value wins, so [[3, 5], [5, 7]] gives 3→0, 5→0 and 7→1.
			// The table stays null when comSetting is null or empty, and null or empty groups are
			// skipped.
			for (int i = 0; i < this.comSetting.Length; i++)
			{
				if (this.comSetting[i] != null && this.comSetting[i].Length >= 1)
				{
					for (int j = 0; j < this.comSetting[i].Length; j++)
					{
						if (!this.RoleViewCompontTable.Contains(this.comSetting[i][j]))
						{
							this.RoleViewCompontTable.Add(this.comSetting[i][j], i);
						}
					}
				}
			}
		}
	}
}
