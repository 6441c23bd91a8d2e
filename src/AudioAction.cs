/*
 * Behaviour-tree action node that stores the owning game object at setup. Its enter and execute
 * steps are empty, so once entered the node reports Executing on every tick and never finishes on
 * its own.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class AudioAction : BevNodeAIAction
{
	public AudioAction(BevNode parentNode,BevNodePrecondition condition):
		base(parentNode,condition)
	{
		this.m_status = BevRunningStatus.Ready;	
	}

	List<VoiceInfo> playVoices;
	private int voiceCount;

	private BaseAIUnit baseAI;
	private GameObject mGame;

	public override void InitData(string _paras, GameObject _game)
	{
		mGame = _game;
	}

    public override void DoEnter(BevNodeInputParam input)
	{
		
	}

	public override void DoExcute()
	{
     
	}

	public class VoiceInfo
	{
		public string voiceName;
		public float playTime;
		public float intervalTime;
	}
}
