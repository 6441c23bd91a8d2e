/*
 * Vibrates the device through Handheld.Vibrate when the cutscene reaches this event.
 */
using UnityEngine;


namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "MobileVibration", CutsceneItemGenre.GlobalItem)]
    public class MobileVibration : CinemaGlobalEvent
    {
        public Color color;

        public override void Trigger()
        {
            Handheld.Vibrate();
        }
    }
}
