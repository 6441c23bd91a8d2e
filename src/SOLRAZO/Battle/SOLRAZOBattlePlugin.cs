/*
 * Abstract base for battle plugins. It keeps the battle and event managers passed in and requires
 * Dispose, which the plugins here use to remove their event listeners.
 */
using IXMENEX.StableMath;
using SOLRAZO;
using UnityEngine;

namespace SOLRAZO.Battle
{
	public abstract class SOLRAZOBattlePlugin
	{
		public SOLRAZOBattlePlugin(SOLRAZOBattleManager bm, SOLRAZOBattleEvenManager em)
		{
			this.battleManager = bm;
			this.eventManager = em;
		}

		public abstract void Dispose();

		protected SOLRAZOBattleManager battleManager;

		protected SOLRAZOBattleEvenManager eventManager;
	}
}
