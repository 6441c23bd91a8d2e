/*
 * Activates and initialises a CutsceneGetNewSoldier window, pauses the cutscene, and registers a
 * callback through which the window resumes playback. With no window assigned, the cutscene runs
 * on.
 */
using UnityEngine;
using CinemaDirector;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "PauseWithWinodwActive", CutsceneItemGenre.GlobalItem)]
    public class PauseWithWinodwActive : CinemaGlobalEvent
    {
        public CutsceneGetNewSoldier currentWindow;

        public override void Trigger()
        {
            if (currentWindow != null)
            {
                currentWindow.gameObject.SetActive(true);
                currentWindow.Initial();
                this.Cutscene.Pause();
                currentWindow.RegisterCallBack(CallBack);
            }
        }

        private void CallBack()
        {
            this.Cutscene.Play();
        }
    }
}
