/*
 * Implements a process-wide event bus keyed by event-name strings, with CEventID collecting the
 * names in use. CEventMgr is a lazily created singleton that maps each name to a QuickList of
 * handler delegates in a Hashtable and hands out CEvent objects from an ObjectPool. The expected
 * order is to take a CEvent from CreateEvent or CreateEventInst, fill it, then pass it to
 * PostEvent, which calls every handler registered for that name and afterwards returns the event
 * to the pool. Because the event goes back to the pool at the end of PostEvent, neither the poster
 * nor a handler should hold onto it afterwards.
 */
using System;
using System.Collections.Generic;

namespace EventCenter
{
    /// <summary>
    /// String constants naming events; the string value, not the constant's name, is the key that
    /// observers and posters must agree on.
    /// </summary>
    public class CEventID
    {
        public const string EVENT_CLICK_1_BTN_TEST = "EVENT_CLICK_1_BTN_TEST";
        public const string EVENT_CLICK_2_BTN_TEST = "EVENT_CLICK_2_BTN_TEST";
        public const string EVENT_CLICK_3_BTN_TEST = "EVENT_CLICK_3_BTN_TEST";

        public const string EVENT_FAMILY_SYNC_MEMBER_DATA = "EVENT_FAMILY_SYNC_MEMBER_DATA";
        public const string EVENT_FAMILY_SYNC_CORE_DATA = "EVENT_FAMILY_SYNC_CORE_DATA";


        public const string EVENT_ON_SCENE_CHANGED = "EVENT_ON_SCENE_CHANGED";
        public const string EVENT_ON_MAIN_CITY_CAMERA_CLOSER_CHANGED = "EVENT_ON_MAIN_CITY_CAMERA_CLOSER_CHANGED";
        public const string EVENT_YAOFU_LIST_UPDATE = "EVENT_YAOFU_LIST_UPDATE";

        //抽卡
        public const string EVENT_DRAW_STATE_CHANGE = "EVENT_DRAW_STATE_CHANGE";

        public const string EVENT_RED_POINT_CHANGE = "EVENT_RED_POINT_CHANGE"; // 用作红点位置更新
        public const string EVENT_NEED_UPDATE_RED_POINT = "EVENT_UPDATE_RED_POINT"; // 用作服务器通知客户端需要更新红点

        public const string EVENT_SET_RED_CHECKER_CLIENT_CALC = "EVENT_SET_RED_CHECKER_CLIENT_CALC"; // 设置红点的数量记录器是否走客户端计算

        public const string EVENT_SET_SHOP_TAB_RED_CHECKER = "EVENT_SET_SHOP_TAB_RED_CHECKER"; // 设置商店切换卡顿红点

        public const string EVENT_SET_REAL_TIME_SHADOW = "EVENT_SET_REAL_TIME_SHADOW";

        public const string EVENT_SET_MAIN_CITY_CAMERA_POS = "EVENT_SET_MAIN_CITY_CAMERA_POS";

        public const string EVENT_ON_GAME_LOGIN = "EVENT_ON_GAME_LOGIN";      //游戏推出到账号选择界面
        public const string EVENT_ON_GAME_LOGOUT = "EVENT_ON_GAME_LOGOUT";    //游戏关闭
        public const string EVENT_ON_GAME_PAUSE = "EVENT_ON_GAME_PAUSE";      //游戏切到后台
        public const string EVENT_ON_GAME_RECONNECT = "EVENT_ON_GAME_RECONNECT";    //游戏重连成功广播

        public const string EVENT_NPC_FULL_SHOW_OR_HIDE = "EVENT_NPC_FULL_SHOW_OR_HIDE";
        public const string EVENT_NPC_UI_SHOW_OR_HIDE = "EVENT_NPC_UI_SHOW_OR_HIDE";
        public const string EVENT_KING_CARD_CHANGED = "EVENT_KING_CARD_CHANGED";
        public const string EVENT_TEAM_SPORT_TIME_ST_CHANGE = "EVENT_TEAM_SPORT_TIME_ST_CHANGE";
    }


    public class CEventMgr
    {
        public delegate void CEventDelegate(CEvent cevent);
        static CEventMgr m_instance;
        /// <summary>
        /// Maps an event name to its QuickList&lt;CEventDelegate&gt;; entries are created on the
        /// first AddObserver for a name and are never removed, only emptied.
        /// </summary>
        private readonly System.Collections.Hashtable m_hashtable;
        private ObjectPool mEventPool = new ObjectPool();
        /// <summary>
        /// The pool starts with MIN_COUNTER (100) objects and a ceiling of maxEvent, which grows in
        /// steps of ADD_COUNTER (1024).
        /// </summary>
        private const int ADD_COUNTER = 1024;
        private const int MIN_COUNTER = 100;
        private int maxEvent = ADD_COUNTER;

        private CEventMgr()
        {
            m_hashtable = new System.Collections.Hashtable();
            mEventPool.Initialize(typeof(CEvent), null, MIN_COUNTER, maxEvent);
        }

        /// <summary>
        /// 自动增加系统内存，加快执行效率
        /// </summary>
        public void AutoAddEventCounter()
        {
            // Each call raises the ceiling by 1024 (1024, then 2048, then 3072) and reinitializes
            // the pool with the new bound.
            maxEvent += ADD_COUNTER;
            MEventPool.Initialize(typeof(CEvent), null, MIN_COUNTER, maxEvent);
        }

        CEvent GetEventObj()
        {
            CEvent cev = mEventPool.RentObject() as CEvent;
            // A null rent means the pool had nothing to give; the ceiling is raised once and the
            // rent retried, and if that also fails null reaches the caller.
            if (cev == null)
            {
                Debuger.LogError("CreateCEvent Faild ");
                //自动补充一波
                AutoAddEventCounter();
                cev = mEventPool.RentObject() as CEvent;
            }

            return cev;
        }

        public CEvent CreateEvent()
        {
            CEvent cev = GetEventObj();

            return cev;
        }

        public CEvent CreateEventInst
        {
            get
            {
                CEvent cev = GetEventObj();

                return cev;
            }
        }

        /// <summary>
        /// 销毁事件
        /// </summary>
        /// <param name="eve"></param>
        public void DestroyEvent(CEvent eve)
        {
            if (eve == null)
                return;
            // The pool is told which object to take back by the event's hash code, so the same
            // instance that was rented must be passed in.
            mEventPool.GiveBackObject(eve.GetHashCode());

        }

        public static CEventMgr Instance
        {
            // Created on first access, by whichever caller reads Instance first.
            get { return m_instance ?? (m_instance = new CEventMgr()); }
        }

        public ObjectPool MEventPool
        {
            get { return mEventPool; }
        }

        /// <summary>
        /// 设置事件监听
        /// </summary>
        /// <param name="ceventDelegate"></param>
        /// <param name="eventName"></param>
        public void SetObserver(CEventDelegate ceventDelegate, string eventName)
        {
            // Replaces every existing handler for the name with this single one.
            ClearObserver(eventName);
            AddObserver(ceventDelegate, eventName);
        }

        public void AddObserver(CEventDelegate ceventDelegate, string eventName)
        {
            if (string.IsNullOrEmpty(eventName))
            {
                throw new ArgumentNullException("eventName is null!");
            }

            if (ceventDelegate == null)
            {
                throw new ArgumentNullException("ceventDelegate is null!");
            }
            QuickList<CEventDelegate> delegateList = (QuickList<CEventDelegate>)m_hashtable[eventName];
            // The first registration for a name creates its list; later ones append to it.
            if (delegateList == null)
            {
                delegateList = new QuickList<CEventDelegate>();
                m_hashtable.Add(eventName, delegateList);
            }
            // No duplicate check: adding the same delegate twice makes it run twice per post.
            delegateList.Add(ceventDelegate);
        }

        public void RemoveObserver(CEventDelegate ceventDelegate, string eventName)
        {
            if (string.IsNullOrEmpty(eventName))
            {
                throw new ArgumentNullException("eventName is null!");
            }

            if (ceventDelegate == null)
            {
                throw new ArgumentNullException("ceventDelegate is null!");
            }

            QuickList<CEventDelegate> delegateList = (QuickList<CEventDelegate>)m_hashtable[eventName];
            if (delegateList != null)
            {
                // Removes only the first matching entry; a name that has no list is ignored
                // without error.
                delegateList.Remove(ceventDelegate);
            }
        }

        public void ClearObserver(string eventName)
        {
            if (string.IsNullOrEmpty(eventName))
            {
                throw new ArgumentNullException("eventName is null!");
            }

            QuickList<CEventDelegate> delegateList = (QuickList<CEventDelegate>)m_hashtable[eventName];
            if (delegateList != null)
            {
                // Keeps the list in the table and only resets its count to zero.
                delegateList.Clear();
            }
        }

        public void PostEvent(string eventName, CEvent cevent = null)
        {
            if (string.IsNullOrEmpty(eventName))
            {
                throw new ArgumentNullException("eventName is null!");
            }
            if (cevent == null)
            {
                throw new ArgumentNullException("cevent is null!");
            }
            QuickList<CEventDelegate> delegateList = (QuickList<CEventDelegate>)m_hashtable[eventName];
            if (delegateList != null && delegateList.Count > 0)
            {
                // Handlers run from a snapshot copy, so a handler that adds or removes observers
                // for this name does not disturb the current loop.
                CEventDelegate[] shadowArr = new CEventDelegate[delegateList.Count];
                // Copying goes through QuickList.CopyTo, which also trims the list's internal
                // buffer to its current count.
                delegateList.CopyTo(shadowArr);
                for (int i = 0; i < shadowArr.Length; i++)
                {
                    CEventDelegate @delegate = shadowArr[i];
                    if (@delegate != null)
                    {
                        // Each handler is isolated: an exception is logged and the remaining
                        // handlers still run.
                        try
                        {
                            @delegate(cevent == null ? CEvent.EMPTY : (CEvent)cevent);
                        }
                        catch (Exception ex)
                        {
                            Debuger.LogWarning("Notification Exception");
                            Debuger.LogError(ex.ToString());
                        }
                    }
                }
            }
            // Reached whether or not any handler ran, so every posted event is returned to the
            // pool at this point.
            DestroyEvent(cevent);

        }
    }

}
