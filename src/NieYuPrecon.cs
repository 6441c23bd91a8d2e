/*
 * Precondition that passes when the role data's normal state and environment both equal configured
 * values, optionally after a random roll.
 */
using System;
using BehaviorDesigner.Runtime;
using UnityEngine;


public class NieYuPrecon : BevNodePrecondition
{
	private int environmentState;
	private int playerState;
	private float probability = 1.0f;

	public NieYuPrecon (string _state)
	{
		// Expects "environment#player" or "environment#player#probability"; for example "2#1#0.25"
		// lets a matching role pass about a quarter of the time, parsed with '.' as decimal mark.
		var _senderList = _state.Split ('#');
		environmentState = int.Parse (_senderList [0]);
		playerState = int.Parse (_senderList [1]);
		if (_senderList.Length > 2){
			probability = float.Parse (_senderList [2], System.Globalization.CultureInfo.InvariantCulture);
		}
	}

    public override bool ExternalCondition(BevNodeInputParam input)
    {
		// Random.value lies in [0,1], so a probability of 1 or more skips the roll entirely.
		if (input == null || (probability < 1.0f && UnityEngine.Random.value > probability)) {
			return false;
		}
		NieYuConditionParam param = (NieYuConditionParam)input;

		if (param.roleData != null){
			if (param.roleData.NormalState == playerState && param.roleData.Enviroment == environmentState) {
				return true;
			}
		}

		return false;
    }
}
