/*
 * Gives a flat reduction to true, physical and magic damage that grows with the stack count of
 * another effect on the sender. All the work happens in the constructor. It reads a base reduction
 * and a per-stack addition, counts the stacks on the first instance of the configured effect, and
 * applies the total once to its own property component. Its hooks are empty, and Release only
 * defers to the base.
 */
using System.Collections.Generic;
using UnityEngine;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 每有一层ｘ效果增减益状态，获得物魔免伤Ｙ％。层数叠加。
    /// </summary>
    public class RoleSkillEffect2000930 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect2000930(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            float reduce = 0;
            int effectId = 0;
            float singleAdd = 0;
			property = new PropertyCompont();
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;

            LitJson.JsonData ejd = null;
            if (jsonData.TryGetValue("reduce", out ejd))
            {
                reduce = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("addEffectId", out ejd))
            {
                int.TryParse((string)ejd, out effectId);
            }
            if (jsonData.TryGetValue("singleAdd", out ejd))
            {
                singleAdd = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            //获取目标效果数量
            List<SOLRAZORoleSkillEffectBase> list = sender.GetEffectById(effectId);
            int num = 0;
            if (list.Count > 0)
            {
                num = list[0].curEffectOverlyingNum;
            }
            // For example, 0.1 + 0.02 × 3 = 0.16, written to all three reduction properties.
            // Stacks are counted only here, so later stack changes leave the value as it is.
            reduce += singleAdd * num;
            property.Set(PropType.ActualReduceBase, reduce, false);
            property.Set(PropType.PhysicalReduceBase, reduce, false);
            property.Set(PropType.MagicReduceBase, reduce, false);
			property.Apply();
        }

        public override void AddEventListener()
        {
        }

        public override void RemoveEventListener()
        {
        }

        public override void CheckIsTrigger(object[] args)
        {
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            return true;
        }
    }
}
