/*
 * Plays a random voice from a configured list when an NPC is clicked. Clicks are ignored while a
 * voice from this component is still playing; the busy flag clears in the audio manager's
 * completion callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 点击npc 播放语音
/// </summary>
public class ClickNpcVoice : MonoBehaviour
{
	private string[] allVoice;
	bool playVoice;
	public void Initial(string _str)
	{
		if (!string.IsNullOrEmpty(_str))
		{
			allVoice = _str.Split('#');
		}
	}

	public void Initial(List<string> _str)
	{
		if (Utils.CollectionIsNullOrEmpty(_str))
		{
            return;
        }
		allVoice = _str.ToArray();
	}

	public void ClickNpc()
	{
		if (allVoice != null && !playVoice)
		{
			string _str = allVoice[UnityEngine.Random.Range(0, allVoice.Length)];
			Debuger.Log("点击npc 播放 语音 " + _str, string.Empty);

			SimpleSingleton<AudioManager>.Instance.PlayVoice(_str, delegate { playVoice = false; });
			playVoice = true;
		}
	}
}
