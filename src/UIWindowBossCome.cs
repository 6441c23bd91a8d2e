/*
 * Plays the boss-arrival effect and polls it each frame. Past one second of the named animation,
 * it starts the HeroCopyBattleUnitManager countdown (exact type only) and destroys itself. Initial
 * must run before Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowBossCome : MonoBehaviour
{
	private Transform m_trans;
	private AnimControl animControl;
	
	public void Initial ()
	{
		m_trans = this.transform;
		animControl = new AnimControl(m_trans.Find ("gushiqingyuan").gameObject,1.0f);
	}
	
	private void Update()
	{
		if (animControl.GetNameAnimPlayTime ("fx_ui_i_tianhuanshengjing_xiuluoshilian") > 1.0f)
		{
			if(Singleton<BattleFieldManager>.Instance.UnitHandle.GetType() == typeof(HeroCopyBattleUnitManager))
			{
				((HeroCopyBattleUnitManager)Singleton<BattleFieldManager>.Instance.UnitHandle).BeginDownCount();
			}
		    GameObject.Destroy (this.gameObject);
		}
	}
}
