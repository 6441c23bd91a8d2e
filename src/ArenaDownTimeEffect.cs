/*
 * Drives a countdown animation: Initial swaps two sprites, plays a ready voice and arms a check,
 * and Update fires the callback once after layer 0's state passes its end, then disarms the check.
 */
using UnityEngine;
using UnityEngine.UI;

//动画播放控制
public class ArenaDownTimeEffect : MonoBehaviour {
	private System.Action animOverAct;
	
	private Animator m_anim;
	private bool checkAnimPlay;
	public void Initial(System.Action _callBack){
		checkAnimPlay = false;
		m_anim = transform.Find("zhengping").GetComponent<Animator>();
		transform.Find("zhengping/7/kai").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Arean_32_1_pp_kai");
		transform.Find("zhengping/7/shi").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Arean_32_1_pp_shi");
		animOverAct = _callBack;
		checkAnimPlay = true;
		AudioManager.Instance.PlayVoice("s_ready");
	}
	public void SetArenaDown(bool _boo){
		checkAnimPlay = _boo;
	}
	/// <summary>
	/// Reads m_anim every frame, so Initial must have run first; SetArenaDown can re-arm or cancel
	/// the check.
	/// </summary>
	void Update () {
		AnimatorStateInfo stateInfo = m_anim.GetCurrentAnimatorStateInfo(0);
		if(checkAnimPlay && stateInfo.normalizedTime > 1){
			if(animOverAct != null){
				animOverAct();
				Debuger.LogError("222222222222222");
			}
			checkAnimPlay = false;
		}
	}
}
