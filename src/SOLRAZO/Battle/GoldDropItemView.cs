/*
 * Gold drop views add coin sounds to the shared drop-item flow. When awardAddNum is above zero,
 * they replace the base claim with a timed CLICKGET state that registers the reward with the view
 * manager and releases the view once releaseTime reaches clickGetTime. Small companion coins jump
 * from the owner's position to a target and show their stand effect. A second later they
 * deactivate and return to the view manager's pool.
 */
using System;
using UnityEngine;
using DG.Tweening;
using com.drarilia.xianxia.protocols.proto;

namespace SOLRAZO.Battle
{
	public class GoldDropItemView : DropItemView
	{
		public float clickGetTime = 3f;

		public override void Init(StartFightResponse.Reward rewardData, SOLRAZORoleViewManager battleViewManager, SOLRAZORoleViewObject view, Vector3 targetPos)
		{
			base.Init(rewardData, battleViewManager, view, targetPos);
			SimpleSingleton<AudioManager>.Instance.PlayVoice("s_coin");
		}
		public override void ClickGetReward()
		{
			// Zero or negative awardAddNum takes the normal claim path; a positive value plays the
			// crit sound and holds the view in CLICKGET instead.
			if (this._data.awardAddNum <= 0)
			{
				base.ClickGetReward();
				SimpleSingleton<AudioManager>.Instance.PlayVoice("s_get_coin");
				return;
			}
			SimpleSingleton<AudioManager>.Instance.PlayVoice("s_coin_crit");
			changeState(DropItemState.CLICKGET);
			_viewManager.AddAlreadyGetRewards(this._data);
		}

		public override void changeState(DropItemState state)
		{
			base.changeState(state);
			if(this.state == DropItemState.STAND)
			{
				if(SimpleSingleton<GuideControl>.Instance.GuideRunning)
				{
					FacadeManager.Instance.SendNotification(NotificationType.CHECK_GUIDE_TRIGGER_COMMAND, gameObject.name);
				}
			}
			else if(this.state == DropItemState.CLICKGET)
			{
				// Restarting releaseTime here gives Update a full clickGetTime window before
				// Release.
				releaseTime = 0f;
				logic.ShowClickGet();
			}
		}

		public override void AutoGetReward()
		{
			base.AutoGetReward();
			SimpleSingleton<AudioManager>.Instance.PlayVoice("s_get_coin");

		}
		protected override void Update()
		{
			base.Update ();
			if(state == DropItemState.CLICKGET && releaseTime >= clickGetTime)
			{
				this.Release();
			}
		}
	}

	public class LittleGoldDropItemView : MonoBehaviour , IRecyclableObject
	{
		private GoldDropItemView owner;
		private Vector3 targetPos;
		private BaseDropItemFxLogic logic;
		protected SOLRAZORoleViewManager _viewManager;
		public void Init(GoldDropItemView owner, Vector3 targetPos, SOLRAZORoleViewManager _viewManager)
		{
			this.owner = owner;
			this.transform.position = owner.transform.position;
			this.targetPos = targetPos;
			this._viewManager = _viewManager;
			logic = transform.GetComponentInChildren<BaseDropItemFxLogic> ();
			// Jump power is 1 to 3 and duration a fifth of it, so a roll of 2.0 jumps 2 units high
			// over 0.4.
			var time = UnityEngine.Random.Range(1.0f, 3.0f);
			var speed = time / 5.0f;
			this.transform.DOJump(this.targetPos, time, 1, speed).OnComplete(() => {
				this.Stand();
			});
			logic.ShowDrop ();
		}

		private void Stand()
		{
			logic.ShowStand();
			Invoke ("Release", 1.0f);
		}

		public void Release()
		{
			this.gameObject.SetActive (false);
			_viewManager.RecycleLittleGoldDropView (this);
		}
		public void Dispose ()
		{
			Destroy (this);
		}
		public string GetRecycleType ()
		{
			// Pool key is the object name with "(Clone)" removed.
			return this.gameObject.name.Replace ("(Clone)", string.Empty);
		}
	}
}
