/*
 * Passes dialog lines, speaker names and per-line delays to a CutsceneDialogWindow, then pauses
 * the cutscene. After the last line, the window calls DialogCallBack, which resumes playback.
 * contentDelay needs an entry for every line in contentList.
 */
using UnityEngine;
using DG.Tweening;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "SetDialogData", CutsceneItemGenre.GlobalItem)]
    public class SetDialogData : CinemaGlobalEvent
    {
        public string[] contentList;

        public string[] namelist;

        public float[] contentDelay;

        public CutsceneDialogWindow diaLogWindow;

        public override void Trigger()
        {
            if (diaLogWindow != null)
            {
                diaLogWindow.gameObject.SetActive(true);
                this.Cutscene.Pause();
                diaLogWindow.SetDialogData(contentList,namelist, contentDelay, DialogCallBack);
            }
        }

        private void DialogCallBack()
        {
            this.Cutscene.Play();
        }
    }
}
