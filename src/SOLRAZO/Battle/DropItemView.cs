/*
 * Drives one dropped battle reward. Init places it at the owner's middle hang point and starts a
 * DOTween jump to targetPos, and Update advances DROP, then STAND, then AUTOGET while the battle
 * is playing. A tap during STAND and the stand timeout both report the reward to the view manager.
 * AUTOGET then waits getTime and hands the object back through RecycleDropView for reuse.
 */
using SOLRAZO.Battle;
using com.drarilia.xianxia.protocols.proto;
using UnityEngine;
using DG.Tweening;

namespace SOLRAZO.Battle
{
    public class DropItemView : MonoBehaviour, IRecyclableObject, InputEventInterface
    {
        /// <summary>
        /// Changes only through changeState, which also resets releaseTime and plays the matching
        /// effect on logic.
        /// </summary>
        protected DropItemState state;
        public StartFightResponse.Reward _data;
        protected SOLRAZORoleViewManager _viewManager;
        protected SOLRAZORoleViewObject _owner;

        /// <summary>
        /// Seconds accumulated from Time.deltaTime in the current state, counted only while the
        /// battle is playing.
        /// </summary>
        protected float releaseTime;
        protected BaseDropItemFxLogic logic;

        public Vector3 targetPos;

        public void Dispose()
        {
            Destroy(this);
        }

        public string GetRecycleType()
        {
            // Pool key taken from the instance name, so "Gem(Clone)" becomes "Gem" and clones
            // share their prefab's recycle type.
            return gameObject.name.Replace("(Clone)", string.Empty);
        }

        public virtual void Init(StartFightResponse.Reward rewardData, SOLRAZORoleViewManager battleViewManager, SOLRAZORoleViewObject view , Vector3 targetPos)
        {
            _data = rewardData;
            _viewManager = battleViewManager;
            _owner = view;
            transform.position = _owner.hangpoints.GetPoint((int)RoleHangPointType.middle).position;
            this.targetPos = targetPos;

            gameObject.SetActive(true);

            // logic must be found before changeState(DROP) below, which calls logic.ShowDrop.
            logic = transform.GetComponentInChildren<DropItemFxLogic>();

            changeState(DropItemState.DROP);

            releaseTime = 0;
        }
        /// <summary>
        /// Set by changeState(DROP) from the random jump height; standTime and getTime are fixed
        /// thresholds for the STAND and AUTOGET phases.
        /// </summary>
        float dropTime;
        float standTime = 5;
        float getTime = 2;
        // Update is called once per frame
        protected virtual void Update()
        {
            //順利剩餘時間使用運行時間
            if (_viewManager.TheBattle.IsPlaying == false)
                return;
            releaseTime += Time.deltaTime;
            switch (state)
            {
                case DropItemState.DROP:
                    if (releaseTime >= dropTime)
                    {
                        changeState(DropItemState.STAND);
                    }
                    break;
                case DropItemState.STAND:
                    // The stand timeout is multiplied by the current time scale: at timeScale 2
                    // the threshold is 10 instead of 5.
                    if(releaseTime >= (standTime * Time.timeScale))
                    {
                        // AutoGetReward switches to AUTOGET at once, so this branch fires once per
                        // drop.
                        AutoGetReward();
                    }
                    break;
                case DropItemState.AUTOGET:
                    // After getTime in AUTOGET the object is deactivated and returned to the
                    // manager's pool; Init must run again before reuse.
                    if (releaseTime >= getTime)                    
                        Release();                    
                    break;
            }
        }



        public virtual void changeState(DropItemState state)
        {
            this.state = state;
            switch (this.state)
            {
                case DropItemState.DROP:
                    releaseTime = 0;

                    // The jump height of 1 to 3 units also sets the duration: a height of 2.5
                    // gives dropTime 0.5 seconds, when Update moves to STAND.
                    float height = UnityEngine.Random.Range(1f, 3f);
                    dropTime = height / 5;
                    this.transform.DOJump(targetPos, height, 1, dropTime, false);

                    logic.ShowDrop();
                    break;
                case DropItemState.STAND:
                    releaseTime = 0;
                    logic.ShowStand();
                    break;
                case DropItemState.AUTOGET:
                    releaseTime = 0;
                    logic.ShowAutoGet();
                    break;
            }
        }

        /// <summary>
        /// 點擊獲得獎勵
        /// </summary>
        public void OnClickDown()
        {
            // Only STAND accepts taps, so a drop still jumping or already being collected ignores
            // clicks.
            if (state != DropItemState.STAND)
                return;
            //记录点击
            _viewManager.AddClickGetRewards(_data);

            // The tap is recorded before ClickGetReward also reports the reward as collected, so a
            // tapped reward reaches both manager calls while an auto-collected one reaches only
            // AddAlreadyGetRewards.
            ClickGetReward();
        }

        /// <summary>
        /// 自動獲得獎勵
        /// </summary>
        public virtual void AutoGetReward()
        {
            changeState(DropItemState.AUTOGET);
            _viewManager.AddAlreadyGetRewards(_data);
        }


        /// <summary>
        /// 點擊獲得獎勵
        /// </summary>
        public virtual void ClickGetReward()
        {
            changeState(DropItemState.AUTOGET);
            _viewManager.AddAlreadyGetRewards(_data);
        }

        protected void Release()
        {
            gameObject.SetActive(false);
            _viewManager.RecycleDropView(this);
        }
    }
}
