/*
 * Plays a follow effect on the owner whenever this effect's stack count changes. effectInfo holds
 * one entry per layer, separated by '|', each written as fxId#bindPos. On a stacking event for
 * this effect's data id on the owner, the entry for the resulting layer is looked up and broadcast
 * as a PLAY_FX_FOLLOW_EFFECT event carrying the owner, both numbers and this effect.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0241 : SOLRAZORoleSkillEffectBase
	{

		private string[] effectArr;
		public RoleSkillEffect0241(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			var dataJson = data.jsonObject as JsonData;
			if(dataJson == null)
                return;
			JsonData value = null;
            if (dataJson.TryGetValue("effectInfo", out value))
            {
				string _value = value.ToString();
				effectArr = _value.Split('|');
			}
		}
		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.EFFECT_OVERLY_LYAER, ReceiveBattleEvent);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.EFFECT_OVERLY_LYAER, ReceiveBattleEvent);
		}

		public override void CheckIsTrigger(object[] args)
		{
			if (args.Length < 6)
			{
				return;
			}
			SOLRAZOBattleRole role = (SOLRAZOBattleRole)args[1];
			SOLRAZORoleSkillEffectData effectData = (SOLRAZORoleSkillEffectData)args[3];
			if (role == owner && effectData.id == data.id)
			{
				Release();
			}
		}

		public override bool Release()
		{
			if (!base.Release())
			{
				return false;
			}
			int layer = 0;
			//layer 参数是叠加完成后的层数
			if (data.overlyingType == 1)
			{
				// overlyingType 1 uses this instance's own stack count; any other type counts the
				// owner's effects with this data id. Both are turned into a zero-based index.
				layer = this.curEffectOverlyingNum-1;
			}
			else
			{
				layer = owner.GetEffectById(data.id).Count - 1;
			}
			// Example: effectInfo 101#2||103#1 at three layers gives index 2 and plays 103 at bind
			// position 1. At two layers the empty entry plays nothing, and layers past the end of
			// the list are ignored, as are entries whose two parts do not parse.
			if (effectArr != null && layer < effectArr.Length && !string.IsNullOrEmpty(effectArr[layer]))
            {
				string[] _dataArr = effectArr[layer].Split('#');
				if(_dataArr.Length>=2)
                {
					int fxId =0;
					int bindPos =0;
					if(int.TryParse(_dataArr[0],out fxId) && int.TryParse(_dataArr[1],out bindPos))
                    {
						TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_FX_FOLLOW_EFFECT, new object[] {owner ,fxId , bindPos , this});
					}
				}
			}
			return true;
		}
	}
}
