/*
 * Shows content in a CutsceneInfoWindow with the chosen text effect and pauses the cutscene. After
 * showTime seconds, the window closes and calls back to resume playback. intervalTime is the delay
 * between characters for the typewriter effect.
 */
using UnityEngine;
using DG.Tweening;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "SetInfoData", CutsceneItemGenre.GlobalItem)]
    public class SetInfoData : CinemaGlobalEvent
    {
		[SerializeField]
		public float intervalTime;
		[SerializeField]
		public float showTime;
		[SerializeField]
		public string content;
		[SerializeField]
		public CutsceneInfoWindow diaLogWindow;
        [SerializeField]
        public CutsceneInfoWindow.TextEffects textEffect = CutsceneInfoWindow.TextEffects.None;

        public override void Trigger()
        {
            if (diaLogWindow != null)
            {
                diaLogWindow.gameObject.SetActive(true);
                this.Cutscene.Pause();
                diaLogWindow.SetDialogData(content,DialogCallBack,textEffect,showTime,intervalTime);
            }
        }

        private void DialogCallBack()
        {
            this.Cutscene.Play();
        }
    }
}
