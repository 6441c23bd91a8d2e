/*
 * Owns the live skill bullets of one battle. Creation builds a bullet, keeps it only when it has
 * local data, and announces it with ADD_BULLET_VIEW. Update ticks every bullet, announces each
 * dead one with REMOVE_BULLET_VIEW and drops them after the pass.
 */
using SOLRAZO.Battle;
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOBulletManager
    {
        OneBattle TheBattle;
        List<SOLRAZOSkillBulletBase> bullets;
        /// <summary>
        /// Scratch list reused each Update so dead bullets are removed after the loop instead of
        /// while it indexes bullets.
        /// </summary>
        List<SOLRAZOSkillBulletBase> removes;

        public SOLRAZOBulletManager(OneBattle TheBattle)
        {
            this.TheBattle = TheBattle;
            bullets = new List<SOLRAZOSkillBulletBase>();
            removes = new List<SOLRAZOSkillBulletBase>();
        }

        public void Update(float deltaTime)
        {
            for (int i = 0; i < bullets.Count; i++)
            {
                bullets[i].Update(deltaTime);
                if (bullets[i].IsDead)
                {
                    removes.Add(bullets[i]);
                    // 移除顯示
                    object[] args = new object[] { bullets[i] };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.REMOVE_BULLET_VIEW, args);
                }
            }

            if (removes.Count > 0)
            {
                // Removes all dead bullets in one pass; removes is cleared so the next frame
                // starts empty.
                bullets.RemoveAll((SOLRAZOSkillBulletBase item) =>{return removes.Contains(item);});
                removes.Clear();
            }
        }

        public void AddBullet(int bulletId, SOLRAZOBattleRole sender, SOLRAZORoleSkill belongSkill, SOLRAZOBattleRole target)
        {
            var bullet = new SOLRAZOSkillBulletBase(bulletId, sender, belongSkill, target);
            // A bullet without local data is discarded without any event.
            if (bullet.localData!=null)
            {
                // Added through the battle's bullet manager, which stores it and raises
                // ADD_BULLET_VIEW.
                TheBattle.bulletManager.AddBullet(bullet);
            }
        }

        public void AddBullet(SOLRAZOSkillBulletBase bullet)
        {
            bullets.Add(bullet);
            //發布顯示事件
            object[] args = new object[] { bullet };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.ADD_BULLET_VIEW, args);
        }
    }
}
