/*
 * Contract for objects that react to a click-down input.
 */
using UnityEngine;

public interface InputEventInterface
{
	void OnClickDown();
}
