/*
 * Shows a CutsceneBossShow window with the given texture, pauses the cutscene and freezes
 * Time.timeScale at 0. When the window calls back, playback resumes and the saved time scale is
 * restored.
 */
using UnityEngine;
using CinemaDirector;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "BossShow", CutsceneItemGenre.GlobalItem)]
    public class CutsceneBossShowEditor : CinemaGlobalEvent
    {
        public CutsceneBossShow currentWindow;

        public string bossTextureName;

        private float curTimeScale;

        public override void Trigger()
        {
            // Saved before the null check, so Stop can restore it even when no window was shown. A
            // saved value of 0 is never written back.
            curTimeScale = Time.timeScale;
            if (currentWindow != null)
            {
                currentWindow.gameObject.SetActive(true);
                this.Cutscene.Pause();
                currentWindow.Initial(bossTextureName);
                currentWindow.RegisterCallBack(CallBack);
                Time.timeScale = 0;
            }
        }

        private void CallBack()
        {
            this.Cutscene.Play();
            if (curTimeScale > 0)
                Time.timeScale = curTimeScale;
        }

        public override void Stop()
        {
            if (curTimeScale > 0)
                Time.timeScale = curTimeScale;
            base.Stop();
        }
    }
}
