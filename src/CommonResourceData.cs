/*
 * Holds the player's stamina cap, current stamina, gold and gem counts.
 */
using UnityEngine;

public class CommonResourceData
{
    public int maxStamina;
    public int currentStamina;
    //金币
	public int gold;
    //钻石
	public int gem;

}
