/*
 * Global cutscene event with a camera field; its Trigger performs no action.
 */
using UnityEngine;
using CinemaDirector;

[CutsceneItem("TALTANOAction", "SetEmojiCam", CutsceneItemGenre.GlobalItem)]
public class SetEmojiCam : CinemaGlobalEvent
{
	public Camera cam;

	private EmojiSystem es = null;

	public override void Trigger()
	{
	}
}
