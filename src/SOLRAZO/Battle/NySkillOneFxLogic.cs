/*
 * Skill effect that plays voice_Start at once and, after delay_Play seconds, shows anim_Rabbit
 * with skill_1_1 and restarts fx_obj while hiding fx_obj1. OnEnd swaps back: it stops the start
 * voice, plays voice_End, hides anim_Rabbit and fx_obj, and shows fx_obj1.
 */
using UnityEngine;
using Xft;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 兔子精灵第一个技能
    /// </summary>
    public class NySkillOneFxLogic : CommonFxLogic
    {
        public string voice_Start;
        public string voice_End;
        public Animator anim_Rabbit;
        public GameObject fx_obj;
        public GameObject fx_obj1;
        public override void OnPlay()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice(voice_Start);

            Invoke("StartPlay", delay_Play);

        }


        void StartPlay()
        {
            if (!gameObject.activeInHierarchy)
            {
                gameObject.SetActive(true);
            }

            anim_Rabbit.gameObject.SetActive(true);
            anim_Rabbit.Play("skill_1_1");
            // Turning fx_obj off and then on makes Unity rerun its OnDisable and OnEnable, so it
            // restarts even if it was already shown.
            fx_obj.gameObject.SetActive(false);
            fx_obj.gameObject.SetActive(true);
            fx_obj1.gameObject.SetActive(false);
        }

        public override void OnEnd()
        {
            SimpleSingleton<AudioManager>.Instance.Stop(voice_Start,0);
            SimpleSingleton<AudioManager>.Instance.PlayVoice(voice_End);
            anim_Rabbit.gameObject.SetActive(false);
            fx_obj.gameObject.SetActive(false);
            fx_obj1.gameObject.SetActive(true);

        }
    }
}
