/*
 * Rolls to apply an effect to the owner, weighing the sender's effect hit against the owner's
 * effect dodge, and may add a second effect from another of the sender's skills. That bonus skill
 * is looked up on the sender once, in the constructor, and probability1 and effectId1 are only
 * read when it exists, evaluated at that skill's level. Release runs without events: it rolls for
 * hit, then for dodge, clears owner.effectCanBeAdd when a dodge roll exceeds the final
 * probability, and then calls AddSkillEffect.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    //当自己身上拥有指定ID的技能或效果时 为目标额外施加另外一个效果用以成功判定
    public class RoleSkillEffect0065 : SOLRAZORoleSkillEffectBase
    {
        private float probability;
        private float probability1;
        private SOLRAZORoleSkillEffectData effectData; //技能效果
        private SOLRAZORoleSkillEffectData effectData1;
        private SOLRAZORoleSkill checkSkill;
        public RoleSkillEffect0065(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) 
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            JsonData jd = null;
            if (jsonData.TryGetValue("probability", out jd))
            {
                this.probability = MathFormula.CalculateMathFormula1Value((string)jd, _belongSkill.level);
            }
            if(jsonData.TryGetValue("effectId",out jd))
            {
                int effectId = 0;
                if (int.TryParse((string)jd, out effectId))
                    effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            if(jsonData.TryGetValue("checkSkillId",out jd))
            {
                int skillId = 0;
                if(int.TryParse((string)jd,out skillId))
                {
                    // checkSkill stays null when the sender lacks the skill, and that skips every
                    // later use of probability1 and effectData1.
                    this.checkSkill = this.sender.GetSkillById(skillId);
                    if (this.checkSkill != null)
                    {                        
                        if (jsonData.TryGetValue("probability1", out jd))
                        {
                            this.probability1 = MathFormula.CalculateMathFormula1Value((string)jd, this.checkSkill.level);
                        }
                        if (jsonData.TryGetValue("effectId1", out jd))
                        {
                            int effectId = 0;
                            if (int.TryParse((string)jd, out effectId))
                                effectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                        }
                    }
                }
            }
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
            // A missing effect or a probability of zero or less returns false without calling
            // base.Release.
            if (this.effectData == null || this.probability <= 0)
                return false;
            bool validSkill = base.Release();
            if (!validSkill)
                return false;

            // Each stage draws its own random number, so the hit and dodge checks are separate
            // rolls.
            float theoryPro = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(this.probability + this.fAddprobability, this.sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));
            if(theoryPro > TheBattle.battleManager.random.Rnd())
            {
                float doge = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryPro, this.owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));
                if(doge < TheBattle.battleManager.random.Rnd())
                {
                    // The flag is set on the owner before the AddSkillEffect call below, which
                    // still runs for this stage.
                    this.owner.effectCanBeAdd = false;
                }                
                else if(this.checkSkill != null)
                {
                    //当有可能添加指定的追加效果时 所有效果包含这个效果本身在 不处于闪避的情况下 为目标添加一个追击判定
                    float effect1Pro = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(this.probability1 + this.fAddprobability, this.sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));
                    // The bonus stage adds fAddprobability as well, so the bonus raises
                    // probability1 as much as probability.
                    if(effect1Pro > TheBattle.battleManager.random.Rnd())
                    {
                        float doge1 = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(effect1Pro, this.owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));
                        if(doge1 < TheBattle.battleManager.random.Rnd())
                        {
                            this.owner.effectCanBeAdd = false;
                        }
                        this.owner.AddSkillEffect(this.checkSkill, this.effectData1, this.sender);
                    }
                }
                // Reached whenever the hit roll passes, whether or not the dodge roll cleared
                // effectCanBeAdd.
                this.owner.AddSkillEffect(this.belongSkill, this.effectData, this.sender);
            }
            return true;
        }
    }
}
