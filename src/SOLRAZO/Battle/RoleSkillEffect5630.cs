/*
 * Adds up to three configured effects to owner, once per bleeding role, keeping the copies of the
 * first effect at no more than maxNum. Release counts living roles that carry at least one
 * bleeding effect, caps that count at maxNum, subtracts the copies of addEffect1 owner already
 * has, and adds one copy of each configured effect per missing unit. The private AddEffect helper
 * instead brings the count of one effect to an exact number by adding or killing copies.
 */
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 维持X个流血DEBUFF
    /// </summary>
    public class RoleSkillEffect5630 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Cap on copies of addEffect1; 5 unless the JSON gives maxNum.
        /// </summary>
        private int maxNum;
        /// <summary>
        /// Also the effect whose existing copies are counted, so Release reads its id and needs it
        /// loaded.
        /// </summary>
        private SOLRAZORoleSkillEffectData addEffect1;
        private SOLRAZORoleSkillEffectData addEffect2;
        private SOLRAZORoleSkillEffectData addEffect3;
        private SOLRAZOBattleRole trigger;

        public RoleSkillEffect5630(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            maxNum = 5;
            
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            
            JsonData _tmp1 = null;

            if (json.TryGetValue("maxNum", out _tmp1))
            {
                maxNum = (int) _tmp1;
            }

            if (json.TryGetValue("addEffect1", out _tmp1))
            {
                int effectId = (int) _tmp1;
                addEffect1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            
            if (json.TryGetValue("addEffect2", out _tmp1))
            {
                int effectId = (int) _tmp1;
                addEffect2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            
            if (json.TryGetValue("addEffect3", out _tmp1))
            {
                int effectId = (int) _tmp1;
                addEffect3 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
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
            if (!base.Release())
            {
                return false;
            }

            if (owner == null)
            {
                return false;
            }

            List<SOLRAZORoleSkillEffectBase> existEffects = owner.GetEffectById(addEffect1.id);

            // Release stops once the count reaches maxNum.
            if (existEffects.Count >= maxNum)
            {
                return false;
            }

            List<SOLRAZOBattleRole> enemys = TheBattle.battleManager.LiveInBattleNowRoles;
            int bleedNum = 0;

            // Every living role is scanned, whichever side it is on.
            for (int i = 0; i < enemys.Count; i++)
            {
                SOLRAZOBattleRole _role = enemys[i];

                if (_role == null)
                {
                    continue;
                }

                List<SOLRAZORoleSkillEffectBase> roleEffects = _role.GetAllEffect();
                    
                for (int j = 0; j < roleEffects.Count; j++)
                {
                    if (roleEffects[j].data != null && roleEffects[j].data.markType == SOLRAZOEffectMarkType.BLEEDING)
                    {
                        bleedNum += 1;
                        // The break counts a role once however many bleeding effects it has.
                        break;
                    }
                }
            }


            // Example: 4 bleeding roles, maxNum 5 and 1 existing copy give 3; 7 bleeding roles
            // with maxNum 5 and 5 copies give 0.
            int addNum = System.Math.Min(bleedNum, maxNum) - existEffects.Count;

            if (addNum <=0)
            {
                return false;
            }

            // Each round adds one copy of every non-null effect, with owner as its sender.
            for (int i = 0; i < addNum; i++)
            {
                if (this.addEffect1 != null)
                {
                    owner.AddEffect(belongSkill, this.addEffect1, owner);
                }
                if (this.addEffect2 != null)
                {
                    owner.AddEffect(belongSkill, this.addEffect2, owner);
                }
                if (this.addEffect3 != null)
                {
                    owner.AddEffect(belongSkill, this.addEffect3, owner);
                }
            }

            return true;
        }

        /// <summary>
        /// Brings owner's copies of _effectData to exactly _num: none present adds _num, too many
        /// kills the surplus from the front of the list, too few adds the difference.
        /// </summary>
        void AddEffect(int _num, SOLRAZORoleSkillEffectData _effectData)
        {
            List<SOLRAZORoleSkillEffectBase> exists = owner.GetEffectById(_effectData.id);

            int _existNum = exists.Count;

            if (_existNum == 0)
            {
                for (int i = 0; i < _num; i++)
                {
                    owner.AddEffect(belongSkill, _effectData, owner);
                }

                return;
            }

            if (_existNum > _num)
            {
                for (int i = 0; i < _existNum - _num; i++)
                {
                    // Example: 5 existing with _num 3 calls Dead on entries 0 and 1.
                    exists[i].Dead();
                }

                return;
            }


            for (int i = 0; i < _num - _existNum; i++)
            {
                owner.AddEffect(belongSkill, _effectData, owner);
            }
        }
    }
}
