/*
 * Holds an emoji's Animator plus each sprite's rest position, rotation and scale, which
 * EmojiSystem restores before pooling; the "end" trigger hash starts hiding.
 */
using System;
using UnityEngine;

public class EmojiAnim : MonoBehaviour
{
	[Serializable]
	public struct SpriteInitSetting
	{
		public SpriteRenderer sr;

		public Vector3 pos;

		public Vector3 rot;

		public Vector3 scl;
	}

	public Animator anim;

	[Space(12f)]
	public EmojiAnim.SpriteInitSetting[] settings;

	public static readonly string endTrigger = "end";

	public static readonly int endTriggerHash = Animator.StringToHash("end");
}
