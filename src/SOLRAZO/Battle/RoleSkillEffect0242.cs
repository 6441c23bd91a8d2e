/*
 * Builds a flat stat bonus at creation and stores it in the effect's property component. The
 * amount is a property of the sender or the owner raised by a percentage. addPropertyTypes picks
 * which stats receive it. The effect has no listeners or trigger, and Release only defers to the
 * base class, so the bonus exists only as the contents of the property field.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0242 : SOLRAZORoleSkillEffectBase
	{
		private long alreadyReduceDamage;
		public RoleSkillEffect0242(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			int calType = 0;
			int from = 0;
			float calPct = 0;
			// Created before the JSON check, so property is never null, even when the effect has
			// no data.
			this.property = new PropertyCompont();
			var jsonData = data.jsonObject as JsonData;
			if (jsonData == null)
			{
				return;
			}
			JsonData resultParsed = null;
			if (jsonData.TryGetValue("prop", out resultParsed))
			{
				calType = (int)resultParsed;
			}
			if (jsonData.TryGetValue("propFrom", out resultParsed))
			{
				from = (int)resultParsed;
			}
			if (jsonData.TryGetValue("propPct", out resultParsed))
			{
				calPct = MathFormula.CalculateMathFormula1Value((string)resultParsed, belongSkill.level);
			}
			int value = (int)SOLRAZOBattleAssistFunction.GetPropByPropType(from == 0 ? sender : owner, calType);
			// Truncated in two steps: a property of 1000 with propPct 0.2 gives 1000 + 200 = 1200;
			// with no propPct the bonus equals the property itself.
			value = value + (int)(value * calPct);
			if(jsonData.TryGetValue("addPropertyTypes", out resultParsed))
			{
				string propertyData =(string) resultParsed;
				// Codes are separated by '#'; for example, 1#4 sets both physical attack and max
				// HP. Every chosen stat gets the same value, and code 3 or an unknown code adds
				// nothing.
				string[] propertyTypes = propertyData.Split('#');
				foreach(var type in propertyTypes)
				{
					switch(type)
					{
						case "1":
							//影響屬性 - 加 - 物理攻擊
							this.property.Set(PropType.PhysicalAttackAdd, value, false);
							break;
						case "2":
							//影響屬性 - 加 - 魔法攻擊
							this.property.Set(PropType.MagicAttackAdd, value, false);
							break;
						case "3":
							break;
						case "4":
							//影響屬性 - 加 - 最大HP
							this.property.Set(PropType.MaxHpAdd, value, false);
							break;
						case "5":
							//影響屬性 - 加 - 物理防禦
							this.property.Set(PropType.PhysicalDefenseAdd, value, false);
							break;
						case "6":
							//影響屬性 - 加 - 魔法防禦
							this.property.Set(PropType.MagicDefenseAdd, value, false);
							break;
						default:
							break;
					}
				}
			}
			if(jsonData.TryGetValue("magicAtkAdd", out resultParsed))
			{
			}
		}
		public override void AddEventListener()
		{
		}

		public override void RemoveEventListener()
		{
		}

		public override bool Release()
		{

			return base.Release();
		}

		public override void CheckIsTrigger(object[] args)
		{
		}
	}
}
