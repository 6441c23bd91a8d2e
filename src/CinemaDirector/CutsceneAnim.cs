/*
 * When triggered, starts a DOTween local-rotation tween to endRoateVal over durationVal seconds on
 * every direct child of each transform in trans. The listed transforms themselves and deeper
 * descendants are not rotated.
 */
using UnityEngine;
using DG.Tweening;
using CinemaDirector;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "Set Cinema Anim", CutsceneItemGenre.GlobalItem)]
    public class CutsceneAnim : CinemaGlobalEvent
    {
        public Transform[] trans;

        public Vector3 endRoateVal = Vector3.zero;

        public float durationVal;

        public override void Trigger()
        {
            if (trans != null)
            {
                foreach (Transform t in trans)
                {
                    for (int i = 0; i < t.childCount; i++)
                    {
                         t.GetChild(i).DOLocalRotate(endRoateVal, durationVal);
                    }
                }
            }
        }
    }
}
