/*
 * Picks one SCQfjlActionTR entry and shows it as a bubble that follows a main-city character. The
 * server path goes through SetActionContent: it takes the entry with the lowest random_weight and
 * shows it only in the main city. The local path starts in SetCreateLocalWeak. CreateDemonWeak
 * draws a weighted random entry from the rows that pass the player-level and first-recharge
 * filters, then starts a timer that calls RefreshDemonContent to replace the entry once refreshVal
 * seconds have passed since startTimeVal. The camera-closer event and the content component's
 * countdown hide the bubble. OnSceneClearDemonWeak tears down the timer, the bubble and the
 * observer.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using UnityEngine;
using UnityEngine.EventSystems;
using MainCityAI;
using fb;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using DG.Tweening;

public class DemonWeakManager : SimpleSingleton<DemonWeakManager>
    {
        /// <summary>
        /// Instance of the bubble prefab. CreateDemonWeakUI creates it only while this reads as
        /// null, and reuses it otherwise.
        /// </summary>
        private GameObject demonObj;
        //服务器刷魔弱指令，规定的开始时间
        private double startTimeVal;
        //当前魔弱内容
        private SCQfjlActionTR curSelectWeakData;
        //刷新魔弱的间隔时间
        private int refreshVal;
        //个人表数据
        private SCUserTR[] allUserData;
        //角色
        private Transform charactorsTrans;
        //时间管理类
        private TimeManager.BaseTimer refreshTimer;


        //类型0是玩家等级 1是充值玩家等级
        const int TRIGGER_TYPE_PLAYER_LEVEL = 0;
        /// <summary>
        /// These two values are matched against SCQfjlActionTR.trigger_type. GetCurCanGuideContent
        /// only ever queries these two types, so rows of any other trigger type are never chosen
        /// locally.
        /// </summary>
        const int TRIGGER_TYPE_FIRST_PAY_PLAYER_LEVEL = 1;
        /// <summary>
        /// 魔弱指令接收
        /// </summary>
        /// <param name="_ind_msg"></param>
        public void SetActionContent(DemonWeakIndication _ind_msg)
        {
            List<DemonWeakIndication.DemonWeakMsg> order_lists = _ind_msg.demonWeakMsgList;
            // An empty indication leaves the current entry, interval and start time untouched.
            if (order_lists.Count <= 0)
            {
                return;
            }
            // Ascending by random_weight, so index 0 holds the lightest entry. For example,
            // weights 30, 10 and 20 select the entry weighted 10.
            order_lists.Sort((x, y) =>
            {
                int val1 = ((SCQfjlActionTR)LocalDataManager.getInstance().GetDataById(x.id, typeof(SCQfjlActionTR))).random_weight;
                int val2 = ((SCQfjlActionTR)LocalDataManager.getInstance().GetDataById(y.id, typeof(SCQfjlActionTR))).random_weight;
                return val1.CompareTo(val2);
            });
            curSelectWeakData = (SCQfjlActionTR)LocalDataManager.getInstance().GetDataById(order_lists[0].id, typeof(SCQfjlActionTR));
            // The server-supplied duration becomes the interval that RefreshDemonContent compares
            // against.
            refreshVal = order_lists[0].duration;
            startTimeVal = TimeSyncManager.Instance.SimulationUnitySecondTimeStamp;
            // Outside the main city the entry is stored, but no bubble is built.
            if (SceneMgr.Instance.CurrentSceneType != SceneMgr.SceneType.MainCityScene)
            {
                return;
            }
            CreateDemonWeakUI();
        }

        /// <summary>
        /// 当前是非联网状态生成本地魔弱
        /// </summary>
        public void SetCreateLocalWeak(Transform _charactors)
        {
            // Any transform whose name lacks this prefix is ignored completely: nothing is stored,
            // created or observed.
            if (!_charactors.name.StartsWith("m_902_qfjl"))
            {
                return;
            }
            charactorsTrans = _charactors;
            CreateDemonWeak();
            // The matching RemoveObserver call is in OnSceneClearDemonWeak.
            EventCenter.CEventMgr.Instance.AddObserver(OnSceneCameraCloserChanged, "EVENT_ON_MAIN_CITY_CAMERA_CLOSER_CHANGED");
        }

        /// <summary>
        /// When P1 is true, the bubble is destroyed and the refresh timer paused. When it is false,
        /// the timer resumes with a fresh start time and a cleared entry, so the next refresh draws
        /// a new random entry.
        /// </summary>
        private void OnSceneCameraCloserChanged(EventCenter.CEvent cEvent)
        {
            bool isCloser = cEvent.GetBoolean(EventCenter.CEvent.P1);
            if (isCloser)
            {
                if (demonObj != null)
                {
                    demonObj.gameObject.SetActive(false);
                    // demonObj is not set to null here. Unity's overloaded null check on a
                    // destroyed object is what lets CreateDemonWeakUI instantiate a new bubble
                    // later.
                    GameObject.Destroy(demonObj);
                }
                if(refreshTimer!=null)
                {
                    refreshTimer.TimePase(true);
                }
            }
            else
            {
                // Restarting the clock gives a full refreshVal seconds after the camera moves away
                // before the next refresh.
                startTimeVal = TimeSyncManager.Instance.SimulationUnitySecondTimeStamp;
                if (refreshTimer != null)
                {
                    refreshTimer.TimePase(false);
                }
                curSelectWeakData = null;
            }
        }

        /// <summary>
        /// Rebuilds the bubble from scratch. The user table is loaded once and cached, and the
        /// method stops if that table is empty. The old bubble and timer are removed, a fresh timer
        /// is started, and the UI is created. A null entry triggers a new weighted draw, while a
        /// non-null entry, such as one set by the server, is kept.
        /// </summary>
        private void CreateDemonWeak()
        {
            if (allUserData == null)
            {
                allUserData = (SCUserTR[])LocalDataManager.getInstance().GetDataList(typeof(SCUserTR));
            }

            if(Utils.CollectionIsNullOrEmpty(allUserData))
            {
                return;
            }

            if (demonObj != null)
            {
                demonObj.gameObject.SetActive(false);
                GameObject.Destroy(demonObj);
                demonObj = null;
            }

            if (refreshTimer != null)
            {
                TimeManager.Instance.DeleteTimer(refreshTimer);
                refreshTimer = null;
            }

            //本地生成魔弱
            if (curSelectWeakData==null)
            {
                // This is null when no row passes the filters. InitDemonWeakContent then
                // immediately ends the countdown instead of showing anything.
                curSelectWeakData = RandomDemonWeakContent();
                // The local refresh interval comes from the first row of the user table.
                refreshVal = allUserData[0].qfjl_refresh_time;
                startTimeVal = TimeSyncManager.Instance.SimulationUnitySecondTimeStamp;
                // Locally created timers call RefreshDemonContent, which decides when the entry is
                // replaced.
                refreshTimer = Singleton<TimeManager>.Instance.CreatTimer(0.1f, RefreshDemonContent, false, true);
            }
            else
            {
                // The existing entry is kept, but its timing restarts from now.
                startTimeVal = TimeSyncManager.Instance.SimulationUnitySecondTimeStamp;
                refreshTimer= Singleton<TimeManager>.Instance.CreatTimer(0.1f, RefreshDemonContent,false,true);
            }
            CreateDemonWeakUI();
        }

        /// <summary>
        /// Called when the bubble's display countdown ends. The timer and entry stay alive, and the
        /// start time is reset, so the next replacement comes refreshVal seconds after the bubble
        /// disappears.
        /// </summary>
        public void OnTimeCounterDeleteDemonWeak()
        {
            if (demonObj != null)
            {
                demonObj.gameObject.SetActive(false);
                GameObject.Destroy(demonObj);
            }
            startTimeVal = TimeSyncManager.Instance.SimulationUnitySecondTimeStamp;
        }

        /// <summary>
        /// Unlike the countdown path, this also deletes the timer and drops the character
        /// transform. curSelectWeakData is left as it is.
        /// </summary>
        public void OnSceneClearDemonWeak()
        {
            if (demonObj != null)
            {
                demonObj.gameObject.SetActive(false);
                GameObject.Destroy(demonObj);
            }
            if (refreshTimer != null)
            {
                TimeManager.Instance.DeleteTimer(refreshTimer);
                refreshTimer = null;
            }

            charactorsTrans = null;
            // Removing the observer here pairs with the AddObserver call in SetCreateLocalWeak.
            EventCenter.CEventMgr.Instance.RemoveObserver(OnSceneCameraCloserChanged, "EVENT_ON_MAIN_CITY_CAMERA_CLOSER_CHANGED");
        }

        private void CreateDemonWeakUI()
        {
            if (demonObj == null)
            {
                demonObj = UnityEngine.GameObject.Instantiate(AssetResourcesMgr.Instance.LoadUIPrefab("Prefabs/UI/Guide/DemonWeakPrefab", true));
            }
            // GetOrAddComponent keeps a single content component on a reused bubble. Init is
            // re-run each time with the current entry and character.
            MainCityDemonWeakContent control = demonObj.transform.GetOrAddComponent<MainCityDemonWeakContent>();
            control.InitDemonWeakContent(demonObj, curSelectWeakData, charactorsTrans);
        }

        private void RefreshDemonContent()
        {
            // For example, with a start of 100.0 and refreshVal 30, the first tick at 130.0 or
            // later clears the entry and rebuilds, which draws a new entry and restarts the clock.
            if (TimeSyncManager.Instance.SimulationUnitySecondTimeStamp - startTimeVal >= refreshVal)
            {
                curSelectWeakData = null;
                CreateDemonWeak();
            }
        }

        private SCQfjlActionTR RandomDemonWeakContent()
        {
            // Returns null when no entry is eligible.
            List<SCQfjlActionTR> all_val_list = GetCurCanGuideContent();
            if(Utils.CollectionIsNullOrEmpty(all_val_list))
            {
                return null;
            }
            int count = all_val_list.Count;
            List<int> weight_val_list = new List<int>();
            for (int i=0; i<count; i++)
            {
                // weight_val_list is index-aligned with all_val_list, so the index returned by
                // DoWeightRandomOne selects the entry directly.
                weight_val_list.Add(all_val_list[i].random_weight);
            }
            int select_val = Utils.DoWeightRandomOne(weight_val_list);
            SCQfjlActionTR demonData = all_val_list[select_val];
            return demonData;
        }

        /// <summary>
        /// Player-level entries come first, followed by first-recharge entries that pass their
        /// level range.
        /// </summary>
        private List<fb.SCQfjlActionTR> GetCurCanGuideContent()
        {
            SCQfjlActionTR[] qfjl_action = (SCQfjlActionTR[])LocalDataManager.getInstance().GetDataList(typeof(SCQfjlActionTR));
            List<SCQfjlActionTR> final_val_list = new List<SCQfjlActionTR>();

            //玩家等级数据
            List<SCQfjlActionTR> normal_val_list = FilterTriggerByTriggerType(qfjl_action, TRIGGER_TYPE_PLAYER_LEVEL);
            final_val_list.AddRange(CheckConditionTriggerByTriggerType(normal_val_list, TRIGGER_TYPE_PLAYER_LEVEL));

            //充值玩家等级
            normal_val_list = FilterTriggerByTriggerType(qfjl_action, TRIGGER_TYPE_FIRST_PAY_PLAYER_LEVEL);
            final_val_list.AddRange(CheckConditionTriggerByTriggerType(normal_val_list, TRIGGER_TYPE_FIRST_PAY_PLAYER_LEVEL));
            return final_val_list;
        }

        /// <summary>
        /// 根据type返回魔弱数据
        /// </summary>
        /// <param name="allActionData"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<SCQfjlActionTR> FilterTriggerByTriggerType(SCQfjlActionTR[] allActionData, int type)
        {
            // The result is always a new list: it is empty for null or empty input, and null rows
            // are skipped.
            List<SCQfjlActionTR> list = new List<SCQfjlActionTR>();
            if (Utils.CollectionIsNullOrEmpty(allActionData))
            {
                return list;
            }
            for (int i = 0; i < allActionData.Length; i++)
            {
                SCQfjlActionTR actionData = allActionData[i];
                if (actionData == null)
                {
                    continue;
                }
                if (type != actionData.trigger_type)
                {
                    continue;
                }
                list.Add(actionData);
            }
            return list;
        }

        public List<SCQfjlActionTR> CheckConditionTriggerByTriggerType(List<SCQfjlActionTR> allActionData, int type)
        {
            List<SCQfjlActionTR> list = new List<SCQfjlActionTR>();
            if (Utils.CollectionIsNullOrEmpty(allActionData))
            {
                return list;
            }
            // First-recharge entries are dropped entirely when the hot-fix AllActivityDataManager
            // instance is missing or reports that the first recharge was already collected.
            if (type == TRIGGER_TYPE_FIRST_PAY_PLAYER_LEVEL)
            {
                object firstDataInst = HotFixMgr.Instance.CallMethod("AllActivityDataManager", null, "get_Instance", null, null, null);
                if (firstDataInst != null)
                {
                    bool a1 = (bool)HotFixMgr.Instance.CallMethod("AllActivityDataManager", firstDataInst, "CheckFirstRechargeAlreadyGot", null, 0, null);
                    if (a1)
                    {
                        return list;
                    }
                }
                else
                {
                    return list;
                }
            }
            for (int i = 0, imax = allActionData.Count; i < imax; i++)
            {
                SCQfjlActionTR actionData = allActionData[i];
                if (actionData == null)
                {
                    continue;
                }
                switch (type)
                {
                    case TRIGGER_TYPE_PLAYER_LEVEL:
                    case TRIGGER_TYPE_FIRST_PAY_PLAYER_LEVEL:
                        {
                            // trigger_param holds the level bounds separated by '#'. For example,
                            // "10#30" gives a minimum of 10 and a maximum of 30.
                            List<int> param_list = Utils.ConventString2IntBySplitSign(actionData.trigger_param, '#');
                            int minLevel = 0;
                            int maxLevel = 0;
                            if (!Utils.TryGetListIntParamIntByIndex(param_list, 0, ref minLevel))
                            {
                                Debuger.LogError(string.Format("SCQfjlActionTR minPlayerLevel Argument illegal with trigger_param :{0} , SCQfjlActionTR Id : {1}",
                                    actionData.trigger_param, actionData.id));
                                // A missing or unreadable bound is logged and defaults to 1 for
                                // the minimum and 99 for the maximum. For example, "20" yields the
                                // range 20 to 99.
                                minLevel = 1;
                            }
                            if (!Utils.TryGetListIntParamIntByIndex(param_list, 1, ref maxLevel))
                            {
                                Debuger.LogError(string.Format("SCQfjlActionTR maxPlayerLevel Argument illegal with trigger_param :{0} , SCQfjlActionTR Id : {1}",
                                    actionData.trigger_param, actionData.id));
                                maxLevel = 99;
                            }
                            // Reversed bounds are swapped, so "30#10" becomes the range 10 to 30.
                            int lowerLevel = Math.Min(minLevel, maxLevel);
                            maxLevel = Math.Max(minLevel, maxLevel);
                            minLevel = lowerLevel;
                            // The range is inclusive at both ends.
                            if (PlayerInfoManager.Instance.Level < minLevel || PlayerInfoManager.Instance.Level > maxLevel)
                            {
                                continue;
                            }
                            list.Add(actionData);
                        }
                        break;
                    // Any other type adds nothing, so the result is an empty list.
                    default:
                        break;
                }
            }
            return list;
        }
    }
