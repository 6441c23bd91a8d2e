/*
 * Action node that, when roaring is enabled, adds up frame time and every 10 seconds rolls a
 * number from 0 to 99; on 71 or more (29 of 100 outcomes) it plays the "hou" animation and a
 * voice. Time does not advance while a story plays, and the node never finishes by itself.
 */
using System;
using UnityEngine;

public class BossRoarAction : BevNodeAIAction
{
	private string m_audioName;
	private AnimControl m_animCtrl;
	private bool isRoar;
	private float m_time;
	private bool m_isRoar;

	string animName;

	public BossRoarAction(BevNode parentNode,BevNodePrecondition condition):
		base(parentNode,condition)
	{
		this.m_status = BevRunningStatus.Ready;	
	}

	public override void InitData(string _paras,GameObject _game)
	{
		string[] sts = _paras.Split('#');
		m_audioName = sts[0];
		int delayTime = int.Parse(sts[1]);
		m_isRoar = int.Parse(sts[2]) != 0;
		animName = sts[3];
		m_animCtrl = new AnimControl(_game);
	}

	public override void DoEnter(BevNodeInputParam input)
	{
		m_time = 0;
		isRoar = false;
		// When m_isRoar is not set, the configured animation plays and DoExcute returns early.
		if (!m_isRoar)
		{
			m_animCtrl.PlayAnim(animName, 0, 0);
		}
		else
		{
			m_animCtrl.PlayAnim("ready", 0, 0);
		}
	}
		
	public override void DoExcute()
	{
		if (SimpleSingleton<StoryManager>.Instance.IsPlayStory || !m_isRoar)
		{
			return;
		}

		m_time += Time.deltaTime;

		// After a roar, once the current clip's play time passes 0.9, the ready animation plays
		// again.
		if(isRoar && m_animCtrl.GetCurAnimPlayTime() > 0.9f)
		{
			m_animCtrl.PlayAnim("ready", 0, 0);
		}

		if (m_time >= 10)
		{
			m_time = 0;
			int rand = UnityEngine.Random.Range(0, 100);
			if (rand > 70)
			{
				m_animCtrl.PlayAnim("hou", 0, 0);
				isRoar = true;
				SimpleSingleton<AudioManager>.Instance.PlayVoice(m_audioName);
				
			}
		}
	}
}
