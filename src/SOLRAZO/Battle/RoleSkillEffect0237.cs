/*
 * Records damage passed to the owner and later turns a share of it back into an HP change. Each
 * damage-transmit event naming the owner adds the negative amount to a running total. When the
 * effect dies after its full lifetime, or after a dispel that counts, the owner's HP changes by
 * the total times effectPct. When the owner's HP reaches zero, every live role on the owner's side
 * changes by the total times effectPct1.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0237 : SOLRAZORoleSkillEffectBase
	{
		float effectPct;
		float effectPct1;
		long allDamage;
		/// <summary>
		/// 是否驱散
		/// </summary>
		bool byDispeal;
		/// <summary>
		/// 检查是否存在技能
		/// </summary>
		int checkSkillId;
		public RoleSkillEffect0237(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			var dataJson = data.jsonObject as JsonData;
			if (dataJson == null)
			{
				return;
			}
			JsonData value = null;
	
			if (dataJson.TryGetValue("effectPct", out value))
			{
				effectPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
			}

			if (dataJson.TryGetValue("effectPct1", out value))
			{
				effectPct1 = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
			}

			if (dataJson.TryGetValue("checkSkillId", out value))
			{
				// The value is read as a string; if it does not parse, checkSkillId stays 0, which
				// turns off the dispel case.
				int.TryParse((string)value, out checkSkillId);
			}
		}
		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, CheckDead);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, CheckDead);
		}

		public override void CheckIsTrigger(object[] args)
		{
			if (args == null || args.Length < 7)
			{
				return;
			}
			// For this event, args[2] is the role compared with the owner.
			SOLRAZOBattleRole beAttack = (SOLRAZOBattleRole)args[2];
			if (beAttack!=null && beAttack == owner)
			{
				var damage = (long)args[4];
				if (damage < 0)
				{
					this.allDamage += damage;
				}
			}
		}

		public override bool Release()
		{
			if (!base.Release())
			{
                return false;
            }
			return true;
		}

		public override void Dead()
		{
			// Expiry means passTimer reaches lifeTime plus extraAddTimer; any other death without
			// a counted dispel applies nothing. Example: a total of -1000 with effectPct 0.5 gives
			// a -500 HP change.
			if (this.passTimer >= this.data.lifeTime + this.extraAddTimer || this.byDispeal)
			{
				var damage = (long)(this.allDamage * this.effectPct);
                owner.OpreateHp(damage, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 2);
            }
			base.Dead();
        }

		public override void OnDispeal(SOLRAZORoleSkillEffectBase senderEffect)
		{
			// The dispel counts only if checkSkillId is set and the sender still has that skill.
			if (checkSkillId != 0 && sender.GetSkillById(checkSkillId) != null)
			{
				byDispeal = true;
			}
			base.OnDispeal(senderEffect);
		}

		private void CheckDead(object[] args)
		{
			if (args == null || args.Length < 6)
			{
				return;
			}
			SOLRAZOBattleRole role = (SOLRAZOBattleRole)args[1];
			if (role == owner)
			{
				// Uses the total so far; since it only collects negative amounts, a positive
				// effectPct1 gives every live role on the owner's side an HP loss.
				int num = (int)(allDamage * effectPct1);
				var roles = TheBattle.battleManager.LiveInBattleNowRoles;
				for (int i = 0; i < roles.Count; i++)
				{
					if (roles[i].battleType == owner.battleType)
					{
						roles[i].OpreateHp(num, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 2);
					}
				}
			}
		}
	}
}
