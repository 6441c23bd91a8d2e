/*
 * Drop item for experience cards that adds sound cues to the base drop behaviour. When the reward
 * carries a bonus (awardAddNum above zero), it does not use the base collection. Instead it shows
 * a click-collected state, records the reward with the view manager, and releases itself
 * clickGetTime after entering that state.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using IXMENEX;
using fb;

namespace SOLRAZO.Battle
{
    public class ExpDropItemView : DropItemView {
        /// <summary>
        /// How long the CLICKGET state lasts before Update calls Release, compared against
        /// releaseTime, which changeState resets to 0 on entering that state.
        /// </summary>
        public float clickGetTime = 3f;
        public ExpDropItemView()
        {
            
        }

        public override void  Init (com.drarilia.xianxia.protocols.proto.StartFightResponse.Reward rewardData ,SOLRAZORoleViewManager battleViewManager, SOLRAZORoleViewObject view,Vector3 targetPos){
            base.Init (rewardData,battleViewManager, view, targetPos);
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_coin");
        }

        /// <summary>
        /// A reward with awardAddNum of 0 or less takes the normal base collection. A bonus reward
        /// skips the base call and is added to the manager's collected list here instead.
        /// </summary>
        public override void ClickGetReward()
        {
            if (_data.awardAddNum <= 0)
            {
                base.ClickGetReward();
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_get_coin");
            }
            else
            {
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_card_crit");
                changeState(DropItemState.CLICKGET);//显示金币类型的掉落物品的部分样式
                _viewManager.AddAlreadyGetRewards(_data);
            }
        }

        public override void changeState (DropItemState state){
            base.changeState (state);
            if (this.state == DropItemState.CLICKGET) {
                releaseTime = 0;
                logic.ShowClickGet ();
            }
        }
        public override void AutoGetReward ()
        {
            base.AutoGetReward();
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_get_coin");
        }
        protected override void Update ()
        {
			base.Update ();
			if (state == DropItemState.CLICKGET) {
				if (releaseTime >= clickGetTime) {
					Release ();
				}
			}
        }
    }
}
