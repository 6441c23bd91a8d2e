/*
 * Precondition that stores an integer flag from its constructor and whose check returns false for
 * any input.
 */
using BehaviorDesigner.Runtime;


public class AIBoolPrecon : BevNodePrecondition
{
	private int checkBool;

	public AIBoolPrecon (int _bool)
	{
		checkBool = _bool;
	}

	public override bool ExternalCondition (BevNodeInputParam input)
	{
		return false;
	}
}
