/*
 * Cutscene actor event that, when triggered, turns off every DynamicBone component attached to the
 * actor object.
 */
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Disable all dynamic bone
    /// </summary>
    [CutsceneItem("Game Object", "Disable All DynamicBone", CutsceneItemGenre.ActorItem)]
    public class DisableAllDynamicBone : CinemaActorEvent
    {
        public DisableAllDynamicBone()
        { }

        public override void Trigger(GameObject actor)
        {
            // GetComponents searches only the actor itself, not its children, so DynamicBone
            // components on child objects stay unchanged.
            DynamicBone[] boneArr = actor.GetComponents<DynamicBone>();
            if (boneArr != null)
            {
                for (int i = 0, max = boneArr.Length; i < max; ++i)
                    boneArr[i].enabled = false;
            }
        }
    }
}
