/*
 * Camera contract: drag by a delta, glide to an x world position, inspect a hit NPC.
 */
using UnityEngine;


public interface ICamCtrl
{
    void NormalCamMove(Vector2 _delta);
    void NormalCamSmoothMoveTo(float xWorldPos);
	void CheckNpcName(GameObject hitNPC);
}
