/*
 * Serializable pair of an effect id and a position value.
 */
using System;
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
	[Serializable]
	public class SOLRAZOFxInfo
	{
		public int id;

		public int pos;
	}
}
