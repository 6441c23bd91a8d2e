/*
 * BaseMediator subclass with an empty constructor and nothing else.
 */
using UnityEngine;

public class UIWindowPassBattleTest : BaseMediator
{
	public UIWindowPassBattleTest()
	{
		
	}
}
