/*
 * Makes the sender force-cast a skill when owner's hit with a watched skill brings a role to zero
 * HP. readyTime counts how often the watched skill became ready; unless canLoop is set, a trigger
 * needs two readies since the last cast. CheckIsTrigger only sets Triggered, and Update later
 * calls Release, which force-casts skillId and resets the counter and the flag.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect6050 : SOLRAZORoleSkillEffectBase
    {
        private int checkSkillId;
        private int skillId;
        /// <summary>
        /// When true, every qualifying kill triggers and the ready listener is not registered.
        /// </summary>
        private bool canLoop;

        /// <summary>
        /// Starts at 2 so the first qualifying kill can trigger; reset to 0 after each cast.
        /// </summary>
        private int readyTime;
        
        public RoleSkillEffect6050(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }

            JsonData _tmp;
            if (json.TryGetValue("checkSkillId", out _tmp))
            {
                // Values are stored as strings; a failed parse leaves the field at 0.
                int.TryParse((string) _tmp, out this.checkSkillId);
            }
            
            if (json.TryGetValue("skillId", out _tmp))
            {
                int.TryParse((string) _tmp, out this.skillId);
            }

            if (json.TryGetValue("canLoop", out _tmp))
            {
                if (int.TryParse((string) _tmp, out var value))
                {
                    this.canLoop = value > 0;
                }
            }

            // Sets awakeTrigger on the data object this effect holds and clears Triggered before
            // any event arrives.
            data.awakeTrigger = false;
            readyTime = 2;
            Triggered = false;
        }


        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);

            // Readies are counted only when looping is off, the only case that checks readyTime.
            if (!canLoop)
            {
                TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_SKILL_READY, OnSkillReady);
            }
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
            if (!canLoop)
            {
                TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_SKILL_READY, OnSkillReady);
            }
        }

        private void OnSkillReady(object[] args)
        {
            if (args == null || args.Length < 2)
            {
                return;
            }

            SOLRAZORoleSkill e = (SOLRAZORoleSkill) args[1];
            // Counts only readies of the watched skill on the sender.
            if (e != null && e.owner == this.sender)
            {
                if (e.localData.id == this.checkSkillId)
                {
                    readyTime++;
                }
            }
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (Triggered)
            {
                return;
            }
            
            if (args == null || args.Length < 6)
            {
                return;
            }

            // Index 2 holds the attacker and index 3 the effect that dealt the blow; at least 6
            // entries are required.
            SOLRAZOBattleRole attacker = (SOLRAZOBattleRole)args[2];

            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase) args[3];

            if (attacker == owner)
            {
                if (effect != null && effect.belongSkill!=null && effect.belongSkill.localData.id == checkSkillId)
                {
                    // Sets Triggered only when checkSkillId equals skillId: on every such hit when
                    // canLoop is on, otherwise after two readies. The release happens later in Update.
                    if (checkSkillId == skillId && (canLoop || readyTime>=2))//第2次才生效
                    {
                        Triggered = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// While Triggered, Release runs once the accumulated time reaches one battle tick, and the
        /// effect dies once passTimer exceeds its lifetime plus extraAddTimer.
        /// </summary>
        public override void Update(float deltaTime)
        {
            if (!Triggered || CurrentState == SOLRAZOSkillEffectState.DEAD)
                return;

            releaseTimer += deltaTime;
            // Waits at least one tick so the cast happens after the kill event has been processed.
            if (releaseTimer >= TheBattle.Timer.DeltaTime)
            {
                releaseTimer = 0.0f;
                Release();
            }

            passTimer += deltaTime;
            // passTimer advances only while Triggered, so lifetime counts triggered time alone.
            if (passTimer >= data.lifeTime + extraAddTimer)
            {
                Dead();
            }
        }


        public override bool Release()
        {

            // A missing or non-positive skillId blocks the release before the base check.
            if (skillId <= 0)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }
         
         

            var skill = sender.GetSkillById(skillId);
            if (skill != null)
            {
               // Casts only if the sender actually owns skillId.
               sender.ForceUseSkill(skillId);
            }
            // Resetting both means the next trigger needs fresh readies unless canLoop is set.
            readyTime = 0;
            Triggered = false;
            
            return true;
        }
    }
}
