/*
 * When triggered, finds the object tagged SceneColor and logs it. It then hands color to that
 * object's SceneColorControl and calls changeColor.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "ChangeSceneColor", CutsceneItemGenre.GlobalItem)]
    public class DynamicChangeSceneColor : CinemaGlobalEvent
    {
        public Color color;

        public override void Trigger()
        {
            // FindGameObjectWithTag returns a single active match, so any other tagged objects are
            // left alone.
            GameObject child = GameObject.FindGameObjectWithTag("SceneColor");
            Debuger.Log(child);
            if (child != null)
            {
                SceneColorControl view= child.GetComponent<SceneColorControl>();
                if (view != null)
                {
                    view.color = color;
                    view.changeColor();
                }
            }
        }
    }
}
