/*
 * Moves a chasing bullet toward its target on each Update and, on reaching it, applies each of the
 * bullet's skill effects to that target. When targetNum is above zero, the bullet then hops to the
 * next live role of the same battle type. Each hit is counted in boomNum until it reaches
 * targetNum and the bullet marks itself dead. With targetNum of zero or less, the first hit ends
 * it.
 */
using IXMENEX.StableMath;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
	public class SOLRAZOSkillBulletBase
	{
		public int OnlyId;
		public Vector3 Position;
		public SOLRAZOBattleRole sender;
		public SOLRAZOBattleRole target;
		public SOLRAZORoleSkillBulletData localData;
		int boomNum;
		public SOLRAZORoleSkill belongSkill;
		List<SOLRAZOBattleRole> listtarget;
		int nIndex;
		int nLoop;
		
		public SOLRAZOSkillBulletBase(int id,SOLRAZOBattleRole _sender,SOLRAZORoleSkill skill,SOLRAZOBattleRole _target)
		{
			localData = SOLRAZOLocalDataManager.Instance.GetDataById(id,typeof(SOLRAZORoleSkillBulletData)) as SOLRAZORoleSkillBulletData;

			if(localData == null)
			{
				return;
			}
			sender = _sender;
			belongSkill = skill;
			target = _target;

			if(localData.targetNum > 0)
			{
				listtarget = _target.TheBattle.battleManager.GetLiveNowRolesByType(target.battleType);
				// A lone live role means no chaining: boomNum starts at targetNum, so the first
				// hit destroys the bullet.
				if(listtarget.Count == 1)
				{
					boomNum = localData.targetNum;
				}

				nIndex = listtarget.IndexOf(target);
			}
			Position = sender.Position;
			OnlyId = GetHashCode();
		}

		public bool IsDead{ get; protected set;}
		public void Update(float deltaTime)
		{
			if(target == null || target.IsDead)
			{
				Destroy();
				return;
			}
			
			Vector3 moveDir = target.Position - Position;
			float distance = Vector3.Distance(Position,target.Position);
			// The second test prevents overshoot, because a target within one frame's travel
			// counts as reached.
			if(distance <= localData.boomDistance || distance <= localData.moveSpeed * deltaTime)
			{
				//赊账为了子弹hit动画表现
				Position = target.Position;


				for(int i=0;i<localData.effectIds.Length;i++)
                {
					SOLRAZORoleSkillEffectData data = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(localData.effectIds[i]);
					target.AddSkillEffect(belongSkill,data,sender);
                }
				
				boomNum++;
				if(boomNum >= localData.targetNum)
				{
					Destroy();
				}
				else
				{
					ChangeTarget();
				}
			}
			else
			{
				Position += (moveDir.normalized * localData.moveSpeed * deltaTime);
			}
		}

		void ChangeTarget()
		{
			nIndex ++;
			if(listtarget != null && nIndex >= listtarget.Count)
			{
				nIndex = 0;
				// Each wrap past the end of the list counts a loop. From the third wrap on, every
				// wrap also counts as a hit, so cycling through dead roles ends once boomNum
				// reaches targetNum.
				nLoop ++;
				if(nLoop > 2)
				{
					boomNum ++;
					if(boomNum >= localData.targetNum)
					{
						Destroy();
						return;
					}
				}
			}

			if(listtarget != null)
			{

				target = listtarget[nIndex];
			}
			if(target == null || target.IsDead || target.currentState == SOLRAZORoleState.DESTORY)
			{
				// Recurses until a usable role is found or the wrap count destroys the bullet.
				ChangeTarget();
			}
		}

		public void Destroy()
		{
			if(listtarget != null)
			{
				listtarget.Clear();
				listtarget = null;
			}
			IsDead = true;
		}
	}
}
