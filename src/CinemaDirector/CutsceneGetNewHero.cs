/*
 * Builds a UIWindowGetNewHero under the LoginScene child of the UIRoot-tagged object on first use.
 * It then shows hero id in that window and pauses the cutscene until the window's delegate resumes
 * it.
 */
using UnityEngine;
using CinemaDirector;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "GetNewHero", CutsceneItemGenre.GlobalItem)]
    public class CutsceneGetNewHero : CinemaGlobalEvent
    {
        protected UIWindowGetNewHero controller;

        public int id = 0;

        public override void Trigger()
        {
            if (controller == null)
            {
                // Created once per event and reused on later triggers.
                controller = Utils.AddRectTransChild(GameObject.FindGameObjectWithTag("UIRoot").transform.Find("LoginScene").gameObject, Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Hero/UIWindowGetNewHero", true)).GetComponent<UIWindowGetNewHero>();
            }

            // An id of 0 shows nothing, and the cutscene keeps playing.
            if (controller != null && id != 0)
            {
                controller.gameObject.SetActive(true);
                this.Cutscene.Pause();
                controller.Show(id, delegate {
                    this.Cutscene.Play();
                });
            }
        }
    }
}
