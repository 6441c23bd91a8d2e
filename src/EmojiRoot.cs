/*
 * Per-emoji container for the owner followed, timing, offset and lifecycle state, which
 * EmojiSystem advances from ready through idle and hiding to sleeping.
 */
using UnityEngine;

public class EmojiRoot : MonoBehaviour
{
	public enum EmojiState
	{
		ready,
		idle,
		hiding,
		sleeping
	}

	public Transform owner;

	[Space(12f)]
	public Transform emojiToken;

	public float startTime;

	public float life;

	public float delay;

	public EmojiAnim emoji;

	public EmojiRoot.EmojiState state = EmojiRoot.EmojiState.sleeping;

	public Vector3 offset;
}
