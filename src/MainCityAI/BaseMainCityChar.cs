/*
 * Drives one town NPC from a SOLRAZONpcSettingEntity. Awake prepares the behaviour tree, the
 * animator and the two caches. NPCDataInit then applies the setting: it loads the tree asset,
 * fills in a missing animator controller, rebuilds the collider, adds click voices and places the
 * transform. The tree is set not to start on enable, so nothing runs until StartRunNpc, and
 * StopRunNpc and CleanUp turn it off again. Other code reaches the tree through this class to read
 * and write shared variables and send events, and each of these calls does nothing when there is
 * no tree.
 */
using BehaviorDesigner.Runtime;
using SOLRAZO;
using System;
using System.Collections.Generic;
using System.Resources;
using UnityEngine;
using UnityEngine.UI;

namespace MainCityAI
{
    /// <summary>
    /// Base component for a main-town NPC. It owns the behaviour tree, animator, collider and the
    /// cached head UI and effect lists, and it is configured from one SOLRAZONpcSettingEntity.
    /// </summary>
    public class BaseMainCityChar : MonoBehaviour
    {

        /// <summary>
        /// Set by NPCDataInit; until then GetNpcId returns 0 and NpcSetting is null.
        /// </summary>
        protected SOLRAZONpcSettingEntity npcSetting;

        protected Animator anim;
        protected BehaviorTree npcBT;

        private Collider myCollider;

        /// <summary>
        /// Overwritten from npcSetting.npcSubType in NPCDataInit, so the initial 3 holds only
        /// before that call.
        /// </summary>
        private int npcSubType = 3;//1主角色,2跑来跑去的角色,3待机角色,4障碍物
        /**缓存HeadUI的list*/
        private List<MainCityNPCBaseFuncation> allUIlist;
        /**缓存Fx的list*/
        private List<CharNpcFxCtrl> allFxList;

        protected bool isAwake;

        public Transform MTran
        {
            get
            {
                return transform;
            }
        }

        public int GetNpcId()
        {
            if (this.npcSetting != null)
                return this.npcSetting.id;
            else
                return 0;
        }

        public BehaviorTree NpcBT
        {
            get
            {
                return npcBT;
            }
        }

        public SOLRAZONpcSettingEntity NpcSetting
        {
            get
            {
                return npcSetting;
            }
        }

        public List<MainCityNPCBaseFuncation> AllUIlist
        {
            get
            {
                return allUIlist;
            }
        }

        public List<CharNpcFxCtrl> AllFxList
        {
            get
            {
                return allFxList;
            }
        }

        /// <summary>
        /// Ignores null items and does nothing while the cache is null, which is before Awake and
        /// after OnDestroy. Duplicates are not checked, so the same controller can be cached twice.
        /// </summary>
        public void AddCacheCharNpcFxCtrlByObj(CharNpcFxCtrl item)
        {
            if (allFxList == null)
                return;
            if (item == null)
                return;
            allFxList.Add(item);
        }

        public CharNpcFxCtrl GetCacheCharNpcFxCtrlByName(string name)
        {
            return Utils.GetComponentByCompListWithName<CharNpcFxCtrl>(allFxList, name, false);
        }

        public bool RemoveCacheCharNpcFxCtrlByObj(CharNpcFxCtrl item)
        {
            if (allFxList == null)
                return false;

            return allFxList.Remove(item);
        }

        /// <summary>
        /// Finds the entry through GetCacheCharNpcFxCtrlByName, removes it and hands it back to the
        /// caller. Returns null when the cache is gone or no name matches.
        /// </summary>
        public CharNpcFxCtrl RemoveCacheCharNpcFxCtrlByName(string itemName)
        {
            if (allFxList == null)
                return null;

            CharNpcFxCtrl tempItem = GetCacheCharNpcFxCtrlByName(itemName);
            if (tempItem == null)
                return null;

            allFxList.Remove(tempItem);
            return tempItem;
        }

        /// <summary>
        /// Follows the same rules as the effect cache: null items and calls made before Awake or
        /// after OnDestroy are ignored.
        /// </summary>
        public void AddCacheHeadUIByObj(MainCityNPCBaseFuncation item)
        {
            if (allUIlist == null)
                return;
            if (item == null)
                return;
            allUIlist.Add(item);
        }
        public bool RemoveCacheHeadUIByObj(MainCityNPCBaseFuncation item)
        {
            if (allUIlist == null)
                return false;

            return allUIlist.Remove(item);
        }

        /// <summary>
        /// Looks the entry up through GetCacheHeadUIByName, then removes and returns only the entry
        /// that was found, or null if none matches.
        /// </summary>
        public MainCityNPCBaseFuncation RemoveCacheHeadUIByName(string itemName)
        {
            if (allUIlist == null)
                return null;

            MainCityNPCBaseFuncation tempItem = GetCacheHeadUIByName(itemName);
            if (tempItem == null)
                return null;

            allUIlist.Remove(tempItem);
            return tempItem;
        }

        public MainCityNPCBaseFuncation GetCacheHeadUIByName(string name)
        {
            return Utils.GetComponentByCompListWithName<MainCityNPCBaseFuncation>(allUIlist, name, false);
        }

        /// <summary>
        /// Runs at most once per instance because of isAwake. NPCDataInit calls it directly and
        /// Unity may call it too, and a second run would replace both caches with empty lists.
        /// </summary>
        public virtual void Awake()
        {
            if (isAwake)
                return;
       
            allUIlist = new List<MainCityNPCBaseFuncation>();
            allFxList = new List<CharNpcFxCtrl>();

            // Reuses the tree component if one exists. StartWhenEnabled off keeps the tree idle
            // until StartRunNpc, and RestartWhenComplete makes it loop once it is running.
            npcBT = Utils.GetComponentIfNotExist<BehaviorTree>(gameObject);
            npcBT.StartWhenEnabled = false;
            npcBT.RestartWhenComplete = true;

            // anim may be null; NPCDataInit checks it before touching the controller.
            anim = GetComponent<Animator>();

            isAwake = true;
        }


        /// <summary>
        /// Must be given a non-null setting, because its fields are read at once. Steps run in
        /// order: tree, animator, collider, voices, then transform.
        /// </summary>
        public virtual void NPCDataInit(SOLRAZONpcSettingEntity selfNpcSetting)
        {
            Awake();
            npcSetting = selfNpcSetting;

            npcSubType = npcSetting.npcSubType;

            // If the named tree asset cannot be loaded, the default tree name is tried instead.
            // The result is assigned even if that load also returns null.
            ExternalBehaviorTree externalBehaviorTree = AreaNPCManager.Instance.LoadNPCExternalBehaviorTree(npcSetting.treeName);
            if (externalBehaviorTree == null)
                externalBehaviorTree = AreaNPCManager.Instance.LoadNPCExternalBehaviorTree(SOLRAZONpcSettingEntity.NPC_BT_TREE_RES_DEFAULT);
            npcBT.ExternalBehavior = externalBehaviorTree;

            if (anim != null)
            {
                // A controller already on the object is kept. animName is loaded synchronously
                // only when no controller is assigned, and a failed load leaves the animator as it
                // was.
                RuntimeAnimatorController tempAnimController = anim.runtimeAnimatorController;
                if(tempAnimController == null)
                {
                    string animPath = npcSetting.animName;
                    tempAnimController = Singleton<AssetResourcesMgr>.Instance.LoadAnimSync(animPath);

                    if (tempAnimController != null)
                    {
                        anim.runtimeAnimatorController = tempAnimController;
                    }
                }
            }

            // Removes any existing collider first, so the collider built below, if any, is the
            // only one and matches the setting.
            Collider tempCollider = GetComponent<Collider>();
            if (tempCollider != null)
            {
                Utils.DestroyImmediate(tempCollider);
            }

            // colliderType 1 builds a box and 2 builds a capsule. Type 3 or any other value,
            // including an entity left at 0, leaves myCollider null. Example: type 2 with radius
            // 0.5 and height 2 gives a capsule of those dimensions centred at colliderCenter.
            switch (npcSetting.colliderType)
            {
                case SOLRAZONpcSettingEntity.COLLIDER_TYPE_BOX:
                    BoxCollider box = Utils.GetComponentIfNotExist<BoxCollider>(gameObject);
                    box.center = npcSetting.colliderCenter;
                    box.size = npcSetting.boxSize;
                    myCollider = box;
                    break;
                case SOLRAZONpcSettingEntity.COLLIDER_TYPE_CAPSULE:
                    CapsuleCollider cap = Utils.GetComponentIfNotExist<CapsuleCollider>(gameObject);
                    cap.center = npcSetting.colliderCenter;
                    cap.radius = npcSetting.capsuleRadius;
                    cap.height = npcSetting.capsuleHeight;
                    myCollider = cap;
                    break;
                default:
                    myCollider = null;
                    break;
            }

            // Adds the voice component only when the setting lists at least one voice.
            if(!Utils.CollectionIsNullOrEmpty(npcSetting.npcVoices))
            {
                ClickNpcVoice cnv = Utils.GetComponentIfNotExist<ClickNpcVoice>(gameObject);
                cnv.Initial(npcSetting.npcVoices);
            }

            // bornDir is applied as Euler angles. Position and rotation are set in world space,
            // while scale is local.
            MTran.position = npcSetting.bornPosition;
            MTran.eulerAngles = npcSetting.bornDir;
            MTran.localScale = npcSetting.bornScale;
        }




        /// <summary>
        /// Passes true to DisableBehavior, which in BehaviorDesigner pauses the tree rather than
        /// ending it; StopRunNpc uses the plain call.
        /// </summary>
        public virtual void CleanUp()
        {
            if (npcBT != null)
            {
                npcBT.DisableBehavior(true);
            }

        }

        /// <summary>
        /// Clears both lists and sets them to null, so any later cache call on this instance
        /// becomes a no-op.
        /// </summary>
        public virtual void OnDestroy()
        {
            CleanUp();
            if (allUIlist != null)
            {
                allUIlist.Clear();
            }
            allUIlist = null;

            if (allFxList != null)
            {
                allFxList.Clear();
            }
            allFxList = null;
        }

        public virtual void Start()
        {
        }

        /// <summary>
        /// Call this after NPCDataInit so the external tree is already assigned.
        /// </summary>
        public void StartRunNpc()
        {
            if (npcBT != null)
            {
                npcBT.EnableBehavior();
            }
        }

        public void StopRunNpc()
        {
            if (npcBT != null)
            {
                npcBT.DisableBehavior();
            }
        }

        public SharedVariable GetVariable(string name)
        {
            if (npcBT == null)
                return null;
            return npcBT.GetVariable(name);
        }

        /// <summary>
        /// Null when there is no tree, no such variable, or it is not a T.
        /// </summary>
        public T GetVariable<T>(string name) where T : SharedVariable
        {
            return GetVariable(name) as T;
        }

        /// <summary>
        /// A null result can mean no tree, no such variable, or a stored null value; callers cannot
        /// tell these apart.
        /// </summary>
        public object GetVariableValue(string name)
        {
            if (npcBT == null)
                return null;
            SharedVariable temp = npcBT.GetVariable(name);
            if (temp == null)
                return temp;
            return temp.GetValue();
        }

        public void SetVariableValue(string name, object value)
        {
            if (npcBT == null)
                return;
            npcBT.SetVariableValue(name, value);
        }

        /// <summary>
        /// A value of a matching type is cast directly; anything else goes through
        /// Convert.ChangeType. For example, a stored float 2.7 read as int becomes 3, and a value
        /// that cannot convert throws. A missing value gives default(T), such as 0 for int.
        /// </summary>
        public T GetVariableValue<T>(string name)
        {
            object result = GetVariableValue(name);
            if (result == null)
                return default(T);
            Type resultType = result.GetType();
            if (typeof(T).IsAssignableFrom(resultType))
                return (T)result;
            return (T)System.Convert.ChangeType(result, typeof(T));
        }

        /// <summary>
        /// Reads the tree variable named npcParEffectList.
        /// </summary>
        public SharedVariable GetSharedParEffectList()
        {
            return npcBT.GetVariable("npcParEffectList");
        }

        /// <summary>
        /// These SendEvent overloads forward zero to three typed arguments to the tree and do
        /// nothing when there is no tree.
        /// </summary>
        public void SendEvent<T, U>(string name, T arg1, U arg2)
        {
            if (npcBT != null)
            {
                npcBT.SendEvent(name, arg1, arg2);
            }
        }

        public void SendEvent<T>(string name, T arg1)
        {
            if (npcBT != null)
            {
                npcBT.SendEvent(name, arg1);
            }
        }

        public void SendEvent(string name)
        {
            if (npcBT != null)
            {
                npcBT.SendEvent(name);
            }
        }

        public void SendEvent<T, U, V>(string name, T arg1, U arg2, V arg3)
        {
            if (npcBT != null)
            {
                npcBT.SendEvent(name, arg1, arg2, arg3);
            }
        }
    }
}
