/*
 * Action node that does nothing on enter; ClearData resets the status and destroys spawnBuild if
 * one is set.
 */
using UnityEngine;

public class BuildingAction : BevNodeAIAction
{
	GameObject spawnBuild;
	Vector3 buildPos;


	public BuildingAction(BevNode parentNode,BevNodePrecondition condition):
		base(parentNode,condition)
	{
		this.m_status = BevRunningStatus.Ready;	
	}

    public override void DoEnter(BevNodeInputParam input)
	{
		

	}

	public override void ClearData()
	{
		base.ClearData();
		if (spawnBuild != null)
		{
			GameObject.Destroy(spawnBuild);
		}
	}
}
