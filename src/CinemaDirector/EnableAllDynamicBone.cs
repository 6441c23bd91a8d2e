/*
 * Cutscene actor event that, when triggered, turns on every DynamicBone component on the actor
 * object, the counterpart of the disable event.
 */
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Enable all dynamic bone
    /// </summary>
    [CutsceneItem("Game Object", "Enable All DynamicBone", CutsceneItemGenre.ActorItem)]
    public class EnableAllDynamicBone : CinemaActorEvent
    {
        public EnableAllDynamicBone()
        { }

        public override void Trigger(GameObject actor)
        {
            // Only components on the actor itself are found; components on child objects are not
            // touched.
            DynamicBone[] boneArr = actor.GetComponents<DynamicBone>();
            if (boneArr != null)
            {
                for (int i = 0, max = boneArr.Length; i < max; ++i)
                    boneArr[i].enabled = true;
            }
        }
    }
}
