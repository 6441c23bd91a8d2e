/*
 * Precondition that keeps an integer flag and the given Transform, and whose check returns false
 * for any input.
 */
using BehaviorDesigner.Runtime;
using UnityEngine;

public class AIPointAndBoolPrecon : BevNodePrecondition
{
	private int checkBool;
	private Transform m_trans;
	private Vector3 moveDir;

	public AIPointAndBoolPrecon (int _bool, Transform _game)
	{
		checkBool = _bool;
		m_trans = _game.transform;
	}

	public override bool ExternalCondition (BevNodeInputParam input)
	{
		return false;
	}
}
