/*
 * Writes content into the assigned UI Text when triggered; with no Text assigned, the trigger does
 * nothing.
 */
using UnityEngine;
using UnityEngine.UI;
namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "SetTextContent", CutsceneItemGenre.GlobalItem)]
    public class CutsceneTextChange : CinemaGlobalEvent {

        public string content;

        public Text text;

        public override void Trigger()
        {
            if (text != null)
            {
                text.text = content;
            }
        }
    }
}
