/*
 * Cutscene actor event that shows an emoji bubble on an actor by passing its id, offset, size and
 * duration to the current EmojiSystem.
 */
using UnityEngine;
using CinemaDirector;

/// <summary>
/// 在剧情中显示表情气泡
/// </summary>
[CutsceneItem("TALTANOAction", "CharEmojiEvent", CutsceneItemGenre.ActorItem)]
public class CharEmojiEvent : CinemaActorEvent
{
	public string emojiID;
	public float duration;
	public Vector3 offset = Vector3.up;
	public float size = 1.0f;

	private EmojiSystem es = null;

	public override void Trigger( GameObject Actor)
	{
		// The system is looked up once and then cached; if none exists yet, each trigger tries
		// again and returns without showing anything.
		if (es == null)
		{
			es = EmojiSystem.Current;
		}
		if (es == null || Actor == null)
		{
			return;
		}
		es.AddEmoji(Actor.transform, this.emojiID, this.offset, this.size, this.duration, 0f);
	}
}
