/*
 * Skill effect that hides anim_Rabbit and fx_obj through its own OnEnd on play, then after
 * delay_Play seconds runs the CommonFxLogic play sweep, shows both and plays the skill_2 state;
 * OnEnd only hides the two objects and does not run the base teardown.
 */
using UnityEngine;
using Xft;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 兔子精灵第二个技能
    /// </summary>
    public class NySkillTwoFxLogic : CommonFxLogic
    {
        public Animator anim_Rabbit;
        public GameObject fx_obj;
        public override void OnPlay()
        {
            OnEnd();
            Invoke("StartPlay", delay_Play);

        }


        void StartPlay()
        {
            base.OnPlay();
            if (!gameObject.activeInHierarchy)
            {
                gameObject.SetActive(true);
            }

            anim_Rabbit.gameObject.SetActive(true);
            fx_obj.gameObject.SetActive(true);
            anim_Rabbit.Play("skill_2");
        }

        public override void OnEnd()
        {
            anim_Rabbit.gameObject.SetActive(false);
            fx_obj.gameObject.SetActive(false);

        }
    }
}
