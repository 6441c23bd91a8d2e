/*
 * Wraps a CommonFxLogic component on the same object so that a character's effect can be started
 * and stopped, and optionally stopped again after a timer. Init stores the owner and settings and
 * marks the controller Running. After that, each OnEnable replays the effect and restarts the
 * timer. PlayEffect and EndEffect drive CommonFxLogic and keep isShow in step with it. A
 * scene-change event or the object's destruction runs CleanUp, which drops the effect logic,
 * removes this controller from the owner's cache and destroys the game object.
 */
namespace MainCityAI
{
    using IXMENEX;
    using EventCenter;
    using UnityEngine;

    public class CharNpcFxCtrl : MonoBehaviorBase
    {

        public bool isInner = true;
        public string effectFXPath = "Effect/";
        public string effectFXName;
        public bool needAutoHide;
        public  float hideTime = 2f;
        /// <summary>
        /// Set to null by CleanUp; after that, PlayEffect and EndEffect return without touching
        /// isShow.
        /// </summary>
        CommonFxLogic commonFxLogic;
        //是否使用不收缩的时间
        public bool unscaleTime;
        private BaseMainCityChar baseMainCityChar;

        //是否正在展示
        private bool isShow;
        //是否处于展示状态
        public bool IsShow{
            get {
                return isShow;
            }
            set {
                isShow = value;
            }
        }

        public override void Awake()
        {
            // Init also calls Awake directly, so setup is skipped when IsAwake is already set.
            if (IsAwake) {
                return;
            }
            base.Awake();
            commonFxLogic = MTransFo.GetOrAddComponent<CommonFxLogic>();
            CEventMgr.Instance.AddObserver(OnSceneChanged, CEventID.EVENT_ON_SCENE_CHANGED);
        }

        private void OnSceneChanged(CEvent cEvent)
        {
            CleanUp();
        }

        /// <summary>
        /// Runs from both the scene-change event and OnDestroy. The owner is nulled after its cache
        /// entry is removed, so a second call skips the removal.
        /// </summary>
        public void CleanUp()
        {
            commonFxLogic = null;
            if (null != baseMainCityChar) {
                baseMainCityChar.RemoveCacheCharNpcFxCtrlByObj(this);
            }
            baseMainCityChar = null;
            Utils.Destroy(this.gameObject);
        }

        protected override void Start()
        {
            base.Start();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Running stays false until Init, so enabling the object before Init plays nothing and
            // starts no timer.
            if (!Running)
            {
                return;
            }

            if (needAutoHide)
            {
                Utils.DoSomethingWaitTime(this, hideTime,unscaleTime, OnTimeEnd);
            }
            PlayEffect();

        }

        protected override void OnDisable()
        {
            base.OnDisable();
            EndEffect();
        }

        /// <summary>
        /// Awake is called first so that commonFxLogic exists before PlayEffect. Once Running is
        /// set, later Init calls return early and the first settings are kept.
        /// </summary>
        public void Init(BaseMainCityChar ownerCtrl ,string effectFXName, bool needAutoHide, float hideTime, bool unscaleTime)
        {
            Awake();
            if (Running)
            {
                return;
            }
            this.baseMainCityChar = ownerCtrl;
            this.effectFXName = effectFXName;
            this.needAutoHide = needAutoHide;
            this.hideTime = hideTime;
            this.unscaleTime = unscaleTime;

            Running = true;
            if (needAutoHide)
            {
                Utils.DoSomethingWaitTime(this, hideTime, unscaleTime, OnTimeEnd);
            }
            PlayEffect();
        }

        /// <summary>
        /// Timer callback after hideTime, in unscaled time when unscaleTime is set; it only stops
        /// the effect and leaves the object alive.
        /// </summary>
        void OnTimeEnd(CParam cParam)
        {
            EndEffect();
        }

        public void PlayEffect()
        {
            if (null == commonFxLogic) {
                return;
            }
            isShow = true;
            commonFxLogic.OnPlay();
        }

        public void EndEffect()
        {
            if (null == commonFxLogic)
            {
                return;
            }
            isShow = false;
            commonFxLogic.OnEnd();
        }

        /// <summary>
        /// The observer is removed before CleanUp, so a later scene change no longer reaches this
        /// destroyed controller.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            CEventMgr.Instance.RemoveObserver(OnSceneChanged, CEventID.EVENT_ON_SCENE_CHANGED);
            CleanUp();
        }

    }
}
