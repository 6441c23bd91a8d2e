/*
 * Applies one effect to every living role on the owner's side inside an area centred on the owner,
 * excluding the owner. Release collects same-side roles from the battle's live list. It then
 * measures each one against range1 alone as a circle, or against range1 and range2 as a rectangle.
 * The role's radius is subtracted, so a role counts once its edge is in range.
 */
using System.Collections.Generic;
using System;
using IXMENEX.StableMath;
using LitJson;

namespace SOLRAZO.Battle
{
    //巴雷特大范围效果判定
    public class RoleSkillEffect0066 : SOLRAZORoleSkillEffectBase
    {
        private float range1;
        private float range2;
        private SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0066(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;

            JsonData jd = null;
            if(jsonData.TryGetValue("effectId",out jd))
            {
                int effectId = 0;
                if (int.TryParse((string)jd, out effectId))
                    this.effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if(jsonData.TryGetValue("range1",out jd))
            {
                this.range1 = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }
            if(jsonData.TryGetValue("range2",out jd))
            {
                this.range2 = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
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
            if (this.effectData == null)
                return false;
            bool validSkill = base.Release();
            if (!validSkill)
                return false;

            List<SOLRAZOBattleRole> lives = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> tmp = this.TheBattle.battleManager.LiveInBattleNowRoles;
            for(int i=0;i<tmp.Count;i++)
            {
                if (tmp[i].battleType == this.owner.battleType)
                    lives.Add(tmp[i]);
            }
            List<SOLRAZOBattleRole> appilicat = new List<SOLRAZOBattleRole>();
            //在范围取半径外缘距离 当只有单边有数据时为圆形
            if (this.range2 == 0 && this.range1 > 0)
            {
                for (int i = 0; i < lives.Count; i++)
                {
                    if (lives[i] == this.owner || lives[i].CurrentHp <= 0)
                        continue;
                    // Example: range1 5 and a role 5.4 away with radius 0.5 gives 4.9, which is in
                    // range.
                    float dis = Vector3.Distance(lives[i].Position, this.owner.Position) - lives[i].localData.radius;
                    if (range1 >= dis)
                    {
                        appilicat.Add(lives[i]);
                    }
                }
            }
            //当两边均有数据时 为矩形
            else if (this.range1 > 0 && this.range2 > 0)
            {
                for (int i = 0; i < lives.Count; i++)
                {
                    if (lives[i] == this.owner || lives[i].CurrentHp <= 0)
                        continue;
                    // range1 and range2 act as full widths along x and z, hence the doubling
                    // below: with range1 6, an x offset of 2.5 and radius 0.5 give 2 * 2 = 4 < 6.
                    float disX = Math.Abs(owner.Position.x - lives[i].Position.x) - lives[i].localData.radius;
                    float disZ = Math.Abs(owner.Position.z - lives[i].Position.z) - lives[i].localData.radius;
                    if( disX * 2 < range1 && disZ * 2 < range2)
                    {
                        appilicat.Add(lives[i]);
                    }
                }
            }
            // When neither branch applies, for example with range1 at zero or below, the list
            // stays empty but Release still returns true.
            for (int i = 0; i < appilicat.Count; i++)
            {
                appilicat[i].AddEffect(this.belongSkill, this.effectData, this.sender);
            }
            return true;
        }
    }
}
