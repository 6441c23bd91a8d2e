/*
 * Tracks one skill's cooldown and cast over frames. Release starts a cast only from READY and sets
 * the cooldown. Update counts the cooldown down, advances the cast timer and moves effect points
 * whose time has come into activeEffectPoints. When the animation length has passed, it ends the
 * cast, going to READY or to waiting for cooldown. Each move to READY broadcasts
 * SOMEONE_SKILL_READY through the owner's battle event manager, so owner must be set before Update
 * or BeBreak reaches that branch.
 */
using System.Collections.Generic;
using IXMENEX.StableMath;

namespace SOLRAZO.Battle
{
	public class SOLRAZORoleSkill 
	{
		public SOLRAZOBattleRole owner;
		public SOLRAZORoleSkillData localData;
		SOLRAZORoleSkillAnimationData animData;

		public int level;
		private int currentEffectPointIndex;
		private float cdTimer;
		private float releaseTimer;

		public List<SOLRAZORoleSkillEffectBase> allEffects;
		public List<SOLRAZORoleSkillEffectPointData> activeEffectPoints;

		public SOLRAZORoleSkill(SOLRAZORoleSkillData data,int _level)
		{
			localData = data;
            animData = SOLRAZOLocalDataManager.Instance.GetDataById(localData.animDataId, typeof(SOLRAZORoleSkillAnimationData)) as SOLRAZORoleSkillAnimationData;
			level = _level;
			// Starting in the waiting state with preCD means the skill turns READY, with a
			// broadcast, once this initial delay has run down.
			cdTimer = localData.preCD;
			CurrentState = SOLRAZOSkillState.RELEASING_OVER_WAIT_COOL_DOWN;
			PlayOver = true;
			allEffects = new List<SOLRAZORoleSkillEffectBase>();
		}

		public SOLRAZOSkillState CurrentState{get;protected set;}
		public bool PlayOver{ get; private set; }
		public float cdAdd{ get; set;}
		public float ReleaseTimer
		{
			get{
				return releaseTimer;
			}
		}

		public int GetSkillType()
		{
			if(localData.type == SOLRAZOSkillType.MANUAL)
			{
				return 1;
			}

			// Non-manual skills take the tens digit of the id's last two digits: id 10125 gives
			// "25" and returns 2.
			string temstr = localData.id.ToString();
			temstr = temstr.Substring(temstr.Length - 2);
            int tem = 0;
            int.TryParse(temstr, out tem);
			return  tem / 10;
 		}


		public bool SkillIsCanMarkHp()
		{
			for(int i=0;i<allEffects.Count;i++)
			{
				if(allEffects[i].data.markType == SOLRAZOEffectMarkType.CONTINUECURE)
				{
					return true;
				}
			}
			return false;
		}
		public void Update(float deltaTime)
		{
			if(localData == null) return;

			if (cdTimer > 0)
			{
				cdTimer -= deltaTime;
			}
			
			if (CurrentState == SOLRAZOSkillState.RELEASING)
			{
				releaseTimer += deltaTime;
				// Points are taken in array order, resuming after the last one taken: with times
				// 0.2 and 0.5 and releaseTimer 0.3, only the first is added, and the next frame
				// starts at index 1.
				for (int i = currentEffectPointIndex; i < localData.effectPoints.Length; i++)
				{
					if(releaseTimer >= localData.effectPoints[i].time)
					{
						activeEffectPoints.Add(localData.effectPoints[i]);
						currentEffectPointIndex++;
					}
				}

				if(localData.animData != null)
				{
					if(releaseTimer >= localData.animData.length )
					{
						if(cdTimer <= 0f )
						{
							CurrentState = SOLRAZOSkillState.READY;
							owner.TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_SKILL_READY , new object[]{SOLRAZOBattleEvent.SOMEONE_SKILL_READY,this});
						}
						else
						{
                            CurrentState = SOLRAZOSkillState.RELEASING_OVER_WAIT_COOL_DOWN;
						}
						PlayOver = true;
						
					}
				}
				else
				{
					// Without animation data, the cast lasts only until the cooldown is done and
					// then goes straight to READY rather than waiting.
					if(cdTimer <= 0f )
					{
						CurrentState = SOLRAZOSkillState.READY;
						owner.TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_SKILL_READY , new object[]{SOLRAZOBattleEvent.SOMEONE_SKILL_READY,this});
						PlayOver = true;
					}
				}
			}
			else if(CurrentState == SOLRAZOSkillState.RELEASING_OVER_WAIT_COOL_DOWN && cdTimer <= 0f)
			{
				CurrentState = SOLRAZOSkillState.READY;
				owner.TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_SKILL_READY , new object[]{SOLRAZOBattleEvent.SOMEONE_SKILL_READY,this});
			}
		}

		public void OpreateCdTimer(float extraTime)
		{
			cdTimer += extraTime;
		}

		public float GetSkillLeftTime()
		{
			// Relies on localData.animData, and goes negative once the animation has run past its
			// length.
			return localData.animData.length - releaseTimer;
		}

		public bool Release()
		{
			if(CurrentState != SOLRAZOSkillState.READY)
			{
				return false;
			}
			PlayOver = false;
			CurrentState = SOLRAZOSkillState.RELEASING;
			// cdAdd is added on top of the level formula on every cast, while OpreateCdTimer
			// changes only the running timer.
			cdTimer = MathFormula.CalculateMathFormula1Value(localData.cdTimeLis, level) + cdAdd;
			releaseTimer = 0;
			currentEffectPointIndex = 0;
			if (activeEffectPoints == null)
			{
				activeEffectPoints = new List<SOLRAZORoleSkillEffectPointData>();
			}
			// Clearing drops any points left over from the previous cast.
			activeEffectPoints.Clear();
			return true;
		}

		public void BeBreak()
		{
			// An interrupted cast ends the same way as a finished one: READY if the cooldown is
			// over, otherwise waiting for it.
			if(cdTimer <= 0f )
			{
				CurrentState = SOLRAZOSkillState.READY;
				owner.TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_SKILL_READY , new object[]{SOLRAZOBattleEvent.SOMEONE_SKILL_READY,this});
			}
			else
			{
                CurrentState = SOLRAZOSkillState.RELEASING_OVER_WAIT_COOL_DOWN;
			}
			PlayOver = true;
		}

		public float SkillTimer()
		{
			if(CurrentState != SOLRAZOSkillState.RELEASING){
				// -1 marks that no cast is running.
				return -1f;
			}
			return SOLRAZOStMath.Trim(releaseTimer);
		}
	}
}
