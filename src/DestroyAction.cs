/*
 * Action node that destroys its owner game object on entering; the parameter string is ignored.
 */
using UnityEngine;


public class DestroyAction : BevNodeAIAction
{
	GameObject mGame;
	public DestroyAction(BevNode parentNode,BevNodePrecondition condition):
		base(parentNode,condition)
	{
		this.m_status = BevRunningStatus.Ready;	
	}

	public override void InitData(string _paras, GameObject _game)
	{
       
		mGame = _game;
	}

	public override void DoEnter(BevNodeInputParam input)
	{	
		GameObject.Destroy(mGame);
	}
}
