/*
 * Holds animation timing settings: times before and after, play count, held animation and time,
 * follow-up animation; constructor ignores id.
 */
using UnityEngine;
public class AnimationData
{
	public string anim_name { get; set; }

	public float anim_before_time { get; set; }

	public float anim_after_time { get; set; }

	public float anim_play_times { get; set; }

	public string anim_keep_name { get; set; }

	public float anim_keep_time { get; set; }

	public string anim_after_anim { get; set; }

	public AnimationData(int _id)
	{
	}
}
